namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

/// <summary>
/// Bound from the "CDK" section.
/// </summary>
public class CdkConfiguration
{
    public string BaseUrl { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string DealerId { get; set; }
    public int TimeoutSeconds { get; set; }
    public string AccountId { get; set; }
}
