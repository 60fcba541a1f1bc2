/*
 * Backs a WPF screen that loads pending users from the local database, lets the operator select
 * some, and creates them on the remote service through the BeltariaClient singleton. Successful
 * creations are recorded in the database and dropped from the list. Refresh and Create follow one
 * pattern: raise IsBusy, open a new cancellation source, run the work on a thread-pool task, then
 * clear the flags, with failures logged and shown in a message box. IsBusy gates both commands and
 * resets Progress whenever it changes, while CanCancel gates the cancel command. A separate
 * command copies shops that exist on the remote service but not in the database.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Prism.Commands;
using Prism.Mvvm;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;
using ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using Serilog;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels
{
    public class BeltariaCreateUserViewModel : BindableBase
    {
        /// <summary>
        /// Reads pending users and known shops, records created users and inserts new shops.
        /// </summary>
        private readonly CsiDataAccess _database;

        public BeltariaCreateUserViewModel(CsiDataAccess database)
        {
            _database = database;
            // Lets FetchItems and CreateBeltariaUser clear, fill and remove Items from a worker thread
            // while the view is bound; without it WPF throws on cross-thread collection changes.
            BindingOperations.EnableCollectionSynchronization(Items, _syncLock);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this lock and Items already exist
        /// when collection synchronization is registered.
        /// </summary>
        private readonly object _syncLock = new object();
        /// <summary>
        /// Replaced on every refresh or create run and disposed when that run's using block ends;
        /// the cancel command acts on whichever instance is current.
        /// </summary>
        private CancellationTokenSource _cts;
        private bool _isBusy;
        private bool _canCancel;
        private int _progress;
        private bool _isAllSelected;
        private DelegateCommand _refreshCommand;
        private DelegateCommand _createCommand;
        private DelegateCommand _cancelCommand;
        private ObservableCollection<CreateBeltariaUserModel> _items = new ObservableCollection<CreateBeltariaUserModel>();
        private DelegateCommand _syncBeltariaShopCommand;

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                // SetProperty returns true only on an actual change. When CreateBeltariaUser sets
                // IsBusy to true while ExecuteCreateCommand already has, nothing happens, so
                // Progress is not reset a second time.
                if (SetProperty(ref _isBusy, value))
                {
                    Progress = 0;
                    RefreshCommand.RaiseCanExecuteChanged();
                    CreateCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool CanCancel
        {
            get => _canCancel;
            set
            {
                if (SetProperty(ref _canCancel, value))
                {
                    CancelCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Used as a 0–100 percentage; it returns to 0 whenever IsBusy flips.
        /// </summary>
        public int Progress { get => _progress; set => SetProperty(ref _progress, value); }

        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                // Pushes the value to every item. Ticking items one by one never updates this
                // flag.
                if (SetProperty(ref _isAllSelected, value))
                {
                    UpdateSelection(value);
                }
            }
        }

        public ObservableCollection<CreateBeltariaUserModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public DelegateCommand RefreshCommand
        {
            get
            {
                // Created once on first access. Its CanExecute is re-queried only when the IsBusy
                // setter raises CanExecuteChanged.
                return _refreshCommand ?? (_refreshCommand = new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy));
            }
        }

        private async void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;
                using (_cts = new CancellationTokenSource())
                {
                    CanCancel = true;
                    // FetchItems runs off the UI thread; its exceptions surface through the await
                    // into the catch below.
                    await Task.Run(FetchItems);
                    CanCancel = false;
                }
                // Reached only on success; the catch clears both flags when the work fails.
                IsBusy = false;
            }
            catch (Exception e)
            {
                CanCancel = false;
                IsBusy = false;
                Log.Error(e, "Failed to refresh credentials");
                MessageBox.Show(e.Message, "Failed to refresh credentials", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void FetchItems()
        {
            // Only two coarse steps are reported, 5 before the query and 95 after it.
            Progress = 5;
            var list = _database.GetBeltariaUsersToCreate();
            Progress = 95;
            // Replaces the whole list, so rows the user had selected are lost on refresh.
            Items.Clear();
            Items.AddRange(list);
        }

        public DelegateCommand CreateCommand
        {
            get
            {
                return _createCommand ?? (_createCommand = new DelegateCommand(ExecuteCreateCommand,
                    () => !IsBusy));
            }
        }

        private async void ExecuteCreateCommand()
        {
            try
            {
                IsBusy = true;
                using (_cts = new CancellationTokenSource())
                {
                    CanCancel = true;
                    await Task.Run(CreateBeltariaUser);
                    CanCancel = false;
                }
                IsBusy = false;
            }
            catch (Exception e)
            {
                CanCancel = false;
                IsBusy = false;
                Log.Error(e, "Failed to create emails");
                MessageBox.Show(e.Message, "Failed to create emails", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void CreateBeltariaUser()
        {
            // An empty list ends the run silently, with no message.
            if (Items == null || Items.Count == 0)
            {
                return;
            }

            // A snapshot is needed because the loop removes entries from Items, and enumerating
            // Items directly while removing would throw.
            var selectedItems = Items.Where(x => x.IsSelected).ToList();
            if (selectedItems.Count == 0)
            {
                MessageBox.Show("No item selected. Please select at least one item to create user",
                    "No item selected", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            IsBusy = true;
            Progress = 1;
            var count = 0;

            var username = "SAMPLEUSER";
            var pwd = "<BELTARIA_PASSWORD>";
            // One login covers the whole batch, and the logout follows the loop. A login failure
            // propagates to the catch in ExecuteCreateCommand.
            BeltariaClient.Instance.Login(username, pwd);

            foreach (var item in selectedItems)
            {
                try
                {
                    count++;
                    // Integer arithmetic, counted before the item is sent. With 3 items:
                    // 5+95/3=36, 5+190/3=68, 5+285/3=100.
                    Progress = 5 + ((count * 95) / selectedItems.Count);

                    // Each user gets exactly one club holding a single shop taken from item.Shops;
                    // Level is fixed at 1 and Active at true.
                    var model = new CreateNewUserModel()
                    {
                        Username = item.Username,
                        Active = true,
                        ClubCode = item.Club,
                        Clubs = new List<Club>()
                        {
                            new Club()
                            {
                                ClubCode = item.Club,
                                Shops = new List<string>() {item.Shops}
                            }
                        },
                        Comments = null,
                        Email = item.Email,
                        FirstName = item.FirstName,
                        LastName = item.LastName,
                        Level = 1,
                        MemberNumber = item.MemberNumber,
                        PhoneNumber = item.PhoneNumber,
                        Role = item.Role
                    };

                    BeltariaClient.Instance.CreateNewUser(model);

                    // Runs only after CreateNewUser returns without throwing, so only users
                    // created remotely are marked and removed. Failed rows stay listed and
                    // selected for another try.
                    _database.SetBeltariaUserAsCreated(item.Username);
                    Items.Remove(item);
                }
                catch (Exception e)
                {
                    // A failure on one user is logged and skipped so the rest of the batch still
                    // runs.
                    Log.Error(e, "Failed to create email for {0}", item.Username);
                    continue;
                }
            }

            BeltariaClient.Instance.LogOut();
            IsBusy = false;
        }

        private void UpdateSelection(bool value)
        {
            if (Items == null || Items.Count == 0)
            {
                return;
            }

            foreach (var item in Items)
            {
                item.IsSelected = value;
            }
        }

        public DelegateCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand =
                    new DelegateCommand(ExecuteCancelCommand, () => CanCancel));
            }
        }

        private void ExecuteCancelCommand()
        {
            // Disables the cancel button right away, before the source is signalled.
            CanCancel = false;
            _cts?.Cancel();
        }

        public DelegateCommand SyncBeltariaShopCommand
        {
            get
            {
                // No CanExecute predicate, so this command stays enabled even while IsBusy is
                // true.
                return _syncBeltariaShopCommand ?? (_syncBeltariaShopCommand = new DelegateCommand(ExecuteSyncBeltariaShopCommand));
            }
        }

        private async void ExecuteSyncBeltariaShopCommand()
        {
            try
            {
                IsBusy = true;
                await Task.Run(() =>
                {

                    var username = "SAMPLEUSER";
                    var pwd = "<BELTARIA_PASSWORD>";
                    BeltariaClient.Instance.Login(username, pwd);
                    var initialUser = BeltariaClient.Instance.GetInitialUser();

                    // Flattens the shop values of every club on the initial user into one list.
                    var onBeltariaShops = initialUser.Clubs.SelectMany(x => x.Value.Shops.Values).ToList();
                    BeltariaClient.Instance.LogOut();

                    var inDbShops = _database.GetShopsForCompare().ToList();

                    // Set difference under ShopDetailComparer's equality. Except also yields
                    // distinct elements, so a shop repeated across clubs is inserted at most once.
                    var newShops = onBeltariaShops.Except(inDbShops, new ShopDetailComparer()).ToList();

                    _database.InsertShops(newShops);
                });
            }
            catch (Exception e)
            {
                // Unlike the other commands, a failure here is only logged and never shown to the
                // user.
                Log.Error(e, "Failed to sync beltaria shop");
            }
            finally
            {
                // Runs on both success and failure, so the screen never stays busy after a sync.
                IsBusy = false;
            }
        }
    }
}
