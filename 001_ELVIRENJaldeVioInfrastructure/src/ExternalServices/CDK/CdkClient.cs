/*
 * Fetches customer, help-employee and service repair order extracts from a remote XML service over
 * HTTP POST, and can keep the raw responses in an on-disk cache. The constructor builds one
 * RestClient from the "CDK" configuration section, using basic authentication and .NET XML
 * deserialization, and starts with caching off. Each Get method first asks Paths for a file name
 * under CacheDirectory. When UseCache is on and that file parses, no request is sent; otherwise
 * the method posts a query and, with caching on, writes the response body to that file for the
 * next call. EnableCaching must be called before the Get methods for the cache to be read or
 * written.
 */
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Domain.Settings;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.Xml;
using Serilog;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

public class CdkClient
{
    public RestClient Client { get; }
    /// <summary>
    /// Settings bound from the "CDK" section: DealerId and TimeoutSeconds go into requests, and
    /// Username names the cache subfolder.
    /// </summary>
    internal readonly CdkConfiguration _config;

    /// <summary>
    /// Negative, so DateTime.Now.AddDays gives the earliest delta date the two delta methods will
    /// send, five days back.
    /// </summary>
    private readonly int _maxDeltaDays = -5;

    public CdkClient(IConfiguration configuration)
    {
        // Get returns null when the section is absent, and BaseUrl is read from it at once, so the
        // section must exist.
        var config = configuration.GetSection("CDK").Get<CdkConfiguration>();
        var options = new RestClientOptions
        {
            BaseUrl = new Uri(config.BaseUrl),
            Authenticator = new HttpBasicAuthenticator(config.Username, config.Password)
        };

        // Responses are read with System.Xml.Serialization, the same serializer TryGetCachedItem
        // uses, so cached files and live bodies parse the same way.
        Client = new RestClient(options, configureSerialization:
            s => s.UseDotNetXmlSerializer());

        _config = config;
        // Leaves CacheDirectory at Paths.BasePath rather than null, so the Get methods can still
        // build their paths while caching is off.
        DisableCaching();
    }

    public bool UseCache { get; private set; }
    public string CacheDirectory { get; private set; }

    public void EnableCaching()
    {
        UseCache = true;
        // Each configured user gets its own subfolder, so cached extracts for different accounts
        // stay apart.
        CacheDirectory = Path.Combine(Paths.BasePath, _config.Username);
        if (!Directory.Exists(CacheDirectory))
        {
            Directory.CreateDirectory(CacheDirectory);
        }
    }

    public void DisableCaching()
    {
        UseCache = false;
        CacheDirectory = Paths.BasePath;
    }

