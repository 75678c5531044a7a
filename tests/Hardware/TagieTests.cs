using System;
using System.Globalization;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Hardware.Tagie.Tagie2.Reader;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class TagieTests
    {
        private static SerialDevice Handset(int model, params string[] lines)
        {
            Settings.Instance.Tagie2.ComPort = Settings.Instance.TagieHandheld.ComPort = 46;
            return new SerialDevice("Tagie", 46, new[] { "handset," + model, "batch,1,Ewes", "batch,2,Hoggs" }.Concat(lines).ToArray());
        }

        [Fact]
        public void Tagie4DownloadReadsEachRecordWithItsBatchWeightAndNote()
        {
            using (Handset(4, "826,012345600001,1:0:0:0:0:0,65.5,2026-12-13 09:30:05,Lame", "826,012345600002,2:0:0:0:0:0,48,2026-12-13 09:31:10,"))
            {
                var connection = new Connection();
                var results = connection.Read();

                Assert.Null(results.Exception);
                Assert.Equal(4, connection.Handset);
                Assert.Equal(new[] { ("0826012345600001", "Ewes", 65.5m, "Lame"), ("0826012345600002", "Hoggs", 48m, "") },
                    results.Items.Select(item => (item.Eid, item.MultiBatch.Single(), item.MultiWeight.Values.Single(), item.Notes ?? "")));
            }
        }

        [Fact]
        public void Tagie2DownloadReadsEachRecordWithItsLotAndWeight()
        {
            using (Handset(2, "826,012345600003,Lot 4,52.5,2026-12-13 10:00:00,"))
            {
                var results = new Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("0826012345600003", "Lot 4", 52.5m) }, results.Items.Select(item => (item.Eid, item.Group, item.Weight)));
            }
        }
    
        [Fact]
        public void Tagie1DownloadReadsEachRecordThenEraseEmptiesIt()
        {
            using (Handset(1, "826,12345600004,Lot 5,61.5,2026-12-13 11:00:00,", "826,12345600005,Lot 5,58,2026-12-13 11:01:00,"))
            {
                var results = new ValraLin.Hardware.Tagie.Tagie1.Reader.Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("08260000012345600004", "Lot 5", 61.5m), ("08260000012345600005", "Lot 5", 58m) }, results.Items.Select(item => (item.Eid, item.Group, item.Weight)));

                // As the erase dialog's worker does.
                Assert.Equal(ResultType.Erased, ValraLin.Hardware.DeviceReader.Reader.GetReader(HardwareDevice.TagieReader1).Erase().ResultType);
                Assert.Empty(new ValraLin.Hardware.Tagie.Tagie1.Reader.Connection().Read().Items);
            }
        }

        [Fact]
        public void Tagie1DownloadOnAPcWithDecimalCommasKeepsTheHandsetsWeights()
        {
            // The handset sends "61.5"; the user's machine writes decimals with a comma.
            var (culture, current) = (CultureInfo.DefaultThreadCurrentCulture, CultureInfo.CurrentCulture);
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (Handset(1, "826,12345600006,Lot 6,61.5,2026-12-13 12:00:00,"))
                    Assert.Equal(new[] { 61.5m }, new ValraLin.Hardware.Tagie.Tagie1.Reader.Connection().Read().Items.Select(item => item.Weight));
            }
            finally
            {
                (CultureInfo.DefaultThreadCurrentCulture, CultureInfo.CurrentCulture) = (culture, current);
            }
        }
    
        [Fact]
        public void Tagie4HoldsARecordWrittenToIt()
        {
            using (Handset(4, "826,012345600001,1:0:0:0:0:0,65.5,2026-12-13 09:30:05,"))
            {
                // The record frame as the life data screen writes it, its checksum in place of the zeros.
                string frame = "\u0002,0121,h,0002,0001,2,012345600009,00:00:00:00:00:00,0,,00,0,,00,0,,00,0,,00,826,04,0,131226,101500,2,00000,0,0,0,000,\u0003";
                frame = frame.Replace("000,\u0003", Connection.CheckSum(frame).ToString("000") + ",\u0003");
                using (var connection = new Connection())
                {
                    connection.Open(46);
                    connection.Poll();
                    Assert.True(connection.WriteCommand(frame));
                }

                var results = new Connection().Read();
                Assert.Equal(new[] { "0826012345600001", "0826012345600009" }, results.Items.Select(item => item.Eid));
            }
        }
    }
}
