using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Microsoft.Extensions.Configuration;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;
using ELVIREN.JaldeVio.Infrastructure.Utils;
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using ELVIREN.JaldeVio.Presentation.WPF.ViewModels.SocialMedia;
using ELVIREN.JaldeVio.Presentation.WPF.Views.SocialMedia;
using Prism.Commands;
using Prism.Mvvm;
using MaterialDesignThemes.Wpf;
using Serilog;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels;

public class JetBELTARIAUpdaterPageViewModel : BindableBase
{
    private readonly IConfigurationRoot _configuration;
    private bool _isBusy;
    private bool _isLoading;
    private string? _message;
    private int _repeatCount;
    private SelectableBeltariaSettingsItem[]? _beltariaCredentials;

    public JetBELTARIAUpdaterPageViewModel(IConfigurationRoot configuration)
    {
        _configuration = configuration;
        Log = Serilog.Log.ForContext<JetBELTARIAUpdaterPageViewModel>();
        AlriVanSMSAppLocation = _configuration.GetValue<string>("ApplicationPath") ?? throw new Exception("ApplicationPath is required");
        _message = "";
        _repeatCount = 1;
        _beltariaCredentials = [];
    }

    private ILogger Log { get; }

    public bool IsBusy
    {
        get => _isBusy;
        set
        {
            if (SetProperty(ref _isBusy, value))
            {
                UpdateSelectedCommand.RaiseCanExecuteChanged();
            }
        }
    }

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            if (SetProperty(ref _isLoading, value))
            {
                RefreshCredentialsCommand.RaiseCanExecuteChanged();
            }
        }
    }

    public string AlriVanSMSAppLocation { get; }

    public string? Message
    {
        get => _message;
        set => SetProperty(ref _message, value);
    }

    [Range(1, 50)]
    public int RepeatCount
    {
        get => _repeatCount;
        set => SetProperty(ref _repeatCount, value);
    }

    public SelectableBeltariaSettingsItem[]? BELTARIACredentials
    {
        get => _beltariaCredentials;
        set
        {
            if (SetProperty(ref _beltariaCredentials, value))
            {
                if (_beltariaCredentials != null)
                {
                    var collectionView = CollectionViewSource.GetDefaultView(_beltariaCredentials);
                    if (collectionView != null)
                    {
                        collectionView.Filter = FilterBeltariaItem;
                    }
                }
            }
        }
    }

    private bool _isAllSelected;
    public bool IsAllSelected
    {
        get => _isAllSelected;
        set
        {
            if (SetProperty(ref _isAllSelected, value))
            {
                if (BELTARIACredentials == null) return;
                foreach (var item in CollectionViewSource.GetDefaultView(BELTARIACredentials))
                {
                    ((SelectableBeltariaSettingsItem)item).IsSelected = value;
                }
            }
        }
    }

    #region Filters

    private string? _filterClubCode;
    public string? FilterClubCode
    {
        get => _filterClubCode;
        set { if (SetProperty(ref _filterClubCode, value)) RefreshFilter(); }
    }

    private string? _filterFacilityName;
    public string? FilterFacilityName
    {
        get => _filterFacilityName;
        set { if (SetProperty(ref _filterFacilityName, value)) RefreshFilter(); }
    }

    private string? _filterSMSDMS;
    public string? FilterSMSDMS
    {
        get => _filterSMSDMS;
        set { if (SetProperty(ref _filterSMSDMS, value)) RefreshFilter(); }
    }

    private string? _filterSpecialist;
    public string? FilterSpecialist
    {
        get => _filterSpecialist;
        set { if (SetProperty(ref _filterSpecialist, value)) RefreshFilter(); }
    }

    private DateTime? _filterLastSyncFrom;
    public DateTime? FilterLastSyncFrom
    {
        get => _filterLastSyncFrom;
        set { if (SetProperty(ref _filterLastSyncFrom, value)) RefreshFilter(); }
    }

    private DateTime? _filterLastSyncTo;
    public DateTime? FilterLastSyncTo
    {
        get => _filterLastSyncTo;
        set { if (SetProperty(ref _filterLastSyncTo, value)) RefreshFilter(); }
    }

    private void RefreshFilter()
    {
        if (_beltariaCredentials == null) return;
        CollectionViewSource.GetDefaultView(_beltariaCredentials)?.Refresh();
    }

    private bool FilterBeltariaItem(object item)
    {
        if (item is SelectableBeltariaSettingsItem i)
        {
            if (!string.IsNullOrEmpty(FilterClubCode))
            {
                if (i.ClubCode == null || !i.ClubCode.Contains(FilterClubCode, StringComparison.OrdinalIgnoreCase))
                    return false;
            }

            if (!string.IsNullOrEmpty(FilterFacilityName))
            {
                if (i.FacilityName == null || !i.FacilityName.Contains(FilterFacilityName, StringComparison.OrdinalIgnoreCase))
                    return false;
            }

            if (!string.IsNullOrEmpty(FilterSMSDMS))
            {
                if (i.SMSDMS == null || !i.SMSDMS.Contains(FilterSMSDMS, StringComparison.OrdinalIgnoreCase))
                    return false;
            }

            if (!string.IsNullOrEmpty(FilterSpecialist))
            {
                if (i.Specialist == null || !i.Specialist.Contains(FilterSpecialist, StringComparison.OrdinalIgnoreCase))
                    return false;
            }

            if (FilterLastSyncFrom.HasValue)
            {
                if (!i.LastSync.HasValue || i.LastSync.Value.Date < FilterLastSyncFrom.Value.Date)
                    return false;
            }

            if (FilterLastSyncTo.HasValue)
            {
                if (!i.LastSync.HasValue || i.LastSync.Value.Date > FilterLastSyncTo.Value.Date)
                    return false;
            }

            return true;
        }

        return false;
    }
    #endregion

    private DelegateCommand? _refreshCredentialsCommand;

    public DelegateCommand RefreshCredentialsCommand => _refreshCredentialsCommand ?? (_refreshCredentialsCommand = new DelegateCommand(ExecuteRefreshCredentialsCommand, CanRefreshCredentials));

    private async void ExecuteRefreshCredentialsCommand()
    {
        try
        {
            IsLoading = true;
            Log.Debug("Getting beltaria info");
            var source = await AlriVanClient.Instance.GetLoginSettingsAsync();
            BELTARIACredentials = source.Select(x => new SelectableBeltariaSettingsItem(x)).ToArray();
            Log.Debug("Got {0} items", BELTARIACredentials?.Length);
            IsLoading = false;
        }
        catch (Exception e)
        {
            IsLoading = false;
            Log.Debug(e, "Failed to get beltaria info");
            MessageBox.Show(e.Message);
        }
    }

    private bool CanRefreshCredentials() => !IsLoading;

    private DelegateCommand<IBeltariaSettingsItem>? _executeProcedureCommand;

    public DelegateCommand<IBeltariaSettingsItem> ExecuteProcedureCommand => _executeProcedureCommand ?? (_executeProcedureCommand = new DelegateCommand<IBeltariaSettingsItem>(ExecuteExecuteProcedureCommand));

    private async void ExecuteExecuteProcedureCommand(IBeltariaSettingsItem? parameter)
    {
        try
        {
            IsBusy = true;
            Message = "Executing procedure";
            var currentInfo = await AlriVanClient.Instance.ExecuteProcedure(parameter!.BigId).ConfigureAwait(true);
            var viewmodel = new AccountDetailDialogViewModel() { Item = currentInfo };
            await DialogHost.Show(new AccountDetailDialog()
            {
                DataContext = viewmodel
            }, "RootDialog");
            IsBusy = false;
        }
        catch (Exception e)
        {
            IsBusy = false;
            Log.Debug(e, "Failed to get beltaria info");
            MessageBox.Show(e.Message);
        }
    }

    private DelegateCommand? _updateSelectedCommand;

    public DelegateCommand UpdateSelectedCommand => _updateSelectedCommand ?? (_updateSelectedCommand = new DelegateCommand(ExecuteUpdateSelectedCommand, CanUpdateSelected));


    private async void ExecuteUpdateSelectedCommand()
    {
        if (BELTARIACredentials == null) return;
        List<SelectableBeltariaSettingsItem> selection = BELTARIACredentials.Where(x => x.IsSelected).OrderBy(SortAccount).ToList();
        try
        {
            IsBusy = true;
            Log.Debug("Executing beltaria update");
            await Task.Run(() =>
            {
                ExecuteUpdateBELTARIA(selection);
            });
            Log.Debug("Beltaria update executed");
            IsBusy = false;
#if DEBUG
            MessageBox.Show("Done");
#endif
        }
        catch (Exception e)
        {
            IsBusy = false;
            Log.Debug("Failed to execute beltaria update");
            MessageBox.Show(e.Message);
        }
    }

    private bool CanUpdateSelected() => !IsBusy;

    private DateTime SortAccount(SelectableBeltariaSettingsItem item) => item.LastSync ?? DateTime.MinValue;

    private void ExecuteUpdateBELTARIA(IEnumerable<IBeltariaSettingsItem>? items)
    {
        if (items == null || !items.Any()) return;

        ApplicationToolsViewModel viewmodel = new ApplicationToolsViewModel(_configuration);
        viewmodel.RefreshCommand.Execute();
        if (viewmodel.StopServiceCommand.CanExecute()) viewmodel.StopServiceCommand.Execute();
        if (viewmodel.KillCommand.CanExecute()) viewmodel.KillCommand.Execute();

        Log.Debug("Backing up settings file");
        Message = "Backing up settings file";
        AlriVanSettingsHandler.BackupSettings();

        var i = 0;
        var max = items.Count();
        foreach (var item in items)
        {
            i++;
            for (int j = 0; j < RepeatCount; j++)
            {
                try
                {
                    Message = $"[{i}/{max}] #{j + 1} updating BELTARIA of {item.FacilityName} ({item.BigId})";
                    Log.Debug("Performing update for BigID: {0}. Iteration #: {1}", item.BigId, j + 1);
                    AlriVanSettingsHandler.UpdateBeltariaSettings(item, items.Count());
                    Process? process = new Process()
                    {
                        StartInfo = new ProcessStartInfo
                        {
                            UseShellExecute = false,
                            RedirectStandardOutput = true,
                            FileName = AlriVanSMSAppLocation,
                            Arguments = "UpdateBELTARIA"
                        }
                    };
                    process.Start();
                    process.WaitForExit();
                }
                catch (Exception e)
                {
                    Log.Error(e, "Failed to update beltaria settings");
                }
            }
        }

        Log.Debug("Restoring backup settings file");
        Message = "Restoring backup settings file";
        AlriVanSettingsHandler.RestoreSettings();

    }

    private DelegateCommand? _updateSettingsCommand;

    public DelegateCommand UpdateSettingsCommand
    {
        get => _updateSettingsCommand ?? (_updateSettingsCommand = new DelegateCommand(ExecuteUpdateSettingsCommand));
    }

    private void ExecuteUpdateSettingsCommand()
    {
        try
        {
            var item = BELTARIACredentials?.FirstOrDefault(x => x.IsSelected);
            if (item == null)
            {
                MessageBox.Show("No items selected");
                return;
            }

            AlriVanSettingsHandler.UpdateBeltariaSettings(item, 1);


            if (!File.Exists(AlriVanSMSAppLocation))
            {
                MessageBox.Show("File not found on " + AlriVanSMSAppLocation);
            }
            else
            {
                ApplicationToolsViewModel viewmodel = new ApplicationToolsViewModel(_configuration);
                viewmodel.KillCommand.Execute();

                Process.Start(AlriVanSMSAppLocation);
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to update settings");
            MessageBox.Show(e.Message);
        }
    }

    private DelegateCommand<IBeltariaSettingsItem>? _updateBeltariaSettingsCommand;

    public DelegateCommand<IBeltariaSettingsItem> UpdateBeltariaSettingsCommand
    {
        get => _updateBeltariaSettingsCommand ?? (_updateBeltariaSettingsCommand = new DelegateCommand<IBeltariaSettingsItem>(ExecuteUpdateBeltariaSettingsCommand));
    }

    private void ExecuteUpdateBeltariaSettingsCommand(IBeltariaSettingsItem item)
    {
        ApplicationToolsViewModel viewmodel = new ApplicationToolsViewModel(_configuration);
        viewmodel.RefreshCommand.Execute();
        if (viewmodel.StopServiceCommand.CanExecute()) viewmodel.StopServiceCommand.Execute();
        if (viewmodel.KillCommand.CanExecute()) viewmodel.KillCommand.Execute();

        Log.Debug("Backing up settings file");
        AlriVanSettingsHandler.BackupSettings();

        try
        {
            Log.Debug("Performing update for BigID: {0}", item.BigId);
            AlriVanSettingsHandler.UpdateBeltariaSettings(item, 1);
            Process? process = new Process()
            {
                StartInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    FileName = AlriVanSMSAppLocation
                }
            };
            process.Start();
            process.WaitForExit();
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to update beltaria settings");
            MessageBox.Show(e.Message);
        }
    }

    private DelegateCommand<IBeltariaSettingsItem>? _openChromeCommand;

    public DelegateCommand<IBeltariaSettingsItem> OpenChromeCommand => _openChromeCommand ?? (_openChromeCommand = new DelegateCommand<IBeltariaSettingsItem>(ExecuteOpenChromeCommand));

    private void ExecuteOpenChromeCommand(IBeltariaSettingsItem? parameter)
    {
        try
        {
            if (parameter == null) return;
            IsBusy = true;
            var chrome = SeleniumUtils.GetChromeWebDriver();
            SeleniumUtils.LoginToBELTARIA(chrome, parameter.PortalUserName, parameter.PortalPassword);
            foreach (var process in Process.GetProcessesByName("chromedriver"))
            {                
                process.Kill();
            }
            IsBusy = false;
        }
        catch (Exception e)
        {
            IsBusy = false;
            Log.Error(e, "Failed to open chrome");
        }
    }
}
