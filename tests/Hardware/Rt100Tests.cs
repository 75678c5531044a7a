using System.Linq;
using ValraLin.Data.Hardware;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class Rt100Tests
    {
        [Fact]
        public void DownloadReadsTheTagsTheReaderSends()
        {
            Settings.Instance.RealTraceRt100.ComPort = 47;
            using (new SerialDevice("RealTraceRt100", 47, true, "826,123456781,2026-12-13 09:30:00", "826,123456782,2026-12-13 09:31:00"))
            {
                var results = new ValraLin.Hardware.RealTrace.Rt100.Reader.Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { "826000123456781", "826000123456782" }, results.Items.Select(item => item.Eid));
            }
        }
    }
}
