/*
 * Joins each item's Value with commas and no spaces; a null array gives an empty string.
 */
using System.Linq;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

public static class CloseItemArrayExtensions
{
    public static string Linearize(this ClosedArrayTextItem[]? items)
    {
        if (items is null) return string.Empty;
        return string.Join(",", items.Select(x => x.Value));
    }
}
