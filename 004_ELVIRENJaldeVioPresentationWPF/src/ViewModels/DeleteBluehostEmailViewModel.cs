/*
 * Lists the mailboxes recorded as created and, for the rows the user selects, drives a Chrome
 * browser through the hosting control panel to find and delete each one, then removes its database
 * record. The command flow, busy and cancel flags and shared Items collection follow the same
 * pattern as the import view model: IsBusy gates Refresh and Delete, CanCancel gates Cancel, and
 * the work runs on a pool thread through Task.Run, with failures logged and shown in a message
 * box. Each deletion is a search, a row checkbox, and a delete-and-confirm sequence. A search that
 * finds no row counts as already deleted.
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
    public class DeleteBluehostEmailViewModel : BindableBase
    {
        #region Fields
        /// <summary>
        /// Supplies the created-mailbox list and removes records once a mailbox is gone.
        /// </summary>
        private readonly CsiDataAccess _database;

        /// <summary>
        /// A new source per run, disposed when that run's using block ends; Cancel signals only the
        /// current one.
        /// </summary>
        private CancellationTokenSource? _cts;
        private bool _isBusy;
        private bool _canCancel;
        private int _progress;
        private bool _isAllSelected;

        private DelegateCommand? _refreshCommand;
        private DelegateCommand? _deleteCommand;
        private DelegateCommand? _cancelCommand;
        #endregion

        #region Properties
        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                // Only a real change resets Progress and re-evaluates Refresh and Delete, which
                // are both disabled while busy.
                if (SetProperty(ref _isBusy, value))
                {
                    Progress = 0;
                    RefreshCommand.RaiseCanExecuteChanged();
                    DeleteCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool CanCancel
        {
            get { return _canCancel; }
            set
            {
                // CancelCommand reads this flag as its CanExecute, so each change must be
                // announced to it.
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
                // Pushes the value to every row only when it actually changes.
                if (SetProperty(ref _isAllSelected, value))
                {
                    UpdateSelection(value);
                }
            }
        }

        private ObservableCollection<BindableBeltariaEmailCreated> _items = new();
        public ObservableCollection<BindableBeltariaEmailCreated> Items
        {
            get { return _items; }
            set { SetProperty(ref _items, value); }
        }
        private readonly object _syncLock = new();
        #endregion

        #region Constructor

        public DeleteBluehostEmailViewModel(CsiDataAccess database)
        {
            _database = database;
            // Lets WPF bindings accept the changes FetchItems and DeleteEmails make to this
            // collection from pool threads.
            BindingOperations.EnableCollectionSynchronization(Items, _syncLock);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Lazily created; disabled while busy, so a refresh cannot start during a deletion run.
        /// </summary>
        public DelegateCommand RefreshCommand => _refreshCommand ??= new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy);
        private async void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;
                // The source is disposed when the await completes or throws, and CanCancel is
                // raised only while it exists.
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
                // The lines after the await are skipped on failure, so both flags are reset here
                // to re-enable the commands.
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
            // The rows are read before Clear, so the list is emptied only after the database call
            // has returned.
            var dbItems = _database.GetCreatedEmailList();
            Progress = 95;
            Items.Clear();

            Items.AddRange(dbItems);
        }

        public DelegateCommand DeleteCommand => _deleteCommand ??= new DelegateCommand(ExecuteDeleteCommand, () => !IsBusy);
        private async void ExecuteDeleteCommand()
        {
            try
            {
                IsBusy = true;
                using (_cts = new CancellationTokenSource())
                {
                    CanCancel = true;
                    await Task.Run(DeleteEmails);
                    CanCancel = false;
                }

                IsBusy = false;
            }
            catch (Exception ex)
            {
                CanCancel = false;
                IsBusy = false;
                Serilog.Log.Error(ex, "Failed to delete emails");
                MessageBox.Show(ex.Message, "Failed to delete emails", MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        private void DeleteEmails()
        {
            // Returns before any browser is started when nothing is loaded.
            if (Items == null || Items.Count == 0)
            {
                return;
            }

            // A snapshot, so removing rows from Items during the loop does not affect the
            // iteration.
            var selectedItems = Items.Where(x => x.IsSelected).ToList();
            if (selectedItems.Count == 0)
            {
                MessageBox.Show("No item selected. Please select at least one item to create email", "No item selected",
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return;
            }

            // Already true when called from ExecuteDeleteCommand, so no change is raised and
            // Progress is not reset.
            IsBusy = true;

            // Disposing the driver at the end of the block also covers failures during sign-in.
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
                // A short 5 second wait used only to test whether the account list has loaded.
                var mailboxDomainWait = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                // The 300 second wait used for every other lookup; Until throws when it runs out.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(300));

                Progress = 5;
                var counter = 0;

                foreach (var item in selectedItems)
                {
                    try
                    {
                        counter++;
                        // Counter advances before any work, so failed items still move the bar:
                        // with 3 items the values are 5 + 95/3 = 36, 5 + 190/3 = 68 and 5 + 285/3
                        // = 100.
                        Progress = 5 + (counter * 95 / selectedItems.Count);
                        var searchText = wait.Until(ExpectedConditions.ElementExists(By.Id("email_table_search_input")));
                        // Clears the previous item's search so the full list can show the fixed
                        // row checked next.
                        searchText.Clear();

                        try
                        {
                            // If this fixed account row does not appear within 5 seconds, the
                            // catch switches the list to show all accounts and waits up to 300
                            // seconds for it; if it still does not appear, that exception reaches
                            // the outer catch and the item is skipped.
                            mailboxDomainWait.Until(ExpectedConditions.ElementExists(By.Id("account-name_sentinel@mailhost.example")));
                        }
                        catch (Exception ex)
                        {
                            Serilog.Log.Debug(ex, "Failed to load, clicking on filter all");
                            wait.Until(ExpectedConditions.ElementToBeClickable(By.Id("lnkFilterAll_link"))).Click();
                            wait.Until(ExpectedConditions.ElementExists(By.Id("account-name_sentinel@mailhost.example")));
                        }

                        searchText.SendKeys(item.BELTARIAEmail);

                        // The row id uses the lowercased address, so an address stored with
                        // capitals still matches its row.
                        var accountNameId = $"account_row_{item.BELTARIAEmail.ToLowerInvariant()}";
                        // Matches either the placeholder row of an empty result or this address's
                        // row, so the wait ends in both cases.
                        var account = wait.Until(ExpectedConditions.ElementExists(By.XPath($"//*[@id='emptyRow' or @id='{accountNameId}']")));
                        // Text containing "create one" identifies the placeholder row.
                        if (account.Text.Contains("create one"))
                        {
                            //Empty set, seems that the email has been deleted
                            Serilog.Log.Debug("Email not found {email}", item.BELTARIAEmail);
                            // The record and the list row are dropped even though nothing was
                            // deleted in the panel.
                            _database.DeleteEmailCreated(item.BELTARIAEmail);
                            Items.Remove(item);
                            continue;
                        }

                        // Targets the checkbox in the first cell of the matched row.
                        var cb = $"//*[@id=\"{accountNameId}\"]/td[1]/div/label/input";
                        wait.Until(ExpectedConditions.ElementToBeClickable(By.XPath(cb))).Click();

                        var btnDelete = wait.Until(ExpectedConditions.ElementToBeClickable(By.Id("btnDeleteSelection")));
                        btnDelete.Click();

                        // The delete takes effect only after the confirm button is clicked.
                        wait.Until(ExpectedConditions.ElementToBeClickable(By.Id("confirmDelete"))).Click();

                        Serilog.Log.Debug("Email removed. {email}", item.BELTARIAEmail);
                        // Reached only after the confirm click succeeded; any earlier exception
                        // keeps both the record and the row.
                        _database.DeleteEmailCreated(item.BELTARIAEmail);
                        Items.Remove(item);
                    }
                    catch (Exception ex)
                    {
                        // The failed row stays in Items and stays selected, so another run retries
                        // it.
                        Serilog.Log.Error(ex, "Failed to create email for {0}", item.BELTARIAEmail);
                    }
                }

                // Pauses before the browser is closed by disposal.
                Thread.Sleep(2500);
            }
        }
        /// <summary>
        /// Used only by the IsAllSelected setter; does nothing when the list is empty.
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
        /// Disables itself at once by clearing CanCancel, then signals the current token source.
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
