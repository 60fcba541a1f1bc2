/*
 * Fetches ShopBoss invoices for one shop and date range as an XML document, using the base URL
 * from the ShopBoss configuration section and sending the shop ID and key as query parameters.
 */
using RestSharp;
using Microsoft.Extensions.Configuration;
using System.Xml;
using ELVIREN.JaldeVio.Infrastructure.Utils;

namespace ELVIREN.JaldeVio.Infrastructure.Clients;

public class ShopBossClient
{
    public ShopBossClient(IConfiguration configuration)
    {
        Client = RestClientUtils.CreateNewClient(configuration.GetSection("ShopBoss")["BaseUrl"]);
    }

    public IRestClient Client { get; }

    public XmlDocument? GetInvoices(string shopId, string key, DateTime start, DateTime end)
    {
        var request = new RestRequest("/sbp/api/invoices/");
        request.AddQueryParameter("shopId", shopId);
        request.AddQueryParameter("key", key);
        request.AddQueryParameter("startDate", start.ToString("yyyy-MM-dd"));
        request.AddQueryParameter("endDate", end.ToString("yyyy-MM-dd"));
        var response = Client.ExecuteGet(request);
        // Null means either a failed request or the service's no-invoices message. The success
        // test runs first, so Contains is only reached on a successful response.
        if (!response.IsSuccessful || response.Content!.Contains("NO INVOICES FOUND FOR REQUESTED DATE"))
        {
            return null;
        }
        var doc = new XmlDocument();
        doc.LoadXml(response.Content!);
        return doc;
    }
}
