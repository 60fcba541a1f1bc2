/*
 * Loads stored accounts into a selectable list and, for each selected account, logs in to a remote
 * service and requests repair orders for a date range. Refresh fills Items from the data access on
 * a worker thread. Send walks the selected items in order, and each login's token feeds the order
 * request that follows it. Both commands can run only while IsBusy is false, and its setter
 * re-queries both. Errors from either command are logged, not thrown.
 */
using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;
using ELVIREN.JaldeVio.Infrastructure.Clients;
using ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;
using ELVIREN.JaldeVio.Presentation.WPF.Models.Shop4D;
using Prism.Commands;
using Prism.Mvvm;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels
{
    public class Shop4DViewModel : BindableBase
    {

        private readonly AccountInfoDataAccess _database;
        private readonly Shop4DClient _service;

        private bool _isBusy = false;
        public bool IsBusy
        {
            get => _isBusy;
            // CanExecuteChanged is raised only when the value actually changes, so bound buttons
            // re-evaluate !IsBusy at that moment. Without it they would keep their old enabled
            // state.
            set { if (this.SetProperty(ref _isBusy, value)) { this.RefreshCommand.RaiseCanExecuteChanged(); this.SendCommand.RaiseCanExecuteChanged(); } }
        }

        private AccountInfoBindableBase[] _items = null;
        public AccountInfoBindableBase[] Items
        {
            get => _items;
            set { this.SetProperty(ref _items, value); }
        }

        private bool _isAllSelected = false;
        public bool IsAllSelected
        {
            get => _isAllSelected;
            // Changing the flag pushes the same value into every current item. Items loaded later
            // by Refresh are not touched, and with no list only the flag changes.
            set { if (this.SetProperty(ref _isAllSelected, value)) { if (Items == null) { return; } foreach (var x in Items) { x.IsSelected = value; } } }
        }

        private DateTime _start = DateTime.Today;
        public DateTime Start
        {
            get => _start;
            set => this.SetProperty(ref _start, value);
        }

        private DateTime _end = DateTime.Today;
        public DateTime End
        {
            get => _end;
            set => this.SetProperty(ref _end, value);
        }

        public Shop4DViewModel(AccountInfoDataAccess database, Shop4DClient service)
        {
            _database = database;
            _service = service;
        }

        private DelegateCommand _refreshCommand;

        /// <summary>
        /// Created lazily on first access and then reused, so the IsBusy setter raises
        /// CanExecuteChanged on the same instance the view binds to.
        /// </summary>
        public DelegateCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy));

        /// <summary>
        /// No caller awaits an async void method, so exceptions must be caught here. The catch
        /// resets IsBusy so the commands do not stay disabled after a failure.
        /// </summary>
        private async void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;
                // The database call runs on the thread pool, and the await resumes on the UI
                // context before Items is assigned.
                var accounts = await Task.Run(() => _database.GetShop4DAccount());
                this.Items = accounts.Select(x => new AccountInfoBindableBase(x)).ToArray();
                IsBusy = false;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Log.Error(ex, "Failed to refresh");
            }
        }

        private DelegateCommand _sendCommand;

        public DelegateCommand SendCommand => _sendCommand ?? (_sendCommand = new DelegateCommand(ExecuteSendCommand, () => !IsBusy));

        private async void ExecuteSendCommand()
        {
            try
            {
                // With no list loaded or nothing selected, it returns without contacting the
                // service.
                if (Items == null || Items.Length == 0 || !Items.Any(x => x.IsSelected))
                {
                    return;
                }

                // The selection is copied first, so toggling items during the awaits does not
                // change which accounts are processed.
                var selectedItems = Items.Where(x => x.IsSelected).ToArray();

                var start = this.Start;
                var end = this.End;

                foreach (var item in selectedItems)
                {
                    // Accounts are handled one at a time. Any exception ends the loop for the
                    // remaining accounts, because the catch sits outside it.
                    var token = await Task.Run(() => _service.Login(item.CompanyId, item.Username, item.Password));
                    var repairOrderResponse = await Task.Run(() => _service.GetRepairOrders(token, this.Start, this.End));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Failed to send");
            }
        }

    }
}
