using System.Collections.Concurrent;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DevicePoller;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class EziWeigh7Tests
    {
        [Fact]
        public void PollerReadsEachWeightWithTheLastStableOne()
        {
            Settings.Instance.Poller = 12;
            Settings.Instance.TruTestEziWeigh7.ComPort = 48;
            Settings.Instance.TruTestEziWeigh7.PollDelay = 100;
            var readings = new BlockingCollection<(decimal, bool, decimal)>();
            using (new SerialDevice("TruTestEziWeigh7", 48, "U240.5", "245.5", "U250.0", "251.0"))
            using (var poller = new Poller())
            {
                poller.WeightRead += (sender, e) => readings.Add((e.Weight, e.WeightStable, e.LastStableWeight));
                poller.RunWorkerAsync();

                var read = Enumerable.Range(0, 4).Select(i => readings.TryTake(out var reading, 5000) ? reading : default).ToList();
                poller.Cancel();

                Assert.Equal(new[] { (240.5m, false, 0m), (245.5m, true, 0m), (250.0m, false, 245.5m), (251.0m, true, 245.5m) }, read);
            }
        }
    }
}
