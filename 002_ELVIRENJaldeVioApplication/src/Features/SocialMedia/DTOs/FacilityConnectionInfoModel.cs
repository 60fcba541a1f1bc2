using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

/// <summary>
/// The service's fields are not fixed, so each one is kept as a name/value pair for the dialog to
/// list.
/// </summary>
public class FacilityConnectionInfoModel
{
    [JsonExtensionData]
    public IDictionary<string, JToken> Fields { get; set; } = new Dictionary<string, JToken>();
}
