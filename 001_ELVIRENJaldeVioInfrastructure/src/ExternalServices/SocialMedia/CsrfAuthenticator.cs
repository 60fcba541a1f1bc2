/*
 * Adds a CSRF-Token header to each request a RestSharp client sends, using the token fixed at
 * construction.
 */
using RestSharp;
using RestSharp.Authenticators;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia
{
    internal class CsrfAuthenticator : IAuthenticator
    {
        string _Token;

        public CsrfAuthenticator(string token)
        {
            _Token = token;
        }

        public ValueTask Authenticate(IRestClient client, RestRequest request, CancellationToken cancellationToken = default)
        {
            // A null or empty token leaves the request untouched. Otherwise AddOrUpdate replaces
            // any existing header, so authenticating a request twice never duplicates it.
            if (!string.IsNullOrEmpty(_Token))
                request.AddOrUpdateHeader("CSRF-Token", _Token);

            return new ValueTask();
        }
    }
}
