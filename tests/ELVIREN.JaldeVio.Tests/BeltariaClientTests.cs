using System.Security.Authentication;
using ELVIREN.JaldeVio.Domain.Settings;
using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;
using Xunit;

namespace ELVIREN.JaldeVio.Tests;

public class BeltariaClientTests
{
    /// <summary>
    /// Points the shared portal client at the test's listener: the address is read from the
    /// settings each time the client is rebuilt, which LogOut does.
    /// </summary>
    private static BeltariaClient PortalAt(TestServer server)
    {
        AppSettings.Configuration = TestServer.Configuration(("BELTARIA:BaseUrl", server.BaseUrl));
        BeltariaClient.Instance.LogOut();
        return BeltariaClient.Instance;
    }

    private static (int, string) LoginPage(Received r, int postStatus) => r.Method == "GET"
        ? (200, "<html><head><meta name=\"csrf-token\" content=\"TOK-42\"></head></html>")
        : (postStatus, "{}");

    [Fact]
    public void Login_SendsTheCsrfTokenReadFromTheLoginPage_WithTheLoginPost()
    {
        using var server = new TestServer(r => LoginPage(r, 200));

        Assert.True(PortalAt(server).Login("member", "secret"));

        var post = server.Requests.Single(r => r.Method == "POST");
        Assert.Equal("/login", post.Path);
        Assert.Equal("TOK-42", post.Headers["CSRF-Token"]);
        Assert.Contains("\"username\":\"member\"", post.Body);
    }

    [Fact]
    public void Login_Refused_Throws()
    {
        using var server = new TestServer(r => LoginPage(r, 401));

        Assert.Throws<AuthenticationException>(() => PortalAt(server).Login("member", "wrong"));
    }

    [Fact]
    public void VinDecoder_ReturnsTheVehicle_OrNullOnAFailingStatus()
    {
        using var server = new TestServer(r => r.Path.EndsWith("GOODVIN")
            ? (200, "{\"year\":\"2019\",\"make\":\"Honda\",\"model\":\"Civic\",\"trim\":\"EX\"}")
            : (404, "{}"));
        var portal = PortalAt(server);

        var vehicle = portal.VinDecoder("GOODVIN");

        Assert.Equal(("2019", "Honda", "Civic", "EX"), (vehicle.Year, vehicle.Make, vehicle.Model, vehicle.Trim));
        Assert.Equal("/vehicles/vinDecoder/GOODVIN", server.Requests[0].Path);
        Assert.Null(portal.VinDecoder("BADVIN"));
    }

    [Fact]
    public void GetInitialUser_ReadsTheInitialUserElement()
    {
        using var server = new TestServer(_ => (200,
            "<html><body><script id=\"initial-user\">window.initialUser = {\"clubs\":{\"004\":{\"shops\":" +
            "{\"12\":{\"clubCode\":\"004\",\"shopID\":\"12\",\"name\":\"Main St\"}}}}};</script></body></html>"));

        var user = PortalAt(server).GetInitialUser();

        var shop = user.Clubs["004"].Shops["12"];
        Assert.Equal(("004", "12", "Main St"), (shop.ClubCode, shop.ShopID, shop.Name));
    }

    [Fact]
    public void CheckUserExists_TreatsAnEmptyArrayAsAbsent()
    {
        using var server = new TestServer(r => r.Path == "/users/known" ? (200, "[{\"username\":\"known\"}]") : (200, "[]"));
        var portal = PortalAt(server);

        Assert.True(portal.CheckUserExists("known"));
        Assert.False(portal.CheckUserExists("unknown"));
    }

    [Fact]
    public void ResetPassword_RetriesA503Once()
    {
        var calls = 0;
        using var server = new TestServer(_ => ++calls == 1 ? (503, "down") : (200, "{}"));

        Assert.True(PortalAt(server).ResetPassword("/reset/abc", "N3w-pass"));

        Assert.Equal(2, server.Requests.Count);
        Assert.Contains("\"password\":\"N3w-pass\"", server.Requests[1].Body);
    }
}
