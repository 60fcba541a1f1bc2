/*
 * Logs an error for an unsuccessful RestSharp response, with its exception and with the body and
 * status code pushed as context properties for that one event only.
 */
using RestSharp;
using Serilog;
using Serilog.Context;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

public static class RestResponseExtensions
{
    public static void LogErrorIfNotSuccessful(this RestResponse response)
    {
        if (!response.IsSuccessful)
        {
            using (LogContext.PushProperty("Content", response.Content))
            using (LogContext.PushProperty("StatusCode", response.StatusCode))
            {
                Log.Error(response.ErrorException, "Unknown error");
            }
        }
    }
}
