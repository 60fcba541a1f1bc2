using ELVIREN.JaldeVio.Infrastructure.Services;
using Xunit;

namespace ELVIREN.JaldeVio.Tests;

public class CronJobServiceBaseTests
{
    private class CountingJob() : CronJobServiceBase("0 0 * * *", TimeZoneInfo.Utc)
    {
        public int Runs;
        public override void DoWork(CancellationToken ct = default) => Interlocked.Increment(ref Runs);
    }

    [Fact]
    public async Task Start_RunsDoWorkOnce_AboutFiveSecondsLater()
    {
        using var job = new CountingJob();
        job.Start();

        await Task.Delay(3500);
        Assert.Equal(0, job.Runs);
        await Task.Delay(3000);
        Assert.Equal(1, job.Runs);
    }

    [Fact]
    public async Task Stop_BeforeTheFirstRun_StopsIt()
    {
        using var job = new CountingJob();
        job.Start();
        job.Stop();

        await Task.Delay(6500);
        Assert.Equal(0, job.Runs);
    }
}
