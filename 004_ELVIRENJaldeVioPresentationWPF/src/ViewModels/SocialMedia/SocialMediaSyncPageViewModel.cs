/*
 * Runs the chosen background jobs once on demand, using one command that both starts a run and
 * cancels it. ExecuteSyncCommand builds the job list from the selection flags, currently only
 * IsVinDecoderSelected. It then runs each job's DoWork in turn on the thread pool with a shared
 * cancellation token, updating ProgressValue and SyncText as it goes. Invoking the command again
 * while IsBusy is true requests cancellation instead of starting another run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;
using ELVIREN.JaldeVio.Infrastructure.CronJobs;
using ELVIREN.JaldeVio.Infrastructure.Services;
using Prism.Commands;
using Prism.Mvvm;
using Serilog;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels.SocialMedia
{
    public class SocialMediaSyncPageViewModel : BindableBase
    {
        private readonly IConfigurationRoot _configuration;
        private CancellationTokenSource _cts;

        public SocialMediaSyncPageViewModel(IConfigurationRoot configuration)
        {
            _configuration = configuration;
            // Initial button caption. It switches to CANCEL during a run and back to SYNC when the
            // run ends by any path.
            _syncText = "SYNC";

            Log = Serilog.Log.ForContext<SocialMediaSyncPageViewModel>();
        }


        private bool _isVinDecoderSelected;
        private bool _isBusy;
        private double _progressValue;
        private string _syncText;
        private DelegateCommand _syncCommand;
        private DelegateCommand _cancelCommand;


        public bool IsVinDecoderSelected
        {
            get => _isVinDecoderSelected;
            set => SetProperty(ref _isVinDecoderSelected, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (SetProperty(ref _isBusy, value))
                {
                    // SyncCommand has no CanExecute predicate, so this refresh never disables it.
                    // The command must stay clickable during a run so it can act as the cancel
                    // button.
                    SyncCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public double ProgressValue
        {
            get => _progressValue;
            set => SetProperty(ref _progressValue, value);
        }

        public string SyncText
        {
            get => _syncText;
            set => SetProperty(ref _syncText, value);
        }

        /// <summary>
        /// Logger tagged with this class as its source context, used for run start, completion and
        /// failure.
        /// </summary>
        public ILogger Log { get; }

        public DelegateCommand SyncCommand
            => _syncCommand ??= new DelegateCommand(ExecuteSyncCommand);

        private async void ExecuteSyncCommand()
        {
            try
            {
                // Second click during a run requests cancellation once. If cancellation was
                // already requested, only the caption changes and the click is otherwise ignored.
                if (IsBusy)
                {
                    SyncText = "CANCELLING...";

                    if (_cts == null || _cts.IsCancellationRequested)
                        return;

                    _cts.Cancel();

                    return;
                }

                SyncText = "CANCEL";
                // Any previous source belongs to a finished run, since IsBusy was false, so it is
                // disposed before a fresh one is made for this run.
                _cts?.Dispose();
                _cts = new CancellationTokenSource();

                Log.Debug("Sync started");
                IsBusy = true;

                var cronJobs = new List<CronJobServiceBase>();

                var total = 0;

                if (IsVinDecoderSelected)
                {
                    // A new job instance is built for each run from the injected configuration.
                    cronJobs.Add(new CronJobVinDecoder(_configuration));
                    total++;
                }

                var current = 0;

                foreach (var service in cronJobs)
                {
                    current++;
                    // Computed before each job starts, and it counts down: with 4 jobs the values
                    // are 75, 50, 25 and 0, and with 1 job it is 0. With no job selected, the loop
                    // body never runs, so there is no division by zero and the run completes at
                    // once.
                    var percentage = ((total - current) * 100.00) / total;
                    ProgressValue = Math.Min(100, Math.Max(0, percentage));
                    // The token goes both to Task.Run and to DoWork. A task that ends in the
                    // cancelled state surfaces as TaskCanceledException below. A job that returns
                    // normally after cancellation reaches the completion message.
                    await Task.Run(() => { service.DoWork(_cts.Token); }, _cts.Token);
                }

                SyncText = "SYNC";
                IsBusy = false;
                Log.Debug("Sync completed");
                MessageBoxService.Instance.ShowInformation("Sync Complete", "Complete");
            }
            catch (TaskCanceledException e)
            {
                // Both handlers restore the caption and IsBusy, so the next click starts a fresh
                // run instead of trying to cancel.
                SyncText = "SYNC";
                IsBusy = false;
                Log.Error(e, "sync cancelled");
                System.Windows.MessageBox.Show("Cancelled by user", "Sync cancelled");
            }
            catch (Exception e)
            {
                SyncText = "SYNC";
                IsBusy = false;
                Log.Error(e, "Failed to sync");
                System.Windows.MessageBox.Show(e.Message, "Failed to sync");
            }
        }

        public DelegateCommand CancelCommand
            => _cancelCommand ??= new DelegateCommand(ExecuteCancelCommand);

        private void ExecuteCancelCommand()
        {
        }
    }
}
