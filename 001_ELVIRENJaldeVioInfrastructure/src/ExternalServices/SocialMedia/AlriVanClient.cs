/*
 * Wraps a JSON REST API behind one lazily created instance. The first read of Instance builds a
 * RestClient with a cookie container, basic authentication, a five-minute timeout and Newtonsoft
 * JSON, and every later call reuses it. The base URL comes from the "AlriVan:BaseUrl" setting and
 * falls back to a fixed default when the setting or the configuration is missing. Each method
 * sends one request and returns the deserialized body.
 */
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.NewtonsoftJson;
using System.Net;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;

public class AlriVanClient
{
    private static AlriVanClient _instance;

    public RestClient Client { get; }

    public static AlriVanClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AlriVanClient();
            }
            return _instance;
        }
    }

    private AlriVanClient()
    {
        var options = new RestClientOptions(Domain.Settings.AppSettings.Configuration?["AlriVan:BaseUrl"] ?? "https://api.vendor.example")
        {
            CookieContainer = new CookieContainer(),
            Authenticator = new HttpBasicAuthenticator("YOUR_API_USERNAME", "YOUR_API_PASSWORD"),
            Timeout = TimeSpan.FromMinutes(5)
        };

        Client = new RestClient(options, configureSerialization: s => s.UseNewtonsoftJson());
    }

    public async Task<BeltariaSettingsItem[]> GetLoginSettingsAsync()
    {
        var request = new RestRequest("/api/AAAReporting/LocationLogins");
        return await Client.GetAsync<BeltariaSettingsItem[]>(request);
    }

    public async Task<FacilityConnectionInfoModel> ExecuteProcedure(string bigId)
    {
        var request = new RestRequest("/api/sms/FacilityConnectionInfo");
        request.AddQueryParameter("bigId", bigId);
        // Returns null instead of throwing when the request fails or the body does not
        // deserialize.
        return (await Client.ExecuteGetAsync<FacilityConnectionInfoModel>(request)).Data;
    }

    public AccountDetailResponse GetAccountDetails(string accountId)
    {
        var request = new RestRequest("/api/AlriVanDataTransfer/GetAccountDetails");
        var obj = new
        {
            accountID = accountId,
            password = "YOUR_ENCRYPTED_PASSWORD",
            IV = "YOUR_ENCRYPTION_IV"
        };

        request.AddJsonBody(obj);

        var response = Client.ExecutePost<AccountDetailResponse[]>(request);
        // The endpoint answers with an array; only its first element is returned, or null when the
        // array is empty or the call failed.
        return response.Data?.FirstOrDefault();
    }
}
