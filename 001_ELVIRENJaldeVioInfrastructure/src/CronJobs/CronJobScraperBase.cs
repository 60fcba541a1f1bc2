/*
 * Base for scheduled scraping jobs over social media URLs. DoWork loads items from GetItems, calls
 * the BeforeProcess hook, passes each item to Process, and calls AfterProcess in a finally block.
 * Subclasses supply the item list and the per-item work. An item whose Process returns false is
 * logged and stored as a bad URL. Cancellation is rethrown to the scheduler, while any other
 * exception is logged and swallowed.
 */
using Serilog;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Infrastructure.Persistence.SocialMedia;
using ELVIREN.JaldeVio.Infrastructure.Services;

namespace ELVIREN.JaldeVio.Infrastructure.CronJobs;

public abstract class CronJobScraperBase(string expression, TimeZoneInfo timezone) : CronJobServiceBase(expression, timezone)
{
    public override void DoWork(CancellationToken ct = default)
    {
        try
        {
            ct.ThrowIfCancellationRequested();
            
            try
            {
                Log.Debug("{0} scrap started", GetType().Name);
                // GetItems runs before BeforeProcess, so the list cannot depend on that setup
                // hook. If GetItems throws, BeforeProcess is skipped but AfterProcess still runs.
                var items = GetItems();

                BeforeProcess();

                for (var attempt = 0; attempt < 3; attempt++)
                {
                    if (attempt > 0)
                    {
                        Log.Debug("Retrying failed items. Attempt: {0}", attempt + 1);
                    }

                    var index = 0;
                    var failedItems = new List<SocialMediaUrlModel>();
                    
                    foreach (var item in items)
                    {
                        // Cancellation is checked before each item, so a stop request ends the run
                        // between items, not in the middle of Process.
                        ct.ThrowIfCancellationRequested();
                        index++;
                        Log.Debug("({0}/{1}) Scraping started for {2}", index, items.Count, item.AccountID);
                        if (!Process(item))
                        {
                            Log.Warning("Bad Url: {0}", item.Url);
                            DatabaseAccess.Instance.InsertSocialMediaBadUrl(item);
                        }
                    }

                    if (failedItems.Count == 0)
                    {
                        break;
                    }

                    items = failedItems;
                }

                Log.Debug("{0} scrap complete", GetType().Name);
            }
            finally
            {
                AfterProcess();
            }
        }
        catch (OperationCanceledException)
        {
            // Ensure token propagates
            throw;
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to sync");
        }
    }

    protected virtual void BeforeProcess()
    {
    }

    protected virtual void AfterProcess()
    {
    }

    protected abstract IList<SocialMediaUrlModel> GetItems();
    protected abstract bool Process(SocialMediaUrlModel item);
}
