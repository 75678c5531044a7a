using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using ValraLin.Hardware.TruTest.Xrs2.Reader;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class Xrs2Tests
    {
        private static SerialDevice Reader()
        {
            Settings.Instance.TruTestXrs2.ComPort = 43;
            return new SerialDevice("TruTestXrs2", 43,
                "session,3,Weaning,2026-12-13,EID,VID,WEIGHT:N,SEX:O",
                "982000123456781,101,245.5,1",
                "982000123456782,102,251.0,2",
                "session,7,Tupping,2026-12-10,EID,VID",
                "982000123456783,103",
                "list,SEX,Male,Female",
                "alert,0982000123456781,Lame");
        }

        [Fact]
        public void DownloadReadsEachSessionWithItsColumnsRowsAndLists()
        {
            using (Reader())
            {
                var pack = new Connection().ReadData();

                Assert.Equal(new[] { "Weaning", "Tupping" }, pack.Sessions.Select(item => item.SessionName));
                Assert.Equal(new DateTime(2026, 12, 13), pack.Sessions[0].SessionDate);
                Assert.Equal(new[] { "EID", "VID", "WEIGHT", "SEX" }, pack.Sessions[0].Headers);
                Assert.Equal(new[] { "1,982000123456781,101,245.5,1", "2,982000123456782,102,251.0,2" }, pack.Sessions[0].DataRows);
                Assert.Equal(new[] { "1,982000123456783,103" }, pack.Sessions[1].DataRows);
                Assert.Equal("SEX", pack.CustomFields.Single().Name);
                Assert.Equal(new[] { (0, "Male"), (1, "Female") }, pack.CustomFields.Single().Values);
            }
        }

        [Fact]
        public void UploadedAlertsAreHeldByTheReader()
        {
            using (Reader())
            {
                Connection.SetAlerts(new List<XrsTag> { new XrsTag { EidEartag = "0982000123456782", Alert = "Cull" } });

                Assert.Equal(new[] { ("0982000123456781", "Lame"), ("0982000123456782", "Cull") }, Connection.GetAlerts().Select(item => (item.EidEartag, item.Alert)));
            }
        }
    
        [Fact]
        public void FirstXrsDownloadReadsEachSessionsTags()
        {
            Settings.Instance.TruTestXrs2.ComPort = 43;
            using (new SerialDevice("TruTestXrs2", 43, "model,XRS", "session,1,Weaning,2026-12-13,EID,VID,TIME", "982000123456781,101,09:30", "session,2,Tupping,2026-12-14,EID,VID", "982000123456783,103"))
            {
                var results = new Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("0982000123456781", "101", "Session 2026-12-13 00:00", new DateTime(2026, 12, 13, 9, 30, 0)), ("0982000123456783", "103", "Session 2026-12-14 00:00", new DateTime(2026, 12, 14)) },
                    results.Items.Select(item => (item.Eid, item.MTag, item.Group, item.TimeStamp)));
            }
        }
    }
}