    /// <summary>
    /// Returns false with default(T) both when the file is missing and when it fails to parse. A
    /// parse failure is only logged, so callers fall back to a live request.
    /// </summary>
    private static bool TryGetCachedItem<T>(string path, out T value)
    {
        if (File.Exists(path))
        {
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                using var reader = new StreamReader(path);
                value = (T)serializer.Deserialize(reader);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Failed to parse xml");
            }
        }
        value = default;
        return false;
    }

    public Customers GetCustomersBulk()
    {
        Log.Debug("Getting customer bulk");

        var path = Paths.GetCustomerBulkPath(CacheDirectory);
        // The path is built even when caching is off, but the file is read only when UseCache is
        // true.
        if (UseCache && TryGetCachedItem(path, out Customers customers))
        {
            Log.Debug("Got from cache. Count: {0}", customers?.Customer?.Length ?? 0);
            return customers;
        }

        var requestCustomerPipExtract = new RestRequest("/pip-extract/customer/extract");
        requestCustomerPipExtract.AddQueryParameter("queryId", "CUST_Bulk");
        requestCustomerPipExtract.AddQueryParameter("dealerId", _config.DealerId);
        // Customer and history requests pass the configured timeout to the service; help-employee
        // and closed-order requests send none.
        requestCustomerPipExtract.AddQueryParameter("timeoutSeconds", _config.TimeoutSeconds.ToString());

        // The timing is logged only at Verbose level and covers the whole POST, deserialization
        // included.
        var stopwatch = new Stopwatch();
        stopwatch.Start();
        Log.Verbose("Start on {0}", DateTime.Now);
        var response2000 = Client.ExecutePost<Customers>(requestCustomerPipExtract);
        stopwatch.Stop();
        Log.Verbose("Took {0} time", stopwatch.Elapsed);

        response2000.LogErrorIfNotSuccessful();

        Log.Debug("Got customers bulk. Count: {0}", response2000.Data?.Customer?.Length ?? 0);

        if (UseCache)
        {
            Log.Debug("Saving as cache");
            // The raw body is written, not the parsed object, so the file holds the XML as
            // received and TryGetCachedItem parses it again later.
            File.WriteAllText(path, response2000.Content);
        }

        // Data is null when the request failed or the body did not deserialize into Customers.
        return response2000.Data;
    }

    public Customers GetCustomersDelta(DateTime deltaDate)
    {
        Log.Debug("Getting customer delta. Date: {0}", deltaDate);
        var max = DateTime.Now.AddDays(_maxDeltaDays);

        // A date older than five days is raised to exactly five days before now, keeping now's
        // time of day. If now is day 10 at 14:00 and deltaDate is day 2, day 5 at 14:00 is used.
        // The clamped value then forms both the cache path and the query.
        if (deltaDate < max)
        {
            Log.Debug("Setting new date as {0} since its older than 5 days", max);
            deltaDate = max;
        }

        var path = Paths.GetCustomerDeltaPath(CacheDirectory, deltaDate);
        if (UseCache && TryGetCachedItem(path, out Customers customers))
        {
            Log.Debug("Got from cache");
            return customers;
        }

        var requestCustomerPipExtract = new RestRequest("/pip-extract/customer/extract");
        requestCustomerPipExtract.AddQueryParameter("queryId", "CUST_Delta");
        requestCustomerPipExtract.AddQueryParameter("dealerId", _config.DealerId);
        // Local time is sent with a literal "-0000" suffix and no conversion to UTC; each ':' is
        // written as the current culture's time separator.
        requestCustomerPipExtract.AddQueryParameter("deltaDate", deltaDate.ToString("yyyy-MM-dd'T'HH:mm:ss-0000"));
        requestCustomerPipExtract.AddQueryParameter("timeoutSeconds", _config.TimeoutSeconds.ToString());
        var response2000 = Client.ExecutePost<Customers>(requestCustomerPipExtract);
        response2000.LogErrorIfNotSuccessful();
        Log.Debug("Got customers delta");

        if (UseCache)
        {
            Log.Debug("Saving as cache");
            File.WriteAllText(path, response2000.Content);
        }

        return response2000.Data;
    }

    public HelpEmployee GetHelpEmployeeBulk()
    {
        Log.Debug("Getting help employee bulk");
        var path = Paths.GetHelpEmployeeBulkPath(CacheDirectory);
        if (UseCache && TryGetCachedItem(path, out HelpEmployee helpEmployee))
        {
            Log.Debug("Got from cache. Count: {0}", helpEmployee?.HelpEmployee1?.Length ?? 0);
            return helpEmployee;
        }

        var requestHelpEmployeePipExtract = new RestRequest("/pip-extract/help-employee/extract");
        requestHelpEmployeePipExtract.AddQueryParameter("queryId", "HEMPL_Bulk_Service");
        requestHelpEmployeePipExtract.AddQueryParameter("dealerId", _config.DealerId);
        var response1999 = Client.ExecutePost<HelpEmployee>(requestHelpEmployeePipExtract);
        response1999.LogErrorIfNotSuccessful();

        Log.Debug("Got help employee bulk. Count: {0}", response1999.Data?.HelpEmployee1?.Length ?? 0);
        if (UseCache)
        {
            Log.Debug("Saving as cache");
            File.WriteAllText(path, response1999.Content);
        }
        return response1999.Data;
    }

    public HelpEmployee GetHelpEmployeeDelta(DateTime deltaDate)
    {
        Log.Debug("Getting help employee delta. Date: {0}", deltaDate);

        var max = DateTime.Now.AddDays(_maxDeltaDays);
        // Same five-day clamp as GetCustomersDelta, applied before the cache path is built.
        if (deltaDate < max)
        {
            Log.Debug("Setting date to {0} since it exceeds the maximum day range of 5 days", max);
            deltaDate = max;
        }

        var path = Paths.GetHelpEmployeeDeltaPath(CacheDirectory, deltaDate);
        if (UseCache && TryGetCachedItem(path, out HelpEmployee helpEmployee))
        {
            Log.Debug("Got from cache");
            return helpEmployee;
        }

        var requestHelpEmployeePipExtract = new RestRequest("/pip-extract/help-employee/extract");
        requestHelpEmployeePipExtract.AddQueryParameter("queryId", "HEMPL_Delta_Service");
        requestHelpEmployeePipExtract.AddQueryParameter("dealerId", _config.DealerId);
        requestHelpEmployeePipExtract.AddQueryParameter("deltaDate", deltaDate.ToString("yyyy-MM-dd'T'HH:mm:ss-0000"));
        var response1999 = Client.ExecutePost<HelpEmployee>(requestHelpEmployeePipExtract);
        response1999.LogErrorIfNotSuccessful();
        Log.Debug("Got help employee delta");

        if (UseCache)
        {
            File.WriteAllText(path, response1999.Content);
        }
        return response1999.Data;
    }

    public ServiceRODetailHistory GetServiceRepairOrderHistory(DateTime start, DateTime end)
    {
        Log.Debug("Getting service repair order history. {0:dd/MM/yyyy}-{1:dd/MM/yyyy}", start, end);

        var path = Paths.GetServiceROHistory(CacheDirectory, start, end);
        if (UseCache && TryGetCachedItem(path, out ServiceRODetailHistory serviceROHistory))
        {
            Log.Debug("Got from cache");
            return serviceROHistory;
        }

        var request = new RestRequest("/pip-extract/service-ro-history/extract");
        request.AddQueryParameter("queryId", "SROD_History_DateRange");
        request.AddQueryParameter("dealerId", _config.DealerId);
        request.AddQueryParameter("ReportType", "CLOSED");
        request.AddQueryParameter("qparamStartDate", start.ToString("yyyy-MM-dd'T'HH:mm:ss-0000"));
        // One minute is added to the end only here, so an end of 23:59 goes out as 00:00 of the
        // next day; the closed-order query sends end unchanged.
        request.AddQueryParameter("qparamEndDate", end.AddMinutes(1).ToString("yyyy-MM-dd'T'HH:mm:ss-0000"));
        request.AddQueryParameter("timeoutSeconds", _config.TimeoutSeconds.ToString());
        var response = Client.ExecutePost<ServiceRODetailHistory>(request);
        response.LogErrorIfNotSuccessful();

        Log.Debug("Got {0:N0} service repair order history", response.Data?.ServiceRepairOrderHistory?.Length ?? 0);
        if (UseCache)
        {
            File.WriteAllText(path, response.Content);
        }
        return response.Data;
    }

    public ServiceRODetailClosed GetServiceRepairOrderClosed(DateTime start, DateTime end)
    {
        Log.Debug("Getting service repair order closed");

        var path = Paths.GetServiceROClosed(CacheDirectory, start, end);
        if (UseCache && TryGetCachedItem(path, out ServiceRODetailClosed serviceROClosed))
        {
            Log.Debug("Got from cache");
            return serviceROClosed;
        }

        var requestServiceROClosed = new RestRequest("/pip-extract/service-ro-closed/extract");
        requestServiceROClosed.AddQueryParameter("queryId", "SROD_Closed_DateRange");
        requestServiceROClosed.AddQueryParameter("dealerId", _config.DealerId);
        requestServiceROClosed.AddQueryParameter("ReportType", "CLOSED");
        requestServiceROClosed.AddQueryParameter("qparamStartDate", start.ToString("yyyy-MM-dd'T'HH:mm:ss-0000"));
        requestServiceROClosed.AddQueryParameter("qparamEndDate", end.ToString("yyyy-MM-dd'T'HH:mm:ss-0000"));
        var response = Client.ExecutePost<ServiceRODetailClosed>(requestServiceROClosed);
        response.LogErrorIfNotSuccessful();
        Log.Debug("Got service repair order closed");

        if (UseCache)
        {
            File.WriteAllText(path, response.Content);
        }
        return response.Data;
    }
}
