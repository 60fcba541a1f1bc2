/*
 * Vehicle record with an ID-based comparer. All descriptive fields, the year included, are
 * strings. The comparer treats vehicles as equal when their VehID strings match ignoring case, so
 * two records with different owners but one VehID collapse into one.
 */
using System.Diagnostics.CodeAnalysis;

namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.ShopBoss;

public class VehicleModel
{
    public string VehID { get; set; }
    public string CustomerID { get; set; }
    public string VehYear { get; set; }
    public string VehMake { get; set; }
    public string VehModel { get; set; }
    public string VehLicense { get; set; }
    public string VehState { get; set; }
    public string Vin { get; set; }
    public string VehEngine { get; set; }
    public string BigID { get; set; }
    public bool IsDone { get; set; }
}

public class VehicleEqualityComparer : IEqualityComparer<VehicleModel>
{
    public bool Equals(VehicleModel x, VehicleModel y)
    {
        // Nulls compare without throwing: two null IDs are equal, and "v5" equals "V5".
        return string.Equals(x?.VehID, y?.VehID, StringComparison.OrdinalIgnoreCase);
    }

    // If Equals() returns true for a pair of objects 
    // then GetHashCode() must return the same value for these objects.

    public int GetHashCode([DisallowNull] VehicleModel obj)
    {
        // Hashes VehID with the same case-insensitive comparer as Equals; a null record or ID
        // yields 0.
        return obj?.VehID is string id ? StringComparer.OrdinalIgnoreCase.GetHashCode(id) : 0;
    }
}
