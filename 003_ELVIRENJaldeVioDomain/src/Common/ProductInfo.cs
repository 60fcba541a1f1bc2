/*
 * Holds the product's version as a compile-time constant, which is copied into calling assemblies.
 */
namespace ELVIREN.JaldeVio.Domain.Common;
public static class ProductInfo {
    public const string Version = "1.0.0";
}
