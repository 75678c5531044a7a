using System.Collections.Concurrent;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Hardware.DevicePoller;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class PharmweighSeniorTests
    {
        /// <summary>The scale answers "{RW}" with "[weight]" or "[Uweight]", as the EziWeigh stand-in does.</summary>
        [Fact]
        public void PollerReadsTheBracketedWeights()
        {
            Settings.Instance.Poller = HardwareDevice.PharmweighSenior;
            Settings.Instance.PharmweighSenior.ComPort = 51;
            var readings = new BlockingCollection<(decimal, bool)>();
            using (new SerialDevice("TruTestEziWeigh7", 51, "U240.5", "245.5"))
            using (var poller = new Poller())
            {
                poller.WeightRead += (sender, e) => readings.Add((e.Weight, e.WeightStable));
                poller.RunWorkerAsync();

                var read = Enumerable.Range(0, 2).Select(i => readings.TryTake(out var reading, 5000) ? reading : default).ToList();
                poller.Cancel();

                Assert.Equal(new[] { (240.5m, false), (245.5m, true) }, read);
            }
        }
    }
}
