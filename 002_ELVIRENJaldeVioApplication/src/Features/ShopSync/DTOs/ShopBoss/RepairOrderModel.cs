/*
 * Repair order record with an ID-based comparer. Every field except IsDone is a string, including
 * the total, mileage, date and time, so callers parse them before use. The comparer matches
 * records by ROID alone, ignoring case, so CustomerID and VehID play no part in equality.
 */
using System.Diagnostics.CodeAnalysis;

namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.ShopBoss;

public class RepairOrderModel
{
    public string ROID { get; set; }
    public string CustomerID { get; set; }
    public string VehID { get; set; }
    public string TotalRO { get; set; }
    public string VehicleMiles { get; set; }
    public string MilesOut { get; set; }
    public string DateIn { get; set; }
    public string TimeIn { get; set; }
    public string BigID { get; set; }
    public bool IsDone { get; set; }
}

public class RepairOrderEqualityComparer : IEqualityComparer<RepairOrderModel>
{
    public bool Equals(RepairOrderModel x, RepairOrderModel y)
    {
        // Nulls compare without throwing: two null IDs are equal, and "ro7" equals "RO7".
        return string.Equals(x?.ROID, y?.ROID, StringComparison.OrdinalIgnoreCase);
    }

    // If Equals() returns true for a pair of objects 
    // then GetHashCode() must return the same value for these objects.

    public int GetHashCode([DisallowNull] RepairOrderModel obj)
    {
        // Mirrors Equals by hashing ROID with the same case-insensitive comparer; a null record or
        // ID yields 0.
        return obj?.ROID is string id ? StringComparer.OrdinalIgnoreCase.GetHashCode(id) : 0;
    }
}
