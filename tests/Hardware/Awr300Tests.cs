using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class Awr300Tests
    {
        private static SerialDevice Reader()
        {
            Settings.Instance.AgridentAwr300.ComPort = 45;
            return new SerialDevice("AgridentAwr300", 45,
                "group,1,Ewes",
                "982000123456781,2026-12-13 09:30:05",
                "982000123456782,2026-12-13 09:31:10",
                "group,2,Tups",
                "982000123456783,2026-12-13 10:02:00",
                "task,3,Group Name|Eartag|Visual Eartag|Weight|Date|Time",
                "Lambs|982000123456784|UK0123456 00004|38.5|13122026|111500",
                "alert,1,Lame");
        }

        [Fact]
        public void DownloadReadsTheTagsOfEveryGroup()
        {
            using (Reader())
            {
                var results = new Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("0982000123456781", "Ewes", new DateTime(2026, 12, 13, 9, 30, 5)), ("0982000123456782", "Ewes", new DateTime(2026, 12, 13, 9, 31, 10)), ("0982000123456783", "Tups", new DateTime(2026, 12, 13, 10, 2, 0)) },
                    results.Items.Select(item => (item.Eid, item.Group, item.TimeStamp)));
            }
        }

        [Fact]
        public void WeighingTaskIsDownloadedFromItsSlot()
        {
            using (Reader())
            {
                var weight = Connection.DownloadWeight().Single();

                Assert.Equal(("Lambs", 38.5m, new DateTime(2026, 12, 13, 11, 15, 0)), (weight.GroupName, weight.WeightValue, weight.TimeStamp));
                Assert.EndsWith("123456784", weight.Eid);
            }
        }

        [Fact]
        public void UploadedTagListIsHeldWithItsAlerts()
        {
            using (Reader())
            {
                Connection.AddTagList(new List<Tag> { new Tag { Transponder = "982000123456781", Alias = "UK0123456 00001", AlertId = 1 } });

                var package = Connection.GetAlerts();
                Assert.Equal(("1", "Lame"), (package.Alerts.Single().AlertId.ToString(), package.Alerts.Single().AlertString));
                Assert.Equal(("982000123456781", "UK0123456 00001", 1), package.Tags.Select(tag => (tag.Transponder, tag.Alias, tag.AlertId)).Single());
            }
        }
    }
}
