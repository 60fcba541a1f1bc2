using System.Diagnostics.CodeAnalysis;

namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

public class AccountDetailResponse
{
    public string BusinessName { get; set; }
}

public class VehicleResponse
{
    public string Year { get; set; }
    public string Make { get; set; }
    public string Model { get; set; }
    public string Trim { get; set; }
}

public class InitialUserResponse
{
    public Dictionary<string, ClubResponse> Clubs { get; set; }
}

public class ClubResponse
{
    public Dictionary<string, ShopDetailResponse> Shops { get; set; }
}

public class ShopDetailResponse
{
    public string ClubCode { get; set; }
    public string ShopID { get; set; }
    public string Name { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string ZipCode { get; set; }
    public string Address1 { get; set; }
}

/// <summary>
/// Shops match on ShopID ignoring case, so a shop already stored is not inserted again.
/// </summary>
public class ShopDetailComparer : IEqualityComparer<ShopDetailResponse>
{
    public bool Equals(ShopDetailResponse x, ShopDetailResponse y)
    {
        return string.Equals(x?.ShopID, y?.ShopID, StringComparison.OrdinalIgnoreCase);
    }

    public int GetHashCode([DisallowNull] ShopDetailResponse obj)
    {
        return obj?.ShopID is string id ? StringComparer.OrdinalIgnoreCase.GetHashCode(id) : 0;
    }
}
