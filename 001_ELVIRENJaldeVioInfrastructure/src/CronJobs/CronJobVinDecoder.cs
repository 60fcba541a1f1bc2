/*
 * Scheduled job that decodes stored VINs through the Beltaria client and writes one result row per
 * VIN back to the database. It logs in once with the BELTARIA credentials from AppSettings, then
 * decodes each VIN in turn. Failed decodes are kept as rows with Success false rather than
 * skipped. The schedule and time zone come from the SocialMediaScrape configuration section.
 */
using Microsoft.Extensions.Configuration;
using Serilog;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Domain.Settings;
using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;
using ELVIREN.JaldeVio.Infrastructure.Persistence.SocialMedia;
using ELVIREN.JaldeVio.Infrastructure.Services;

namespace ELVIREN.JaldeVio.Infrastructure.CronJobs;

public class CronJobVinDecoder(SocialMediaScrapConfig config) : CronJobServiceBase(config.CronExpression, TimeZoneInfo.FindSystemTimeZoneById(config.TimezoneId))
{
    /// <summary>
    /// Binds the SocialMediaScrape section to a SocialMediaScrapConfig and hands it to the primary
    /// constructor. FindSystemTimeZoneById throws if TimezoneId names no zone on the host.
    /// </summary>
    public CronJobVinDecoder(Microsoft.Extensions.Configuration.IConfigurationRoot configuration) : this(
        configuration.GetSection("SocialMediaScrape")
            .Get<SocialMediaScrapConfig>())
    {
        
    }

    /// <summary>
    /// This property hides the static Serilog Log class inside this type, so the Log calls below go
    /// to a logger tagged with CronJobVinDecoder.
    /// </summary>
    ILogger Log { get; } = Serilog.Log.ForContext<CronJobVinDecoder>();
    
    public override void DoWork(CancellationToken ct = default)
    {
        try
        {
            ct.ThrowIfCancellationRequested();

            var vins = DatabaseAccess.Instance.GetVins();
            var username = AppSettings.Configuration.GetSection("BELTARIA")["Username"];
            var password = AppSettings.Configuration.GetSection("BELTARIA")["Password"];

            BeltariaClient.Instance.Login(username!, password!);
            var success = 0;
            var invalid = 0;
            var current = 0;
            var all = vins.Count();
            
            foreach (var vin in vins)
            {
                current++;
                
                // Only the VIN sent to the decoder is trimmed; Vin10 and Vin8 are stored exactly
                // as read.
                var response = BeltariaClient.Instance.VinDecoder(vin.Vin.Trim());
                VinInsertModel model;
                
                // A null response, or one without a Year, counts as invalid but still gets a row
                // with empty make and model fields and Year 0.
                if (response == null || string.IsNullOrEmpty(response.Year))
                {
                    invalid++;
                    Log.Warning("({0}/{1}) Invalid vin: {2}", current, all, vin.Vin);
                    model = new VinInsertModel
                    {
                        AMake = "",
                        AModel = "",
                        ASubModel = "",
                        Success = false,
                        Vin10 = vin.Vin10,
                        Vin8 = vin.Vin8,
                        Year = 0
                    };
                }
                else
                {
                    success++;
                    Log.Information("({0}/{1}) Vin decoded: {2}", current, all, vin.Vin);
                    // Year must be a whole-number string: "2019" parses, but a non-numeric Year
                    // throws. That ends the whole run in the outer catch, leaving only the rows
                    // already inserted.
                    model = new VinInsertModel
                    {
                        AMake = response.Make,
                        AModel = response.Model,
                        ASubModel = response.Trim,
                        Success = true,
                        Vin10 = vin.Vin10,
                        Vin8 = vin.Vin8,
                        Year = int.Parse(response.Year)
                    };
                }
                
                DatabaseAccess.Instance.InsertVin(model);
            }

            Log.Information("{0} invalid vin(s), {1} vin(s) decoded", invalid, success);
        }
        catch (OperationCanceledException)
        {
            // Ensure token propagates
            throw;
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to decode vin");
        }
    }
}
