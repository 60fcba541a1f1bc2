/*
 * Customer record plus a comparer for sets, dictionaries or Distinct. Two records count as the
 * same customer when their CustomerID strings match ignoring case; no other field affects
 * equality.
 */
using System.Diagnostics.CodeAnalysis;

namespace ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.ShopBoss;

public class CustomerModel
{
    public string CustomerID { get; set; }
    public string CustomerFirst { get; set; }
    public string CustomerLast { get; set; }
    public string CustomerAddress { get; set; }
    public string CustomerCity { get; set; }
    public string CustomerState { get; set; }
    public string CustomerZip { get; set; }
    public string Email { get; set; }
    public string CustomerPhone { get; set; }
    public string CellPhone { get; set; }
    public string ContactType { get; set; }
    public string BigID { get; set; }
    public bool IsDone { get; set; }
}

public class CustomerEqualityComparer : IEqualityComparer<CustomerModel>
{
    public bool Equals(CustomerModel x, CustomerModel y)
    {
        // With null-conditional access, null records or IDs compare without throwing: two nulls
        // are equal, while null against a value is not; "c12" equals "C12".
        return string.Equals(x?.CustomerID, y?.CustomerID, StringComparison.OrdinalIgnoreCase);
    }

    // If Equals() returns true for a pair of objects 
    // then GetHashCode() must return the same value for these objects.

    public int GetHashCode([DisallowNull] CustomerModel obj)
    {
        // Uses the same ordinal case-insensitive rule as Equals, so "c12" and "C12" hash alike; a
        // null record or ID hashes to 0.
        return obj?.CustomerID is string id ? StringComparer.OrdinalIgnoreCase.GetHashCode(id) : 0;
    }
}
