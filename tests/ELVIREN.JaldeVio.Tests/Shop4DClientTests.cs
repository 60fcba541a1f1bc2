using System.Security.Authentication;
using ELVIREN.JaldeVio.Infrastructure.Clients;
using Xunit;

namespace ELVIREN.JaldeVio.Tests;

public class Shop4DClientTests
{
    private static Shop4DClient ClientFor(TestServer server) =>
        new(TestServer.Configuration(("Shop4D:BaseUrl", server.BaseUrl)));

    [Fact]
    public void Login_ReturnsTheKey_AndAnEmptyKeyThrowsTheServiceError()
    {
        using var server = new TestServer(r => r.Body.Contains("password=good")
            ? (200, "{\"authentication_key\":\"KEY-1\"}")
            : (200, "{\"authentication_key\":\"\",\"Error\":\"Bad password\"}"));
        var client = ClientFor(server);

        Assert.Equal("KEY-1", client.Login("C1", "user", "good"));
        Assert.Contains("companyid=C1", server.Requests[0].Body);
        var error = Assert.Throws<AuthenticationException>(() => client.Login("C1", "user", "bad"));
        Assert.Equal("Bad password", error.Message);
    }

    [Fact]
    public void GetRepairOrders_ParsesOrders_AndAnEmptyArrayGivesAnEmptyList()
    {
        var body = "{\"Success\":[{\"RepairOrderInfo\":{\"RoNumber\":77,\"ServiceWriter\":\"Ann\",\"Parts\":12.5," +
                   "\"LineItemDetail\":{\"Parts\":[{\"Description\":\"Filter\",\"Quantity\":\"2\"}]}}}]}";
        using var server = new TestServer(r => r.Body.Contains("rangeStart=2024-05-01") ? (200, body) : (200, "[]"));
        var client = ClientFor(server);

        var order = Assert.Single(client.GetRepairOrders("KEY", new DateTime(2024, 5, 1), new DateTime(2024, 5, 2)).Success).RepairOrderInfo;
        Assert.Equal(77, order.RoNumber);
        Assert.Equal(12.5m, order.Parts);
        Assert.Equal("Filter", order.LineItemDetail.Parts[0].Description);
        Assert.Contains("auth=KEY", server.Requests[0].Body);
        Assert.Empty(client.GetRepairOrders("KEY", null, null).Success);
    }
}
