/*
 * Copies repair-order data from the ShopBoss service into the local database for the selected
 * accounts. RefreshCommand loads the ShopBoss accounts on a worker thread into Items, where the
 * user ticks rows or uses IsAllSelected. SendCommand then takes each ticked account, reads the
 * records already stored for its BigID, and downloads invoices in windows of DaysInterval days
 * from StartDate to EndDate. LoadInvoice and GetFieldValueByName turn each repairorder node into a
 * customer, a vehicle and a repair order. Records already stored are dropped, the rest are
 * inserted, and the summed insert counts are shown. IsBusy disables both commands while either one
 * runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.ShopBoss;
using ELVIREN.JaldeVio.Infrastructure.Clients;
using ELVIREN.JaldeVio.Infrastructure.Services;
using ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;
using ELVIREN.JaldeVio.Presentation.WPF.Models.ShopBoss;
using Prism.Commands;
using Prism.Mvvm;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels
{
    public class ShopBossSyncViewModel : BindableBase
    {
        private readonly AutoRepairSMSTransferInfoDataAccess _database;
        private readonly ShopBossClient _client;
        private readonly AccountInfoDataAccess _accounts;

        public ShopBossSyncViewModel(AutoRepairSMSTransferInfoDataAccess database,
            ShopBossClient client,
            AccountInfoDataAccess accounts)
        {
            _database = database;
            _client = client;
            _accounts = accounts;
        }


        /// <summary>
        /// Window length in days for each invoice download; the loop in ExecuteSendCommand uses it
        /// to split the date range.
        /// </summary>
        private int _daysInterval = 7;

        /// <summary>
        /// The range defaults to the fifteen days ending today. Both dates are taken when the view
        /// model is built, not when Send runs.
        /// </summary>
        private System.DateTime _startDate = System.DateTime.Today.AddDays(-15);
        private System.DateTime _endDate = System.DateTime.Today;

        private DelegateCommand _refreshCommand;
        private DelegateCommand _sendCommand;

        private IEnumerable<AccountDetailBindableBase> _items;
        private bool _isAllSelected;
        private bool _isBusy;

        public IEnumerable<AccountDetailBindableBase> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                // Selection is pushed to the rows only when the value actually changes. With no
                // rows the flag is still stored, but nothing else happens.
                if (SetProperty(ref _isAllSelected, value))
                {
                    if (Items == null || !Items.Any()) return;

                    foreach (var item in Items)
                    {
                        item.IsSelected = value;
                    }
                }
            }
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    // Both commands use !IsBusy as their CanExecute, so they must re-query
                    // whenever this flag flips. Without that, buttons would stay enabled during a
                    // run or disabled after it.
                    SendCommand.RaiseCanExecuteChanged();
                    RefreshCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public int DaysInterval
        {
            get => _daysInterval;
            set => SetProperty(ref _daysInterval, value);
        }

        public System.DateTime StartDate
        {
            get => _startDate;
            set => SetProperty(ref _startDate, value);
        }

        public System.DateTime EndDate
        {
            get => _endDate;
            set => SetProperty(ref _endDate, value);
        }

        public DelegateCommand RefreshCommand
            => _refreshCommand ??= new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy);

        /// <summary>
        /// Nothing awaits this async void handler, so every exception must be caught here. IsBusy
        /// is reset on both the success path and the failure path so the commands become usable
        /// again.
        /// </summary>
        private async void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;
                // The account query runs on the thread pool, and its result replaces Items as a
                // whole, which resets the list the user selects from.
                Items = await System.Threading.Tasks.Task.Run(_accounts.GetShopBossAccounts);
                IsBusy = false;
            }
            catch (System.Exception e)
            {
                IsBusy = false;
                MessageBoxService.Instance.LogAndShowError(e, "Failed to refresh");
            }
        }

        public DelegateCommand SendCommand
            => _sendCommand ??= new DelegateCommand(ExecuteSendCommand, () => !IsBusy);

        private async void ExecuteSendCommand()
        {
            try
            {
                // Snapshot of the ticked rows, so ticking or unticking during the awaits below
                // does not change which accounts get processed.
                var items = Items?.Where(x => x.IsSelected).ToArray();
                if (items == null || items.Length == 0)
                {
                    MessageBoxService.Instance.ShowError("No items selected. Please select at least one item to send data",
                        "No item selected");
                    return;
                }

                // The loop uses these copies, so editing the date pickers during a run does not
                // move its range.
                var startRange = StartDate;
                var endRange = EndDate;

                if (StartDate > EndDate)
                {
                    MessageBoxService.Instance.ShowInformation(
                        $"Start date ({StartDate.ToShortDateString()}) is greater than End date ({EndDate.ToShortDateString()})",
                        "Start date is greater than end date");
                    return;
                }

                // Set only after both checks pass, so the early returns above leave the commands
                // enabled.
                IsBusy = true;

                var newCustomers = 0;
                var newVehicles = 0;
                var newRepairOrders = 0;

                foreach (var item in items)
                {
                    // Every account starts again at the beginning of the range, with its first
                    // window capped at the range end.
                    var start = startRange;
                    var end = start.AddDays(DaysInterval);
                    if (end > endRange)
                        end = endRange;

                    // Each pushed property is attached to log events written inside its using
                    // block and removed when the block ends. The nested blocks below tag every
                    // message with the account, the counts and the current window.
                    using (Serilog.Context.LogContext.PushProperty("BigID", item.BigID))
                    using (Serilog.Context.LogContext.PushProperty("ShopBossShopID", item.ShopBossShopID))
                    {
                        // Stored records are read once per account, before any window, and
                        // materialized with ToList on the thread pool. Every window of this
                        // account is compared against this same set.
                        var customerIds = await System.Threading.Tasks.Task.Run(() =>
                            _database.GetCustomerIDs(
                                item.BigID).ToList());
                        var repairOrderIds = await System.Threading.Tasks.Task.Run(() =>
                            _database.GetRepairOrderIds(
                                item.BigID).ToList());
                        var vehicleIds = await System.Threading.Tasks.Task.Run(() =>
                            _database.GetVehicleIds(
                                item.BigID).ToList());

                        using (Serilog.Context.LogContext.PushProperty("ServerCustomers", customerIds.Count))
                        using (Serilog.Context.LogContext.PushProperty("ServerVehicles", vehicleIds.Count))
                        using (Serilog.Context.LogContext.PushProperty("ServerRepairOrders", repairOrderIds.Count))
                        {
                            Serilog.Log.Debug("Server data fetched");

                            // Trace with the defaults (start T-15, end T, DaysInterval 7):
                            // requests cover T-15..T-8, then T-8..T-1, then T-1..T after the last
                            // end is clamped, and the loop ends when start reaches T. Consecutive
                            // windows share their boundary date. When StartDate equals EndDate, a
                            // single request with equal start and end is made.
                            while (true)
                            {
                                using (Serilog.Context.LogContext.PushProperty("StartDate", start))
                                using (Serilog.Context.LogContext.PushProperty("EndDate", end))
                                {
                                    Serilog.Log.Debug("Downloading invoices");

                                    // Each download runs on the thread pool with the account's
                                    // ShopBoss shop ID and key.
                                    var xml = await System.Threading.Tasks.Task.Run(() =>
                                        _client.GetInvoices(item.ShopBossShopID,
                                            item.ShopBossKey,
                                            start,
                                            end));

                                    var customers = new List<CustomerModel>();
                                    var vehicles = new List<VehicleModel>();
                                    var repairOrders = new List<RepairOrderModel>();

                                    // A null document, or one without repairorder nodes, counts as
                                    // an empty window: nothing is inserted, but the loop still
                                    // moves on.
                                    if (!LoadInvoice(xml, customers, vehicles, repairOrders, item.BigID))
                                    {
                                        Serilog.Log.Debug("No local data");
                                    }
                                    else
                                    {
                                        using (Serilog.Context.LogContext.PushProperty("LocalCustomers",
                                                   customers.Count))
                                        using (Serilog.Context.LogContext.PushProperty("LocalVehicles",
                                                   vehicles.Count))
                                        using (Serilog.Context.LogContext.PushProperty("LocalRepairOrders",
                                                   repairOrders.Count))
                                        {
                                            Serilog.Log.Debug("Local data fetched");

                                            // Except keeps only the entries the comparer does not
                                            // find in the stored set. It returns each distinct
                                            // entry once, so repeats within this window collapse
                                            // as well.
                                            var uniqueCustomers = customers.Except(customerIds,
                                                    new CustomerEqualityComparer())
                                                .ToList();
                                            var uniqueVehicles = vehicles.Except(vehicleIds, new VehicleEqualityComparer())
                                                .ToList();
                                            var uniqueRepairOrders = repairOrders.Except(repairOrderIds,
                                                    new RepairOrderEqualityComparer())
                                                .ToList();

                                            using (Serilog.Context.LogContext.PushProperty("UniqueCustomers",
                                                       uniqueCustomers.Count))
                                            using (Serilog.Context.LogContext.PushProperty("UniqueVehicles",
                                                       uniqueVehicles.Count))
                                            using (Serilog.Context.LogContext.PushProperty("UniqueRepairOrders",
                                                       uniqueRepairOrders.Count))
                                            {
                                                Serilog.Log.Debug("Unique data compared");

                                                // Inserts run on the calling context, not the thread
                                                // pool. Each returns the number of rows it reports
                                                // inserted, which feeds the totals.
                                                var insertedCustomers = _database.InsertCustomers(uniqueCustomers);
                                                var insertedVehicles = _database.InsertVehicles(uniqueVehicles);
                                                var insertedRepairOrders = _database.InsertRepairOrders(uniqueRepairOrders);

                                                using (Serilog.Context.LogContext.PushProperty("InsertedCustomers",
                                                           insertedCustomers))
                                                using (Serilog.Context.LogContext.PushProperty("InsertedVehicles",
                                                           insertedVehicles))
                                                using (Serilog.Context.LogContext.PushProperty("InsertedRepairOrders",
                                                           insertedRepairOrders))
                                                {
                                                    Serilog.Log.Debug("Inserted to database");

                                                    newCustomers += insertedCustomers;
                                                    newVehicles += insertedVehicles;
                                                    newRepairOrders += insertedRepairOrders;
                                                }
                                            }
                                        }
                                    }
                                }

                                start = end;
                                end = start.AddDays(DaysInterval);

                                // Checked after advancing, so the window ending exactly at the
                                // range end is still processed before the loop stops.
                                if (start >= endRange)
                                    break;

                                // Clamps the final window so no request reaches past the chosen
                                // end date.
                                if (end > endRange)
                                    end = endRange;
                            }
                        }
                    }
                }

                IsBusy = false;

                // Totals add up every window of every processed account.
                MessageBoxService.Instance.ShowInformation(
                    $"New Customer: {newCustomers},{System.Environment.NewLine}New Vehicles: {newVehicles},{System.Environment.NewLine}New Repair Orders: {newRepairOrders}",
                    "Send data successful");
            }
            catch (System.Exception e)
            {
                // Any failure stops the remaining accounts and windows. Rows inserted before it
                // stay in the database, and the totals gathered so far are not shown.
                IsBusy = false;
                MessageBoxService.Instance.LogAndShowError(e, "Failed to send");
            }
        }

        /// <summary>
        /// Fields are child nodes whose text is the field name and whose value attribute holds the
        /// data. The first child whose text matches, ignoring case, wins: for a child with text
        /// CustomerID and value="42", asking for "customerid" returns "42". A missing child or a
        /// missing attribute gives an empty string rather than null.
        /// </summary>
        private string GetFieldValueByName(IEnumerable<XmlNode> nodes, string fieldName)
        {
            var node = nodes.FirstOrDefault(x => x.InnerText.Equals(fieldName, System.StringComparison.OrdinalIgnoreCase));
            if (node == null)
                return string.Empty;

            var attribute = node.Attributes["value"];
            if (attribute == null)
                return string.Empty;

            return attribute.Value;
        }

        /// <summary>
        /// Appends to the caller's lists. Returns false only for a null document or one with no
        /// repairorder elements, which the caller treats as an empty window.
        /// </summary>
        private bool LoadInvoice(
            XmlDocument xml,
            IList<CustomerModel> customers,
            IList<VehicleModel> vehicles,
            IList<RepairOrderModel> repairOrders,
            string bigId)
        {
            if (xml == null)
                return false;

            // The XPath finds repairorder elements at any depth, and the element name match is
            // case-sensitive.
            var nodes = xml.SelectNodes("//repairorder");
            if (nodes == null || nodes.Count == 0)
                return false;

            foreach (XmlNode node in nodes)
            {
                // Materialized once, because every node is searched again for each field lookup
                // below.
                var allChildNodes = node.ChildNodes.Cast<XmlNode>().ToList();

                // Each repairorder yields exactly one customer, one vehicle and one repair order,
                // all stamped with the account's BigID and IsDone false. CustomerID ties all three
                // together, and VehID ties the vehicle to the repair order.
                var customer = new CustomerModel()
                {
                    BigID = bigId,
                    CellPhone = GetFieldValueByName(allChildNodes, "CellPhone"),
                    CustomerAddress = GetFieldValueByName(allChildNodes, "CustomerAddress"),
                    CustomerCity = GetFieldValueByName(allChildNodes, "customercity"),
                    CustomerFirst = GetFieldValueByName(allChildNodes, "customerfirst"),
                    CustomerID = GetFieldValueByName(allChildNodes, "CustomerID"),
                    CustomerLast = GetFieldValueByName(allChildNodes, "customerlast"),
                    CustomerPhone = GetFieldValueByName(allChildNodes, "CustomerPhone"),
                    CustomerState = GetFieldValueByName(allChildNodes, "customerstate"),
                    CustomerZip = GetFieldValueByName(allChildNodes, "customerzip"),
                    Email = GetFieldValueByName(allChildNodes, "email"),
                    IsDone = false,
                };
                customers.Add(customer);
                

                var vehicle = new VehicleModel()
                {
                    BigID = bigId,
                    IsDone = false,
                    CustomerID = GetFieldValueByName(allChildNodes, "CustomerID"),
                    VehEngine = GetFieldValueByName(allChildNodes, "VehEngine"),
                    VehID = GetFieldValueByName(allChildNodes, "VehID"),
                    VehLicense = GetFieldValueByName(allChildNodes, "vehlicense"),
                    VehMake = GetFieldValueByName(allChildNodes, "vehmake"),
                    VehModel = GetFieldValueByName(allChildNodes, "vehmodel"),
                    VehState = GetFieldValueByName(allChildNodes, "vehstate"),
                    VehYear = GetFieldValueByName(allChildNodes, "vehyear"),
                    Vin = GetFieldValueByName(allChildNodes, "Vin"),
                };
                vehicles.Add(vehicle);

                var repairOrder = new RepairOrderModel()
                {
                    BigID = bigId,
                    IsDone = false,
                    CustomerID = GetFieldValueByName(allChildNodes, "CustomerID"),
                    DateIn = GetFieldValueByName(allChildNodes, "DateIn"),
                    MilesOut = GetFieldValueByName(allChildNodes, "MilesOut"),
                    ROID = GetFieldValueByName(allChildNodes, "ROID"),
                    TimeIn = GetFieldValueByName(allChildNodes, "TimeIn"),
                    TotalRO = GetFieldValueByName(allChildNodes, "TotalRO"),
                    VehicleMiles = GetFieldValueByName(allChildNodes, "VehicleMiles"),
                    VehID = GetFieldValueByName(allChildNodes, "VehID"),
                };
                repairOrders.Add(repairOrder);
            }

            return true;
        }
    }
}
