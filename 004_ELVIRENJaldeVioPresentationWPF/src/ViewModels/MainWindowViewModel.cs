/*
 * Supplies the main window's title, a version label and its commands. ShowLogsCommand opens the
 * dialog registered as "LogDialog", ExitCommand closes the main window, and SelectAppCommand
 * navigates "ApplicationRegion" to the view name given as its parameter. Each command is created
 * on first access and then reused.
 */
using System.Reflection;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels;

public class MainWindowViewModel : BindableBase
{
    private readonly DialogService _dialog;
    private readonly IRegionManager _regionManager;

    private string _title = "AlriVan Sync Service";
    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public string Version { get; } = $"Version: {Assembly.GetExecutingAssembly().GetName().Version}";

    public MainWindowViewModel(DialogService dialog, IRegionManager regionManager)
    {
        _dialog = dialog;
        _regionManager = regionManager;
    }

    #region My Commands

    private DelegateCommand? _showLogsCommand;

    public DelegateCommand ShowLogsCommand =>
        _showLogsCommand ?? (_showLogsCommand = new DelegateCommand(ExecuteShowLogsCommand));

    private void ExecuteShowLogsCommand()
    {
        _dialog.Show("LogDialog");
    }
    
    #endregion

    private DelegateCommand? _exitCommand;

    public DelegateCommand ExitCommand =>
        _exitCommand ?? (_exitCommand = new DelegateCommand(ExecuteExitCommand));

    void ExecuteExitCommand()
    {
        // The null-conditional call skips closing when there is no main window.
        System.Windows.Application.Current.MainWindow?.Close();
    }

    private DelegateCommand<string>? _selectAppCommand;

    public DelegateCommand<string> SelectAppCommand =>
        _selectAppCommand ?? (_selectAppCommand = new DelegateCommand<string>(ExecuteSelectAppCommand));

    void ExecuteSelectAppCommand(string parameter)
    {
        // The parameter is passed unchecked as the navigation target, so it must match a view name
        // known to the region manager.
        _regionManager.RequestNavigate("ApplicationRegion", parameter);
    }
    
}
