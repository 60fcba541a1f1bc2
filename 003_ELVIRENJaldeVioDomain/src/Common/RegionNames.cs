/*
 * Names of UI regions, exposed as get-only static properties set once at type initialization, so
 * they are not compile-time constants.
 */
namespace ELVIREN.JaldeVio.Domain.Common;
public static class RegionNames {
    public static string ContentRegion { get; } = "ContentRegion";

    public static string TabContentRegion { get; } = "TabContentRegion";
    public static string ApplicationRegion { get; } = "ApplicationRegion";
    public static string SocialMediaRegion { get; } = "SocialMediaRegion";
}
