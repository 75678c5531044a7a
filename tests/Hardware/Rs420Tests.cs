using System.Linq;
using ValraLin.Data.Hardware;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class Rs420Tests
    {
        [Fact]
        public void DownloadReadsTheTagsOfEverySession()
        {
            Settings.Instance.AllflexRs420.ComPort = 41;
            using (new SerialDevice("AllflexRs420", 41,
                "S1,13/12/2026,09:01:02,826,12345678901",
                "S1,13/12/2026,09:01:09,826,12345678902",
                "S2,13/12/2026,10:15:00,372,987654321"))
            {
                var results = new ValraLin.Hardware.Allflex.Rs420.Reader.Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("S1 (2)", "0826012345678901"), ("S1 (2)", "0826012345678902"), ("S2 (1)", "0372000987654321") },
                    results.Items.Select(item => (item.Group, item.Eid)));
            }
        }
    }
}
