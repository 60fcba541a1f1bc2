/*
 * Flat repair order record that RepairOrderInfo extends with line items. Every numeric and date
 * field is nullable, so an absent value stays null rather than becoming zero, while IsDone starts
 * false.
 */
namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;

public class RepairOrderModel
{
    public int? CustomerId { get; set; }
    public int? VehicleId { get; set; }
    public int? RoNumber { get; set; }
    public string ServiceWriter { get; set; }
    public DateTime? RoDate { get; set; }
    public DateTime? PayDate { get; set; }
    public string Source { get; set; }
    public string PartsOnly { get; set; }
    public decimal? Parts { get; set; }
    public decimal? Labor { get; set; }
    public decimal? DiscountParts { get; set; }
    public decimal? DiscountLabor { get; set; }
    public string BigId { get; set; }
    public bool IsDone { get; set; }
}
