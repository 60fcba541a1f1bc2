using ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace ELVIREN.JaldeVio.Tests;

public class CdkTests
{
    private const string CustomersXml =
        "<Customers xmlns=\"http://www.dmotorworks.com/pip-extract-customer\">" +
        "<Customer><CustNo>1001</CustNo><FirstName>Ann</FirstName></Customer>" +
        "<Customer><CustNo>1002</CustNo><FirstName>Bob</FirstName></Customer></Customers>";

    private static IConfigurationRoot Config(TestServer server, string username = "cdk-user") =>
        TestServer.Configuration(("CDK:BaseUrl", server.BaseUrl), ("CDK:Username", username),
            ("CDK:Password", "pw"), ("CDK:DealerId", "D9"), ("CDK:TimeoutSeconds", "30"),
            ("CDK:AccountId", "ACC1"), ("ConnectionStrings:AutoRepairSMS", "Server=127.0.0.1"));

    [Fact]
    public void Customers_BulkAndDelta_AreParsed_AndAnOldDeltaDateIsSentAsFiveDaysBack()
    {
        using var server = new TestServer(_ => (200, CustomersXml));
        var client = new CdkClient(Config(server));

        var bulk = client.GetCustomersBulk();
        var delta = client.GetCustomersDelta(DateTime.Now.AddDays(-10));

        Assert.Equal(new[] { "1001", "1002" }, bulk.Customer.Select(c => c.CustNo));
        Assert.Equal("Bob", delta.Customer[1].FirstName);
        Assert.Equal("CUST_Bulk", server.Requests[0].Query["queryId"]);
        Assert.Equal("D9", server.Requests[0].Query["dealerId"]);
        Assert.Equal("CUST_Delta", server.Requests[1].Query["queryId"]);
        Assert.StartsWith(DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd'T'"), server.Requests[1].Query["deltaDate"]);
    }

    [Fact]
    public void HelpEmployees_AreParsed()
    {
        using var server = new TestServer(_ => (200,
            "<HelpEmployee xmlns=\"http://www.dmotorworks.com/pip-extract-help-employee\">" +
            "<HelpEmployee><Id>7</Id><Name>Tech Seven</Name></HelpEmployee></HelpEmployee>"));
        var client = new CdkClient(Config(server));

        var bulk = client.GetHelpEmployeeBulk();
        var delta = client.GetHelpEmployeeDelta(DateTime.Now.AddDays(-1));

        Assert.Equal("7", Assert.Single(bulk.HelpEmployee1).Id);
        Assert.Equal("Tech Seven", Assert.Single(delta.HelpEmployee1).Name);
        Assert.Equal("HEMPL_Delta_Service", server.Requests[1].Query["queryId"]);
    }

    [Fact]
    public void RepairOrders_HistoryAndClosed_AreParsed_AndAdaptedUnderTheInsertNames()
    {
        const string fields = "<RONumber>55</RONumber><VIN>1HGCM</VIN><totMiscScale><V Idx=\"1\">5.00</V><V Idx=\"2\">6.00</V></totMiscScale>" +
                              "<dedmaximumAmount><V>100</V></dedmaximumAmount><lineServiceRequest><V>Oil</V></lineServiceRequest>" +
                              "<prtlaborType><V>C</V></prtlaborType><prtunitServiceCharge><V>1</V></prtunitServiceCharge>" +
                              "<totShopCargeCost><V>2</V></totShopCargeCost><warFailedPartCount><V>3</V></warFailedPartCount>";
        using var server = new TestServer(r => r.Path.Contains("history")
            ? (200, $"<ServiceRODetailHistory xmlns=\"http://www.dmotorworks.com/service-repair-order-history\"><ServiceRepairOrderHistory>{fields}</ServiceRepairOrderHistory></ServiceRODetailHistory>")
            : (200, $"<ServiceRODetailHistory xmlns=\"http://www.dmotorworks.com/service-repair-order-closed\"><ServiceRepairOrderClosed>{fields}</ServiceRepairOrderClosed></ServiceRODetailHistory>"));
        var client = new CdkClient(Config(server));

        var history = Assert.Single(client.GetServiceRepairOrderHistory(new DateTime(2024, 1, 1), new DateTime(2024, 2, 1)).ServiceRepairOrderHistory);
        var closed = Assert.Single(client.GetServiceRepairOrderClosed(new DateTime(2024, 1, 1), new DateTime(2024, 2, 1)).ServiceRepairOrderHistory);

        Assert.Equal("SROD_History_DateRange", server.Requests[0].Query["queryId"]);
        Assert.Equal("2024-02-01T00:01:00-0000", server.Requests[0].Query["qparamEndDate"]);
        Assert.Equal("SROD_Closed_DateRange", server.Requests[1].Query["queryId"]);
        foreach (var row in new[] { ServiceROAdapter.Adapt(history), ServiceROAdapter.Adapt(closed) })
        {
            Assert.Equal("55", row.RONumber);
            Assert.Equal("1HGCM", row.VIN);
            Assert.Equal("5.00,6.00", row.totMiscSale);
            Assert.Equal("100", row.dedMaximumAmount);
            Assert.Equal("Oil", row.linServiceRequest);
            Assert.Equal("C", row.prtLaborType);
            Assert.Equal("1", row.prtUnitServiceCharge);
            Assert.Equal("2", row.totShopChargeCost);
            Assert.Equal("3", row.warFailedPartsCount);
            Assert.Equal("", row.totLaborCost);
            Assert.Null(row.totMiscCount);
        }
    }

    [Fact]
    public void Caching_WritesTheBody_AndASecondCallReadsTheFileWithoutARequest()
    {
        using var server = new TestServer(_ => (200, CustomersXml));
        var client = new CdkClient(Config(server, "cache-test-" + Guid.NewGuid().ToString("N")));
        client.EnableCaching();
        try
        {
            client.GetCustomersBulk();
            var cached = client.GetCustomersBulk();

            Assert.Single(server.Requests);
            Assert.True(File.Exists(Paths.GetCustomerBulkPath(client.CacheDirectory)));
            Assert.Equal(2, cached.Customer.Length);
        }
        finally
        {
            Directory.Delete(client.CacheDirectory, true);
        }
    }

    [Fact]
    public void GetDateRange_StartsWithACatchUpWindow_ThenMonthlyWindows_EachCappedAtNow()
    {
        using var server = new TestServer(_ => (200, ""));
        var username = "range-test-" + Guid.NewGuid().ToString("N");
        var service = new CdkSyncService(Config(server, username));
        try
        {
            var ranges = service.GetDateRange(DateTime.MinValue, 1).ToList();

            Assert.Equal(new DateTime(2000, 1, 1), ranges[0].Value);
            Assert.Equal(new DateTime(2000, 2, 1), ranges[1].Value);
            for (var i = 1; i < ranges.Count; i++) Assert.Equal(ranges[i - 1].Value, ranges[i].Key);
            Assert.InRange(ranges[^1].Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.True(ranges[^1].Key > DateTime.Now.AddMonths(-1));

            var recent = Assert.Single(service.GetDateRange(DateTime.Now.AddDays(-10), 1));
            Assert.InRange(recent.Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
        }
        finally
        {
            Directory.Delete(Path.Combine(Paths.BasePath, username), true);
        }
    }
}
