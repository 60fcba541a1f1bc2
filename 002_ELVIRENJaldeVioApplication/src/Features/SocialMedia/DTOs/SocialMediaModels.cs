namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

public class SocialMediaUrlModel
{
    public string AccountID { get; set; }
    public string Url { get; set; }
}

public class SocialMediaScrapeModel
{
}

/// <summary>
/// Bound from the "SocialMediaScrape" section.
/// </summary>
public class SocialMediaScrapConfig
{
    public string CronExpression { get; set; }
    public string TimezoneId { get; set; }
}
