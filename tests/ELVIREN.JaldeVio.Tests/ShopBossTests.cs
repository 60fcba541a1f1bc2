using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.ShopBoss;
using ELVIREN.JaldeVio.Infrastructure.Clients;
using Xunit;

namespace ELVIREN.JaldeVio.Tests;

public class ShopBossTests
{
    [Fact]
    public void GetInvoices_SendsShopKeyAndDates_AndReturnsTheDocument()
    {
        using var server = new TestServer(_ => (200, "<Invoices><Invoice ROID=\"12\"/></Invoices>"));
        var client = new ShopBossClient(TestServer.Configuration(("ShopBoss:BaseUrl", server.BaseUrl)));

        var doc = client.GetInvoices("S1", "K1", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));

        Assert.Equal("12", doc!.SelectSingleNode("//Invoice")!.Attributes!["ROID"]!.Value);
        var request = Assert.Single(server.Requests);
        Assert.Equal("/sbp/api/invoices/", request.Path);
        Assert.Equal("S1", request.Query["shopId"]);
        Assert.Equal("K1", request.Query["key"]);
        Assert.Equal("2024-03-01", request.Query["startDate"]);
        Assert.Equal("2024-03-31", request.Query["endDate"]);
    }

    [Theory]
    [InlineData(200, "NO INVOICES FOUND FOR REQUESTED DATE")]
    [InlineData(500, "<Error/>")]
    public void GetInvoices_NoInvoicesOrFailure_GivesNull(int status, string body)
    {
        using var server = new TestServer(_ => (status, body));
        var client = new ShopBossClient(TestServer.Configuration(("ShopBoss:BaseUrl", server.BaseUrl)));

        Assert.Null(client.GetInvoices("S1", "K1", DateTime.Today, DateTime.Today));
    }

    [Fact]
    public void Comparers_DropIdsAlreadyStored_IgnoringCase()
    {
        var customers = new[] { new CustomerModel { CustomerID = "a1" }, new CustomerModel { CustomerID = "b2" } };
        var vehicles = new[] { new VehicleModel { VehID = "v1" }, new VehicleModel { VehID = "V2" } };
        var orders = new[] { new RepairOrderModel { ROID = "r1" }, new RepairOrderModel { ROID = "R2" } };

        var newCustomers = customers.Except(new[] { new CustomerModel { CustomerID = "A1" } }, new CustomerEqualityComparer());
        var newVehicles = vehicles.Except(new[] { new VehicleModel { VehID = "v2" } }, new VehicleEqualityComparer());
        var newOrders = orders.Except(new[] { new RepairOrderModel { ROID = "R1" } }, new RepairOrderEqualityComparer());

        Assert.Equal("b2", Assert.Single(newCustomers).CustomerID);
        Assert.Equal("v1", Assert.Single(newVehicles).VehID);
        Assert.Equal("R2", Assert.Single(newOrders).ROID);
    }
}
