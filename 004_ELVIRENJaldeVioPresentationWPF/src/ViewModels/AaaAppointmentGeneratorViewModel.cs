using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Prism.Commands;
using Prism.Mvvm;
using ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using ELVIREN.JaldeVio.Infrastructure.Utils;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using SeleniumExtras.WaitHelpers;
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using static System.Environment;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels
{
    /// <summary>
    /// Lists stored credentials whose mailbox is not yet recorded in the local file, and creates
    /// the selected ones through a browser session on the hosting control panel.
    /// </summary>
    public class AaaAppointmentGeneratorViewModel : BindableBase
    {
        /// <summary>
        /// Text file with one created address per line; it is read to hide done items and appended
        /// to after each mailbox is created.
        /// </summary>
        private readonly string _filePath;

        private readonly CsiDataAccess _database;

        private DelegateCommand _refreshCommand;

        private DelegateCommand _createCommand;

        /// <summary>
        /// Both commands are disabled while busy, so a refresh and a creation run can never overlap
        /// from the UI.
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    RefreshCommand.RaiseCanExecuteChanged();
                    CreateCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private bool _isBusy;

        /// <summary>
        /// Setting this pushes the same value onto every current item; it is not recomputed when
        /// single items change.
        /// </summary>
        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                if (SetProperty(ref _isAllSelected, value))
                {
                    UpdateSelection(value);
                }
            }
        }

        private bool _isAllSelected;

        public BindableCredentialModel[] Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        private BindableCredentialModel[] _items = System.Array.Empty<BindableCredentialModel>();

        private ILogger Log { get; } = Serilog.Log.ForContext<AaaAppointmentGeneratorViewModel>();

        public AaaAppointmentGeneratorViewModel(CsiDataAccess database)
        {
            _database = database;
            // Shared application-data folder, so every user on the machine sees the same record of
            // created mailboxes.
            var appFolderPath = Path.Combine(GetFolderPath(SpecialFolder.CommonApplicationData), "JaldeVio");
            if (!Directory.Exists(appFolderPath))
            {
                Directory.CreateDirectory(appFolderPath);
            }


            _filePath = Path.Combine(appFolderPath, "credentials.txt");
        }
        public DelegateCommand RefreshCommand => _refreshCommand ??= new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy);

        /// <summary>
        /// Async void because it is a command handler; every failure is caught here, since an
        /// escaping exception would have no awaiting caller.
        /// </summary>
        private async void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;
                // The database read runs off the UI thread; the file read and filtering below
                // resume on it.
                var credentials = await Task.Run(() => _database.GetBluehostCredentials());
                var addedEmails = new List<string>();



                // A missing file means nothing has been created yet, so every credential is
                // listed.
                if (File.Exists(_filePath))
                {
                    foreach (var line in File.ReadLines(_filePath))
                    {
                        addedEmails.Add(line);
                    }
                }
                // The match is exact and case-sensitive. Duplicate lines in the file do no harm.
                Items = credentials
                    .Where(x => !addedEmails.Contains(x.BELTARIAEmail))
                    .Select(x => new BindableCredentialModel(x))
                    .ToArray();

                IsBusy = false;
            }
            catch (Exception e)
            {
                IsBusy = false;
                Log.Error(e, "Failed to refresh credentials");
                MessageBox.Show(e.Message, "Failed to refresh credentials",  MessageBoxButton.OK, MessageBoxImage.Error );
            }
        }



        public DelegateCommand CreateCommand => _createCommand ??= new DelegateCommand(ExecuteCreateCommand, () => !IsBusy);

        /// <summary>
        /// Runs synchronously on the UI thread, so the window does not respond until every selected
        /// mailbox has been tried.
        /// </summary>
        private void ExecuteCreateCommand()
        {
            try
            {
                // Returns before IsBusy is set, so there is nothing to reset.
                if ( Items == null || Items.Length == 0 ) return;

                var selectedItems = Items.Where(x => x.IsSelected).ToList();

                if ( selectedItems.Count == 0 )
                {
                    MessageBox.Show("No item selected. Please select at least one item to create email", "No item selected", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                IsBusy = true;

                var copiedItems = new List<BindableCredentialModel>();
                using var driver = SeleniumUtils.GetChromeWebDriver();

                driver.Navigate().GoToUrl("https://shop-login.example/autorepair/shop/sample-shop-1");

                driver.FindElement(By.Id("ldomain")).SendKeys("<account-domain>");

                var passTextbox = driver.FindElement(By.Id("lpass"));
                passTextbox.SendKeys("<account-password>");
                passTextbox.Submit();

                driver.Navigate().GoToUrl("https://my.bluehost.com//web-hosting/cplogin?goto_uri=/frontend/bluehost/email_accounts/index.html#/list");

                // One wait of up to 300 seconds is shared by the login redirect and every later
                // step.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(300));

                // The create-account page counts as loaded only when this button is clickable.
                wait.Until(ExpectedConditions.ElementToBeClickable(By.Id("btnCreateEmailAccount")));

                var createButton = driver.FindElement(By.Id("btnCreateEmailAccount"));
                createButton.Click();

                var currentDomain = "";
                var copyCount = 1;
                // Each item has its own try, so one failed mailbox is logged and the loop moves
                // on. Failed items stay in the list for a later run.
                foreach (var item in selectedItems)
                {

                    try
                    {
                        // The address must contain '@'; otherwise split[1] throws and only that
                        // item is skipped.
                        var split = item.BELTARIAEmail.Split('@');
                        // The domain picker is only used when the domain changes, so grouping
                        // items by domain saves steps. currentDomain changes only after a success,
                        // so a failure makes the next item pick its domain again.
                        if ( !currentDomain.Equals(split[1]) )
                        {
                            driver.FindElement(By.Id("ddlDomain_chosen")).Click();

                            wait.Until(ExpectedConditions.ElementIsVisible(By.XPath("//*[@id=\"ddlDomain_chosen\"]/div/div/input")));

                            driver.FindElement(By.XPath("//*[@id=\"ddlDomain_chosen\"]/div/div/input")).SendKeys(split[1] + Keys.Enter);

                            driver.FindElement(By.Id("stay")).Click();
                        }

                        var userNameTextbox = driver.FindElement(By.Id("txtUserName"));
                        userNameTextbox.Clear();
                        userNameTextbox.SendKeys(split[0]);

                        var emailPasswordTextBox = driver.FindElement(By.Id("txtEmailPassword"));
                        emailPasswordTextBox.Clear();
                        emailPasswordTextBox.SendKeys(item.EmailPassword);

                        // Looked up again on each pass because the page may have rebuilt the
                        // element after the last submit.
                        createButton = driver.FindElement(By.Id("btnCreateEmailAccount"));

                        createButton.Click();

                        // Waiting for the button to be clickable again is taken to mean the submit
                        // has finished; the extra second gives the page time to settle.
                        wait.Until(ExpectedConditions.ElementToBeClickable(createButton));
                        Thread.Sleep(1000);

                        // Recorded right after each creation, so if the run stops partway, the
                        // mailboxes already made are not offered again.
                        File.AppendAllLines(_filePath, new List<string>{ item.BELTARIAEmail });

                        copiedItems.Add(item);
                        currentDomain = split[1];
                        var used = driver.FindElement(By.Id("lblAvailable")).Text;
                        var available = driver.FindElement(By.Id("lblUsed")).Text;
                        Log.Debug("({0}/{1})-{2}: {3}/{4} Available", copyCount++, selectedItems.Count, split[0], available, used);
                    }
                    catch (Exception e)
                    {
                        Log.Error(e, "Failed to create email for {0}", item.BELTARIAEmail);
                    }
                }

                IsBusy = false;
                // Removes only the successful items from the list. Reference equality works
                // because these are the same instances.
                Items = Items.Except(copiedItems).ToArray();
            }
            catch (Exception e)
            {
                IsBusy = false;
                Log.Error(e, "Failed to create emails");
                MessageBox.Show(e.Message, "Failed to create emails", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void UpdateSelection(bool value)
        {
            if (Items == null || Items.Length == 0) return;

            foreach (var item in Items)
            {
                item.IsSelected = value;
            }
        }
    }
}
