/*
 * Drives a session-based web portal through one shared RestClient that writes JSON with camelCase
 * names and keeps cookies between calls. Login first calls LogOut to swap in a fresh client, then
 * reads the CSRF token from the login page's meta tag. It then replaces the client with one that
 * carries a CsrfAuthenticator for that token and posts the credentials. The session then lives in
 * that client's cookies, and every other method relies on them. Instance lazily creates one shared
 * object, so all callers share the same session and ShopId.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.NewtonsoftJson;
using Serilog;
using System.Net;
using System.Security.Authentication;
using System.Text.RegularExpressions;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;

public partial class BeltariaClient
{
    public class RecordResponse
    {
        public string Username { get; set; }
    }

    public class FilterResponse
    {
        public int Count { get; set; }
    }

    /// <summary>
    /// Token scraped by GetCsrfToken during Login; it is empty when the login page had no matching
    /// meta tag.
    /// </summary>
    private string _csrfToken;
    private string _username;
    private readonly string _pgData;
    private ILogger Log { get; } = Serilog.Log.ForContext<BeltariaClient>();

    private static BeltariaClient _instance;

    /// <summary>
    /// The portal's address: the "BELTARIA:BaseUrl" setting where it is set.
    /// </summary>
    public static string BaseUrl => Domain.Settings.AppSettings.Configuration?["BELTARIA:BaseUrl"] ?? "https://beltaria.national.aaa.com";

    public IRestClient Client { get; private set; }
    public string ShopId { get; private set; }

    public static BeltariaClient Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new BeltariaClient();
            }
            return _instance;
        }
    }

    private BeltariaClient()
    {
        Client = CreateNewClient();
        _pgData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlriVan");
    }

    /// <summary>
    /// A new client comes with a new cookie container, which is how LogOut drops the session. The
    /// authenticator is null except when Login creates the client.
    /// </summary>
    private static RestClient CreateNewClient(IAuthenticator authenticator = null)
    {
        return new RestClient(options: new RestClientOptions(BaseUrl)
        {
            CookieContainer = new CookieContainer(),
            Timeout = TimeSpan.FromMinutes(5),
            Authenticator = authenticator
        }, configureSerialization: s => s.UseNewtonsoftJson(new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        }));
    }

    public void LogOut()
    {
        try
        {
            Log.Debug("Logging out");
            Client = CreateNewClient();
            ShopId = string.Empty;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Failed to log out");
        }
    }

    public bool Login(string username, string password)
    {
        LogOut();
        // Checked after LogOut, so rejected input still leaves the client logged out.
        if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
        {
            Log.Debug("Username|Password is empty");
            return false;
        }

        // Only the password's length is logged, as asterisks.
        Log.Debug("Logging in to BELTARIA as {0}, Password: {1}", username, new string('*', password?.Length ?? 0));

        _csrfToken = GetCsrfToken();

        var request = new RestRequest("/login", Method.Post);
        request.AddJsonBody(new
        {
            Username = username,
            Password = password
        });
        // The client that fetched the token is replaced before the POST, so the login request goes
        // out with the CSRF authenticator attached.
        Client = CreateNewClient(new CsrfAuthenticator(_csrfToken));

        var response = Client.ExecutePost(request);
        Log.Debug("Content: {0}, Status: {1}", response.Content, response.StatusCode);
        // A failed login throws AuthenticationException carrying the response body; false is
        // returned only for empty credentials.
        if (!response.IsSuccessful)
        {
            throw new AuthenticationException(response.Content, response.ErrorException);
        }
        _username = username;
        return response.IsSuccessful;
    }

    /// <summary>
    /// Non-greedy capture of the content attribute. It matches only this exact attribute order and
    /// double quoting; otherwise GetCsrfToken returns an empty string.
    /// </summary>
    [GeneratedRegex("<meta name=\"csrf-token\" content=\"(.*?)\">")]
    private static partial Regex RegexCsrfToken();

    private string GetCsrfToken()
    {
        var requestLoginPage = new RestRequest("/login");
        var loginPage = Client.Get(requestLoginPage);
        var rexp = RegexCsrfToken();
        var match = rexp.Match(loginPage.Content);
        return match.Success ? match.Groups[1].Value : "";
    }

    public bool ResetPassword(string url, string password, bool retry = true)
    {
        var request = new RestRequest(url, Method.Post);
        request.AddJsonBody(new
        {
            password
        });
        var response = Client.ExecutePost(request);
        if (!response.IsSuccessful)
        {
            Log.Warning("Status: {0}, Content: {1}", response.StatusCode, response.Content);
            // Only a 503 is retried: the first one waits five seconds and calls again with retry
            // off, and a second 503 throws OperationCanceledException. Any other failure returns
            // false.
            if (response.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                if (retry)
                {
                    Log.Warning($"BELTARIA server is currently down. Retrying after 5s");
                    Thread.Sleep(5000);
                    return ResetPassword(url, password, retry: false);
                }
                else
                {
                    throw new OperationCanceledException("BELTARIA server is down cancelling further operation");
                }
            }
        }
        return response.IsSuccessful;
    }

    public VehicleResponse VinDecoder(string vin)
    {
        var request = new RestRequest($"/vehicles/vinDecoder/{vin}");
        var response = Client.ExecuteGet<VehicleResponse>(request);
        if (response.IsSuccessful)
        {
            return response.Data;
        }
        else
        {
            Log.Warning("Status: {0}. Content: {1}", response.StatusCode, response.Content);
            // Failures are logged and turned into null rather than thrown.
            return null;
        }
    }

    public string[] GetVehicleTypes()
    {
        Log.Debug("Getting vehicle types");
        var request = new RestRequest("/vehicles/vehicleType");
        // Data is null if the request fails or the body does not deserialize.
        return Client.ExecuteGet<string[]>(request).Data;
    }

    public bool SendPasswordResetEmail(string username)
    {
        var request = new RestRequest($"/users/reset/{username}");
        var responseResetPasswordPost = Client.ExecutePost(request);
        if (!responseResetPasswordPost.IsSuccessful)
        {
            Log.Warning("Status: {0} Content: {1}", responseResetPasswordPost.StatusCode, responseResetPasswordPost.Content);
        }
        return responseResetPasswordPost.IsSuccessful;
    }

    public bool CheckUserExists(string username)
    {
        var request = new RestRequest($"/users/{username}");
        var response = Client.ExecuteGet(request);
        // The user counts as missing only when the body is exactly "[]"; a body such as "[ ]" or
        // any object counts as an existing user.
        return response.IsSuccessful && response.Content != "[]";
    }

    public InitialUserResponse GetInitialUser()
    {
        var request = new RestRequest("/");
        var response = Client.Get(request);
        var doc = new HtmlDocument();
        doc.LoadHtml(response.Content);
        var userNode = doc.DocumentNode.SelectSingleNode("//*[@id='initial-user']");
        if (userNode == null)
        {
            return null;
        }

        var userString = userNode.InnerText.Trim();
        var firstBracket = userString.IndexOf('{');
        // The element's text is a script assignment. Everything from the first '{' on, minus
        // trailing semicolons, is parsed as JSON, so 'x = {"a":1};' becomes '{"a":1}'. With no
        // '{', IndexOf returns -1 and Substring throws.
        return JsonConvert.DeserializeObject<InitialUserResponse>(userString.Substring(firstBracket).Trim(';'));
    }

    public bool CreateNewUser(CreateNewUserModel user)
    {
        var request = new RestRequest("https://beltaria.national.aaa.com/users/new", Method.Post);
        request.AddJsonBody(user);
        var response = Client.ExecutePost(request);
        // The value logged as "Status" is the IsSuccessful flag, not the HTTP status code.
        Log.Debug("Create new user {user}. Status: {status}. Content: {content}", user.Username, response.IsSuccessful, response.Content);
        return response.IsSuccessful;
    }
}
