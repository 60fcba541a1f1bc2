/*
 * Runs DoWork on a cron schedule in the given time zone, using one-shot System.Timers timers.
 * Start schedules the first run about five seconds later. Each timer's handler disposes that
 * timer, runs DoWork and only then computes the next occurrence, so runs never overlap and any
 * occurrence that passes during the work is skipped. Subclasses override DoWork, and Stop and
 * Dispose act only on the timer currently pending.
 */
using Cronos;
using Serilog;
using System;
using System.Threading;
using Timer = System.Timers.Timer;

namespace ELVIREN.JaldeVio.Infrastructure.Services
{
    public class CronJobServiceBase : IDisposable
    {
        private Timer _timer;
        private ILogger Log { get; } = Serilog.Log.ForContext<CronJobServiceBase>();

        private readonly CronExpression _expression;
        private readonly TimeZoneInfo _timeZoneInfo;
        public CronJobServiceBase(string expression, TimeZoneInfo timezone)
        {
            // Parse throws on a malformed expression, so a bad schedule fails at construction
            // rather than at Start.
            _expression = CronExpression.Parse(expression);
            _timeZoneInfo = timezone;
        }

        public virtual void Start()
        {
            // DateTime.Now converts implicitly to DateTimeOffset, which selects the overload that
            // takes an explicit first run time.
            ScheduleJob(DateTime.Now.AddSeconds(5));
        }

        protected virtual void ScheduleJob()
        {
            // Returns null when the expression has no future occurrence. In that case no timer is
            // set and the schedule ends.
            var next = _expression.GetNextOccurrence(DateTimeOffset.Now, _timeZoneInfo);
            if (next.HasValue)
            {
                Log.Debug("Next Occurrence at: {0}", next);
                var delay = next.Value - DateTimeOffset.Now;
                if (delay.TotalMilliseconds <= 0)
                    ScheduleJob();

                _timer = new Timer(delay.TotalMilliseconds);
                _timer.Elapsed += (sender, args) =>
                {
                    _timer.Dispose();
                    _timer = null;

                    DoWork();

                    ScheduleJob();
                };
                _timer.Start();
            }
        }

        protected virtual void ScheduleJob(DateTimeOffset? next)
        {
            if (next.HasValue)
            {
                Log.Debug("Next Occurrence at: {0}", next);
                var delay = next.Value - DateTimeOffset.Now;
                if (delay.TotalMilliseconds <= 0)
                    ScheduleJob();

                _timer = new Timer(delay.TotalMilliseconds);
                _timer.Elapsed += (sender, args) =>
                {
                    _timer.Dispose();
                    _timer = null;

                    DoWork();

                    ScheduleJob();
                };
                _timer.Start();
            }
        }

        public virtual void DoWork(CancellationToken ct = default)
        {
            try
            {
                Log.Debug("Doing work");
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Failed to do work");
            }
        }

        public virtual void Stop()
        {
            _timer?.Stop();
        }

        public virtual void Dispose()
        {
            _timer?.Dispose();
        }
    }
}
