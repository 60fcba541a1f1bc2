/*
 * Deserialization target for a login reply; Newtonsoft maps the JSON key authentication_key onto
 * AuthenticationKey.
 */
using Newtonsoft.Json;

namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;

public class LoginResponse
{
    [JsonProperty("authentication_key")]
    public string AuthenticationKey { get; set; }

    public string Error { get; set; }
}
