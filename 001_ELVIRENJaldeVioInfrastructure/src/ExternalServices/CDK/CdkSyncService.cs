/*
 * Pulls customers, help employees and service repair orders for one account from the CDK client
 * and stores each batch through the data-access layer. Each feed reads its sync record by a feed
 * key and picks either a full fetch or a since-last-sync fetch. Repair orders are fetched and
 * inserted once per window from GetDateRange.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Domain.Interfaces;
using Serilog;

namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

public class CdkSyncService
{
    private readonly CdkDataAccess _database;
    private readonly CdkClient _service;

    /// <summary>
    /// Read from the client's config on each access.
    /// </summary>
    private string AccountID => _service._config.AccountId;

    public CdkSyncService(IConfiguration configuration)
    {
        _service = new CdkClient(configuration);
        _database = new CdkDataAccess(configuration);
        _service.EnableCaching();
    }

    public void BeginSync()
    {
        // There is no exception handling here, so a failure in one feed stops the feeds after it.
        BeginCustomerSync();
        BeginHelpEmployeeSync();
        BeginServiceRepairOrderSync();
    }

    public void BeginServiceRepairOrderSync(int syncIntervalInMonth = 1)
    {
        var syncData = _database.GetSyncData(AccountID, "CDK_SROD");
        // This is decided once before the loop, so every window in this run uses the same call:
        // the history call when the record is missing or its bulk load is not complete, and the
        // closed-orders call otherwise.
        var bulkSync = syncData is null || !syncData.BulkComplete;
        // MinValue makes GetDateRange begin with one catch-up window that ends at its fixed
        // cutoff.
        var syncDate = syncData?.SyncDate ?? DateTime.MinValue;
        foreach (var dateRange in GetDateRange(syncDate, syncIntervalInMonth))
        {
            var serviceROs = Enumerable.Empty<ServiceROAdapter>().ToList();
            if (bulkSync)
            {
                // Each request end is the window end plus one minute, so neighbouring requests
                // overlap by a minute; the insert below gets the plain window end.
                var response =
                    _service.GetServiceRepairOrderHistory(dateRange.Key,
                        dateRange.Value.AddMinutes(1));

                if (response is not null && response.ServiceRepairOrderHistory is not null &&
                    response.ServiceRepairOrderHistory.Length != 0)
                    serviceROs = response.ServiceRepairOrderHistory.Select(x => ServiceROAdapter.Adapt(x)).ToList();
            }
            else
            {
                var closedResponse =
                    _service.GetServiceRepairOrderClosed(dateRange.Key,
                        dateRange.Value.AddMinutes(1));

                if (closedResponse is not null && closedResponse.ServiceRepairOrderHistory is not null &&
                    closedResponse.ServiceRepairOrderHistory.Length != 0)
                    serviceROs = closedResponse.ServiceRepairOrderHistory.Select(x => ServiceROAdapter.Adapt(x))
                        .ToList();
            }

            // Runs for every window; a window that returned no rows passes an empty list, which
            // inserts nothing and leaves the stored sync date as it was.
            _database.InsertServiceRepairOrder(serviceROs, AccountID, syncData, dateRange.Value);
        }
    }

    public void BeginHelpEmployeeSync()
    {
        Log.Debug("Beginning help employee sync");
        var syncData = _database.GetSyncData(AccountID, "CDK_HelpEmp");
        // No record means a first run and a full fetch; otherwise only changes since the stored
        // sync date are fetched.
        var helpEmployee = syncData switch
        {
            null => _service.GetHelpEmployeeBulk(),
            _ => _service.GetHelpEmployeeDelta(syncData.SyncDate)
        };

        _database.InsertHelpEmployees(helpEmployee, AccountID, syncData);
        Log.Debug("Help employee sync complete");
    }

    public void BeginCustomerSync()
    {
        Log.Debug("Syncing cdk customers for {0}", AccountID);

        var syncData = _database.GetSyncData(AccountID, "CDK_Customers");
        var customers = syncData switch
        {
            null => _service.GetCustomersBulk(),
            _ => _service.GetCustomersDelta(syncData.SyncDate)
        };
        _database.InsertCustomers(customers, AccountID, syncData);
        Log.Debug("Customers sync Complete");
    }

    /// <summary>
    /// Yields back-to-back windows of interval months, each capped at now, and always yields at
    /// least one. Example with interval 1 and a start 40 days ago: the first window runs from the
    /// start to one month later, the second from there to now, and then the loop ends.
    /// </summary>
    public IEnumerable<KeyValuePair<DateTime, DateTime>> GetDateRange(DateTime startDate,
        int interval)
    {
        var now = DateTime.Now;
        var start = startDate;
        var end = startDate.AddMonths(interval);
        if (start == DateTime.MinValue) end = new DateTime(2000, 1, 1);
        if (end > now) end = now;

        do
        {
            yield return new KeyValuePair<DateTime, DateTime>(start, end);
            start = end;
            end = start.AddMonths(interval);
            // Every window is capped at now, and the loop stops once a window's start reaches
            // now.
            if (end > now) end = now;
        } while (start < now);
    }
}
