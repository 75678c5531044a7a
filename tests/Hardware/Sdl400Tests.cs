using System;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Hardware.Renvalia.Sdl400.Reader;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class Sdl400Tests
    {
        private static SerialDevice Reader()
        {
            Settings.Instance.RenvaliaSdl400.ComPort = 42;
            return new SerialDevice("RenvaliaSdl400", 42,
                "982000123456781,Ewes,2026-12-13 09:30:05",
                "982000123456782,Ewes,2026-12-13 09:31:10",
                "982000123456783,Tups,2026-12-13 10:02:00");
        }

        [Fact]
        public void DownloadReadsEveryTagWithItsGroupAndTime()
        {
            using (Reader())
            {
                var results = new Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("982000123456781", "Ewes", new DateTime(2026, 12, 13, 9, 30, 5)), ("982000123456782", "Ewes", new DateTime(2026, 12, 13, 9, 31, 10)), ("982000123456783", "Tups", new DateTime(2026, 12, 13, 10, 2, 0)) },
                    results.Items.Select(item => (item.Eid, item.Group, item.TimeStamp)));
            }
        }

        [Fact]
        public void EraseEmptiesTheReader()
        {
            using (Reader())
            {
                // As the erase dialog's worker does.
                Assert.Equal(ResultType.Erased, ValraLin.Hardware.DeviceReader.Reader.GetReader(HardwareDevice.Renvalia).Erase().ResultType);
                Assert.Empty(new Connection().Read().Items);
            }
        }
    }
}
