/*
 * Wraps the Shop4D HTTP API, using the base URL from the Shop4D configuration section. Login posts
 * company credentials to /authorize/ and returns an authentication key, which callers pass as the
 * token to GetRepairOrders to fetch repair orders for a date range from /rodata/.
 */
using RestSharp;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;
using ELVIREN.JaldeVio.Infrastructure.Utils;

namespace ELVIREN.JaldeVio.Infrastructure.Clients;

public class Shop4DClient
{
    public Shop4DClient(IConfiguration configuration)
    {
        Client = RestClientUtils.CreateNewClient(configuration.GetSection("Shop4D")["BaseUrl"]);
    }

    public IRestClient Client { get; }

    public string Login(string companyId, string username, string password)
    {
        var request = new RestRequest("/authorize/");
        request.AddParameter("companyid", companyId);
        request.AddParameter("username", username);
        request.AddParameter("password", password);
        var response = Client.Post(request);
        var result = JsonConvert.DeserializeObject<LoginResponse>(response.Content!);
        // A reply without an AuthenticationKey counts as a failed login, and the service's Error
        // text becomes the exception message.
        if (string.IsNullOrEmpty(result.AuthenticationKey))
        {
            throw new System.Security.Authentication.AuthenticationException(result.Error);
        }
        return result.AuthenticationKey;
    }

    public RepairOrderResponse GetRepairOrders(string token, DateTime? start, DateTime? end)
    {
        var request = new RestRequest("/rodata/");
        request.AddParameter("auth", token);
        request.AddParameter("rangeStart", start?.ToString("yyyy-MM-dd"));
        request.AddParameter("rangeEnd", end?.ToString("yyyy-MM-dd"));
        var response = Client.Post(request);
        // An empty JSON array cannot be read into the RepairOrderResponse object, so that reply
        // becomes an empty Success list instead.
        if (response.Content == "[]")
        {
            return new RepairOrderResponse
            {
                Success = []
            };
        }
        return JsonConvert.DeserializeObject<RepairOrderResponse>(response.Content!);
    }
}
