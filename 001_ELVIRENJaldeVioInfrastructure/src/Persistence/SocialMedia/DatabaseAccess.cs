/*
 * Serves two back ends through one lazily created shared instance. A RestSharp client with basic
 * authentication, a cookie container and a five-minute timeout fetches scraping items and URLs and
 * posts bad URLs. Dapper stored-procedure calls on SQL Server read and insert VIN data. The REST
 * client is built once and reused; each SQL method opens and disposes its own connection.
 */
using Dapper;
using Microsoft.Data.SqlClient;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Domain.Settings;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.NewtonsoftJson;

namespace ELVIREN.JaldeVio.Infrastructure.Persistence.SocialMedia
{
    public class DatabaseAccess
    {
        private readonly string _connectionString;
        private static DatabaseAccess _instance;

        /// <summary>
        /// Created on the first read, and every later read returns the same object, so the REST
        /// client and its cookies are shared by all callers.
        /// </summary>
        public static DatabaseAccess Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new DatabaseAccess();

                return _instance;
            }
        }

        private IRestClient Client { get; }

        private DatabaseAccess()
        {
            var options = new RestClientOptions("http://api.example")
            {
                CookieContainer = new System.Net.CookieContainer(),
                Authenticator = new HttpBasicAuthenticator("<username>", "<password>"),
                Timeout = TimeSpan.FromMinutes(5)
            };

            Client = new RestClient(options, configureSerialization: s => s.UseNewtonsoftJson());

            // Read from AppSettings.Configuration, so that configuration must be loaded before
            // Instance is first read.
            _connectionString = AppSettings.Configuration.GetSection("ConnectionStrings")["AutoRepairSMS"];
        }

        public IList<SocialMediaScrapeModel> GetScrapingItems()
        {
            var request = new RestRequest("/api/csi/Items");

            // Only the deserialized body is returned. The response status and error are not
            // checked here.
            return Client.ExecuteGet<List<SocialMediaScrapeModel>>(request).Data;
        }

        public IList<SocialMediaUrlModel> GetScrapingUrls(string socialMedia)
        {
            var request = new RestRequest("/api/csi/Urls");
            // Sent as the query parameter named socialMedia.
            request.AddQueryParameter(nameof(socialMedia), socialMedia);

            return Client.ExecuteGet<List<SocialMediaUrlModel>>(request).Data;
        }

        public bool InsertSocialMediaBadUrl(SocialMediaUrlModel item)
        {
            var request = new RestRequest("/api/csi/BadUrl");
            request.AddJsonBody(item);

            // The item is posted as JSON, and the boolean the server sends back is returned.
            return Client.ExecutePost<bool>(request).Data;
        }

        private SqlConnection GetConnection()
        {
            return new SqlConnection(_connectionString);
        }

        public IEnumerable<VinModel> GetVins()
        {
            using var con = GetConnection();

            // Buffered is true, so all rows are read into memory before the connection is disposed
            // when the method returns. A lazily read result would need the connection to stay
            // open.
            return con.Query<VinModel>("ACES_V8_Missing_Vins", null, null, true, null, System.Data.CommandType.StoredProcedure);
        }

        public void InsertVin(VinInsertModel item)
        {
            using var con = GetConnection();

            // The properties of item become the stored procedure's parameters.
            con.Execute("ACES_Insert_Info_From_API", item, null, null, System.Data.CommandType.StoredProcedure);
        }
    }
}
