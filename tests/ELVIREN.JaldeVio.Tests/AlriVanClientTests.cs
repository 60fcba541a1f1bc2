using ELVIREN.JaldeVio.Domain.Settings;
using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;
using Xunit;

namespace ELVIREN.JaldeVio.Tests;

public class AlriVanClientTests
{
    [Fact]
    public async Task VendorApi_LoginSettings_FacilityConnection_AndAccountDetails()
    {
        var details = "[{\"BusinessName\":\"Main St Auto\"},{\"BusinessName\":\"Second\"}]";
        using var server = new TestServer(r => r.Path switch
        {
            "/api/AAAReporting/LocationLogins" => (200, "[{\"BigId\":\"B1\",\"ClubCode\":\"004\",\"BELTARIARec\":3,\"LastSync\":\"2024-05-01T10:00:00\"}]"),
            "/api/sms/FacilityConnectionInfo" => (200, "{\"Server\":\"sql01\",\"Port\":1433}"),
            _ => (200, details)
        });
        // The shared client reads its address once, when it is first used.
        AppSettings.Configuration = TestServer.Configuration(("AlriVan:BaseUrl", server.BaseUrl));
        var client = AlriVanClient.Instance;

        var setting = Assert.Single(await client.GetLoginSettingsAsync());
        Assert.Equal(("B1", "004", 3), (setting.BigId, setting.ClubCode, setting.BELTARIARec));
        Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), setting.LastSync);

        var info = await client.ExecuteProcedure("B1");
        Assert.Equal("B1", server.Requests[1].Query["bigId"]);
        Assert.Equal("sql01", info.Fields["Server"].ToString());
        Assert.Equal("1433", info.Fields["Port"].ToString());

        Assert.Equal("Main St Auto", client.GetAccountDetails("ACC9").BusinessName);
        Assert.Contains("\"accountID\":\"ACC9\"", server.Requests[2].Body);
        details = "[]";
        Assert.Null(client.GetAccountDetails("ACC9"));
    }
}
