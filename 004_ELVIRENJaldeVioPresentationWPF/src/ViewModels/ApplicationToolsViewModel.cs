using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Windows;
using Microsoft.Extensions.Configuration;
using Prism.Commands;
using Prism.Mvvm;
using Serilog;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels
{
    /// <summary>
    /// Checks, starts and stops the background Windows service, and ends processes that run under
    /// the configured application name.
    /// </summary>
    public class ApplicationToolsViewModel : BindableBase
    {
        private const string SERVICE_NAME = "AlriVanService";

        private string appName;

        /// <summary>
        /// Start and Stop depend on this status, so both are re-evaluated whenever it changes.
        /// </summary>
        public ServiceControllerStatus ServiceStatus
        {
            get => _serviceStatus;
            set
            {
                if (SetProperty(ref _serviceStatus, value))
                {
                    StartServiceCommand.RaiseCanExecuteChanged();
                    StopServiceCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool IsServiceInstalled
        {
            get => _isServiceInstalled;
            set => SetProperty(ref _isServiceInstalled, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    RefreshCommand.RaiseCanExecuteChanged();
                    StartServiceCommand.RaiseCanExecuteChanged();
                    StopServiceCommand.RaiseCanExecuteChanged();
                    KillCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool HasRunningApp
        {
            get => _hasRunningApp;
            set
            {
                if (SetProperty(ref _hasRunningApp, value))
                {
                    KillCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public ILogger Log { get; } = Serilog.Log.ForContext<ApplicationToolsViewModel>();

        public ApplicationToolsViewModel(IConfiguration configuration)
        {
            // Process name used by Kill. It has no extension, as Process.GetProcessesByName
            // expects.
            appName = configuration.GetValue<string>("ApplicationName");
        }

        /// <summary>
        /// Enabled only when the service exists, nothing else is running and the last known status
        /// is not Running.
        /// </summary>
        public DelegateCommand StartServiceCommand => _startServiceCommand ??= new DelegateCommand(ExecuteStartServiceCommand, () => IsServiceInstalled && !IsBusy && ServiceStatus != ServiceControllerStatus.Running);

        private void ExecuteStartServiceCommand()
        {
            try
            {
                IsBusy = true;

                Log.Debug("Starting service");
                using var sc = new ServiceController(SERVICE_NAME);

                // The live status is checked again because the cached value may be stale. A
                // pending start counts as started, so Start is not called twice.
                if ( sc.Status == ServiceControllerStatus.Running || sc.Status == ServiceControllerStatus.StartPending )
                {
                    Log.Debug("Service already started");
                }
                else
                {
                    sc.Start();
                    // Blocks with no timeout until the service reports Running.
                    sc.WaitForStatus(ServiceControllerStatus.Running);
                    RefreshCommand.Execute();
                }

                ServiceStatus = sc.Status;
                Log.Debug("Service Status: {0}", sc.Status);

                IsBusy = false;
            }
            catch (System.Exception e)
            {
                IsBusy = false;
                Log.Error(e, "Failed to start service");
                MessageBox.Show(e.Message);
            }
        }

        public DelegateCommand StopServiceCommand => _stopServiceCommand ??=
            new DelegateCommand(ExecuteStopServiceCommand, () => IsServiceInstalled && !IsBusy && ServiceStatus != ServiceControllerStatus.Stopped);


        private void ExecuteStopServiceCommand()
        {
            try
            {
                IsBusy = true;

                Log.Debug("Stopping service");
                using var sc = new ServiceController(SERVICE_NAME);

                // A pending stop counts as stopped, so Stop is not called on a service that is
                // already shutting down.
                if ( sc.Status == ServiceControllerStatus.Stopped || sc.Status == ServiceControllerStatus.StopPending )
                {
                    Log.Debug("Service already stopped");
                }
                else
                {
                    sc.Stop();
                    // Blocks with no timeout until the service reports Stopped.
                    sc.WaitForStatus(ServiceControllerStatus.Stopped);
                    RefreshCommand.Execute();
                }

                ServiceStatus = sc.Status;
                Log.Debug("Service status: {0}", ServiceStatus);

                IsBusy = false;
            }
            catch (System.Exception e)
            {
                IsBusy = false;
                Log.Error(e, "Failed to stop service");
                MessageBox.Show(e.Message);
            }
        }


        public DelegateCommand KillCommand => _killCommand ??= new DelegateCommand(ExecuteKillCommand, () => !IsBusy && HasRunningApp);

        private void ExecuteKillCommand()
        {
            try
            {
                IsBusy = true;

                Log.Debug("Killing AlriVan Processes");
                // If no process matches, the loop does nothing and HasRunningApp becomes false.
                var apps = Process.GetProcessesByName(appName);

                foreach (var app in apps)
                {
                    app.Kill();
                    Log.Debug("{0} process killed", app.Id);
                }

                // Queried again after killing, because Kill does not wait for the processes to
                // exit, and some may still be listed.
                HasRunningApp = Process.GetProcessesByName(appName).Length != 0;

                Log.Debug("Has Running app: {0}", HasRunningApp);

                IsBusy = false;
            }
            catch (System.Exception e)
            {
                IsBusy = false;
                Log.Error(e, "Failed to kill apps");
                MessageBox.Show(e.Message);
            }
        }


        public DelegateCommand RefreshCommand => _refreshCommand ??= new DelegateCommand(ExecuteRefreshCommand, () => !IsBusy);

        private void ExecuteRefreshCommand()
        {
            try
            {
                IsBusy = true;

                Log.Debug("Refreshing service status");
                // The service is looked up by exact, case-sensitive name. If it is not installed,
                // the status and running-process flags are left as they were.
                IsServiceInstalled = ServiceController.GetServices().Any(x => x.ServiceName.Equals(SERVICE_NAME));

                if ( !IsServiceInstalled )
                {
                    Log.Debug("Service({0}) not installed", SERVICE_NAME);
                    IsBusy = false;
                    return;
                }

                using (var sc = new ServiceController(SERVICE_NAME))
                {
                    ServiceStatus = sc.Status;
                    Log.Debug("Service status: {0}", sc.Status);
                }

                HasRunningApp = Process.GetProcessesByName("AlriVan").Length != 0;
                Log.Debug("Has running app: {0}", HasRunningApp);

                IsBusy = false;
            }
            catch (System.Exception e)
            {
                // Refresh failures are only logged, with no message box, because start and stop
                // also call this refresh.
                IsBusy = false;
                Log.Error(e, "Failed to refresh");
            }
        }

        private ServiceControllerStatus _serviceStatus;

        private bool _isServiceInstalled;

        private bool _isBusy;

        private bool _hasRunningApp;

        private DelegateCommand _startServiceCommand;

        private DelegateCommand _stopServiceCommand;

        private DelegateCommand _killCommand;

        private DelegateCommand _refreshCommand;
    }
}
