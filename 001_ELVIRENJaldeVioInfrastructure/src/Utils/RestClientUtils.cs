/*
 * Builds RestSharp clients that use Newtonsoft.Json, each with its own cookie container and with
 * redirects turned off, so callers get redirect responses themselves.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using System.Net;

namespace ELVIREN.JaldeVio.Infrastructure.Utils
{
    public static class RestClientUtils
    {
        /// <summary>
        /// A single shared settings object that reads and writes JSON property names in camelCase,
        /// suitable for the second CreateNewClient overload.
        /// </summary>
        public static JsonSerializerSettings CamelCaseSerializer { get; } = new JsonSerializerSettings()
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        public static IRestClient CreateNewClient(string baseUrl)
        {
            var options = new RestClientOptions(baseUrl)
            {
                CookieContainer = new CookieContainer(),
                FollowRedirects = false
            };

            return new RestClient(options, configureSerialization: s => s.UseNewtonsoftJson());
        }

        public static IRestClient CreateNewClient(string baseUrl, JsonSerializerSettings settings)
        {
            var options = new RestClientOptions(baseUrl)
            {
                CookieContainer = new CookieContainer(),
                FollowRedirects = false
            };

            // Uses the caller's settings for both request and response bodies instead of the
            // Newtonsoft defaults.
            return new RestClient(options, configureSerialization: s => s.UseNewtonsoftJson(settings));
        }
    }
}
