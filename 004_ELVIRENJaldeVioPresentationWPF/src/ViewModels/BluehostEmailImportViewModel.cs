/*
 * Loads stored credentials into a bindable list and, for the rows the user selects, drives a
 * Chrome browser through the hosting control panel to create each mailbox, recording every success
 * in the database. Both commands share one flow: set IsBusy, create a fresh
 * CancellationTokenSource, run the work on a pool thread with Task.Run, then clear the flags,
 * logging and showing any exception in a message box. IsBusy gates Refresh and Create, and
 * CanCancel gates Cancel. Items is touched by both the UI and the background work, which is why
 * the constructor registers it for collection synchronization.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Prism.Commands;
using Prism.Mvvm;
using ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using ELVIREN.JaldeVio.Infrastructure.Utils;
using SeleniumExtras.WaitHelpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels
{
    internal class BluehostEmailImportViewModel : BindableBase
    {
        #region Fields
        /// <summary>
        /// Source for both the credential list and the record of mailboxes created.
        /// </summary>
        private readonly CsiDataAccess _database;

        /// <summary>
        /// Replaced on each command run and disposed when that run leaves its using block; Cancel
        /// signals only whichever instance is current.
        /// </summary>
        private CancellationTokenSource? _cts;
        private bool _isBusy;
        private bool _canCancel;
        private int _progress;
        private bool _isAllSelected;

        private DelegateCommand? _refreshCommand;
        private DelegateCommand? _createCommand;
        private DelegateCommand? _cancelCommand;
        #endregion

        #region Properties
        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                // Only a real change raises the command updates and resets Progress to 0, so each
                // run starts and ends at zero; assigning the same value again does nothing.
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
            get { return _canCancel; }
            set
            {
                // CancelCommand's CanExecute reads this flag, so it must be re-evaluated whenever
                // the flag changes.
                if (SetProperty(ref _canCancel, value))
                {
                    CancelCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public int Progress
        {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Only an actual change pushes the value to every row, so re-assigning the same
                // value leaves individual row choices untouched.
                if (SetProperty(ref _isAllSelected, value))
                {
                    UpdateSelection(value);
                }
            }
        }

        private ObservableCollection<BindableCredentialModel> _items = new();
        public ObservableCollection<BindableCredentialModel> Items
        {
            get { return _items; }
            set { SetProperty(ref _items, value); }
        }
        private readonly object _syncLock = new();
        #endregion

        #region Constructor

        public BluehostEmailImportViewModel(CsiDataAccess database)
        {
            _database = database;
            // Registers the lock with WPF binding so views bound to Items can take the Clear,
            // AddRange and Remove calls made on Task.Run threads; the registration applies to this
            // collection instance.
            BindingOperations.EnableCollectionSynchronization(Items, _syncLock);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created lazily on first access; CanExecute is false while busy, so Refresh and Create
        /// cannot run at the same time.
        /// </summary>
        public DelegateCommand RefreshCommand => _refreshCommand ??= new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy);
        private async void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;
                // The using disposes the source when the await completes or throws; CanCancel is
                // raised only once the source exists, so Cancel has something to signal.
                using (_cts = new CancellationTokenSource())
                {
                    CanCancel = true;
                    await Task.Run(FetchItems);
                    CanCancel = false;
                }

                IsBusy = false;
            }
            catch (Exception ex)
            {
                // As an async void method it must handle its own failures; both flags are cleared
                // here because the reset lines after the await are skipped on an exception.
                CanCancel = false;
                IsBusy = false;
                Serilog.Log.Error(ex, "Failed to refresh credentials");
                MessageBox.Show(ex.Message, "Failed to refresh credentials", MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        private void FetchItems()
        {
            Progress = 5;
            // The Select is deferred, so the BindableCredentialModel wrappers are built while
            // AddRange enumerates, after Clear has emptied the list.
            var dbItems = _database.GetBluehostCredentials()
                .Select(x => new BindableCredentialModel(x));
            Progress = 95;
            Items.Clear();

            Items.AddRange(dbItems);
        }

        public DelegateCommand CreateCommand => _createCommand ??= new DelegateCommand(ExecuteCreateCommand, () => !IsBusy);
        private async void ExecuteCreateCommand()
        {
            try
            {
                IsBusy = true;
                using (_cts = new CancellationTokenSource())
                {
                    CanCancel = true;
                    await Task.Run(CreateEmails);
                    CanCancel = false;
                }

                IsBusy = false;
            }
            catch (Exception ex)
            {
                CanCancel = false;
                IsBusy = false;
                Serilog.Log.Error(ex, "Failed to create emails");
                MessageBox.Show(ex.Message, "Failed to create emails", MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        private void CreateEmails()
        {
            // With nothing loaded the method returns before any browser is started.
            if (Items == null || Items.Count == 0)
            {
                return;
            }

            // ToList takes a snapshot, so the Items.Remove calls inside the loop do not disturb
            // the iteration.
            var selectedItems = Items.Where(x => x.IsSelected).ToList();
            if (selectedItems.Count == 0)
            {
                MessageBox.Show("No item selected. Please select at least one item to create email", "No item selected",
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return;
            }
            // Already true when reached through ExecuteCreateCommand, so SetProperty sees no
            // change and Progress is not reset here.
            IsBusy = true;

            // The driver is disposed at the end of this block, including when sign-in or page
            // loading throws.
            using (var driver = SeleniumUtils.GetChromeWebDriver())
            {
                Progress = 1;

                driver.Navigate().GoToUrl("https://my.bluehost.com/web-hosting/cplogin");
                driver.FindElement(By.Id("ldomain")).SendKeys("sampleaccount");
                var passBox = driver.FindElement(By.Id("lpass"));
                passBox.SendKeys("<bluehost-password>");
                passBox.Submit();

                Progress = 3;

                driver.Navigate().GoToUrl("https://my.bluehost.com//web-hosting/cplogin?goto_uri=/frontend/bluehost/email_accounts/index.html#/list");

                // One wait with a 300 second limit serves every lookup below; Until polls its
                // condition and throws when the time runs out.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(300));
                var btnCreateEmail = wait.Until(ExpectedConditions.ElementExists(By.Id("btnCreateEmailAccount")));

                // Clicking opens the create form that the loop below fills in once per item.
                btnCreateEmail = wait.Until(ExpectedConditions.ElementToBeClickable(btnCreateEmail));
                btnCreateEmail.Click();

                Progress = 5;

                // Starting empty forces the domain picker to be set for the first item.
                var prevDomain = "";
                int counter = 1;

                foreach (var item in selectedItems)
                {
                    try
                    {
                        // Integer arithmetic: with 4 selected items, counter 1 gives 5 + 95/4 = 28
                        // and counter 4 gives 5 + 380/4 = 100. Counter advances only in the log
                        // call after a successful item, so a failed item leaves the next one on
                        // the same value.
                        Progress = 5 + (counter * 95 / selectedItems.Count);

                        // An address without '@' makes splitted[1] throw; the catch below logs it,
                        // moves on and leaves that row in Items.
                        var splitted = item.BELTARIAEmail.Split('@');
                        // The picker is changed only when the domain differs from the last
                        // successful one: for items on domains X, X, Y it is set for the first and
                        // third items only.
                        if (!prevDomain.Equals(splitted[1]))
                        {
                            var ddlDomain = wait.Until(ExpectedConditions.ElementExists(By.Id("ddlDomain_chosen")));
                            ddlDomain = wait.Until(ExpectedConditions.ElementToBeClickable(ddlDomain));
                            ddlDomain.Click();

                            // Typing the domain into the picker's search box and pressing Enter
                            // selects it.
                            wait.Until(ExpectedConditions.ElementIsVisible(
                                    By.XPath("//*[@id=\"ddlDomain_chosen\"]/div/div/input")))
                                .SendKeys($"{splitted[1]}{Keys.Enter}");
                            driver.FindElement(By.Id("stay")).Click();
                        }

                        var userName = driver.FindElement(By.Id("txtUserName"));
                        // Cleared first so text left from the previous item is not appended to.
                        userName.Clear();
                        userName.SendKeys(splitted[0]);

                        var password = driver.FindElement(By.Id("txtEmailPassword"));
                        password.Clear();
                        password.SendKeys(item.EmailPassword);

                        btnCreateEmail = driver.FindElement(By.Id("btnCreateEmailAccount"));
                        wait.Until(ExpectedConditions.ElementToBeClickable(btnCreateEmail));

                        btnCreateEmail.Click();

                        // Waiting for the button to become clickable again after the click holds
                        // the loop until the page is ready for the next entry, before the address
                        // is recorded.
                        wait.Until(ExpectedConditions.ElementToBeClickable(btnCreateEmail));

                        // Reached only after every step above succeeded; an exception earlier
                        // leaves no database entry for this item.
                        _database.InsertEmailCreated(item.BELTARIAEmail);

                        // Set only on success, so the comparison always refers to the last mailbox
                        // actually created.
                        prevDomain = splitted[1];

                        var lblAvailable = driver.FindElement(By.Id("lblAvailable")).Text;
                        var lblUsed = driver.FindElement(By.Id("lblUsed")).Text;

                        Serilog.Log.Debug("({0}/{1})-{2}: {3}/{4} Available", counter++, selectedItems.Count, splitted[0], lblUsed, lblAvailable);
                        // Removing the row marks success in the list; failed rows stay, still
                        // selected, for another run.
                        Items.Remove(item);
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, "Failed to create email for {0}", item.BELTARIAEmail);
                    }
                }

                // Pauses before the driver is disposed and the browser closes.
                Thread.Sleep(2500);
            }
        }
        /// <summary>
        /// Called only from the IsAllSelected setter after its value changes; sets IsSelected on
        /// every loaded row.
        /// </summary>
        private void UpdateSelection(bool value)
        {
            if (Items == null || Items.Count == 0)
            {
                return;
            }
            foreach (var model in Items)
            {
                model.IsSelected = value;
            }
        }
        #endregion

        #region Cancel Command
        /// <summary>
        /// Clears the flag first so the button disables at once, then signals the current token
        /// source.
        /// </summary>
        public DelegateCommand CancelCommand => _cancelCommand ??= new DelegateCommand(ExecuteCancelCommand, () => CanCancel);
        private void ExecuteCancelCommand()
        {
            CanCancel = false;
            _cts?.Cancel();
        }
        #endregion
    }
}
