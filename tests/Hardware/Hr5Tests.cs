using System;
using System.Linq;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.Gallagher.Hr5;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    public class Hr5Tests
    {
        private static SerialDevice Reader()
        {
            Settings.Instance.GallagherHr5.ComPort = 44;
            return new SerialDevice("GallagherHr5", 44,
                "session,1001,Weaning,2026-12-13",
                "982000123456781,UK123456700001,2026-12-13 09:30:00,245.5,LotNo=7",
                "982000123456782,UK123456700002,2026-12-13 09:31:00,251",
                "session,1002,Scanning,2026-12-12",
                "982000123456783,UK123456700003,2026-12-12 14:00:00,0",
                "animal,982000123456781,UK123456700001,Sire=Red Bull,Gender=Female",
                "trait,lov,PdResult,sessionData,Positive,Negative",
                "trait,text,Herd Book,lifeData");
        }

        [Fact]
        public void DownloadReadsEachSessionsAnimalsWithWeightsAndLifeData()
        {
            using (Reader())
            {
                var results = new Connection().Read();

                Assert.Null(results.Exception);
                Assert.Equal(new[] { ("982000123456781", "UK123456700001", "Weaning (ID:1001)", 245.5m), ("982000123456782", "UK123456700002", "Weaning (ID:1001)", 251m), ("982000123456783", "UK123456700003", "Scanning (ID:1002)", 0m) },
                    results.Items.Select(item => (item.Eid, item.EarTag, item.Group, item.Weight)));
                Assert.Equal(("7", "Red Bull"), (results.Items[0].LotNo, results.Items[0].Sire));
            }
        }

        [Fact]
        public void UploadedAnimalsReplaceTheReadersList()
        {
            using (Reader())
            {
                var connection = new Connection();
                Assert.True(connection.DeleteAllAnimals(out string response), response);
                connection.AddAnimals("<?xml version=\"1.0\" encoding=\"utf-8\"?><ads:body xmlns:ads=\"http://animaldatainterface.org/Schema/2014/ADI\"><ads:animals><ads:animal><ads:eid>982000123456789</ads:eid><ads:tag>UK123456700009</ads:tag></ads:animal></ads:animals></ads:body>");

                Assert.Equal(new[] { ("982000123456789", "UK123456700009") }, connection.GetAnimals().animals.animal.Select(item => (item.eid.Value, item.tag.Value)));
            }
        }
    
        [Fact]
        public void TraitsAreReadAndOneIsDeleted()
        {
            using (Reader())
            {
                var connection = new Connection();
                Assert.Equal(new[] { "PdResult", "Herd Book" }, connection.GetTraits().traits.Items.Select(item => item is bodyTraitsLov lov ? lov.name : ((bodyTraitsText)item).name));
                Assert.Equal(new[] { "Positive", "Negative" }, connection.GetTraits().traits.Items.OfType<bodyTraitsLov>().Single().value);

                Assert.Equal("0", connection.DeleteTrait("Herd Book").traitsResponse.responseSummary.numberFailed);
                Assert.Equal(new[] { "PdResult" }, connection.GetTraits().traits.Items.Select(item => ((bodyTraitsLov)item).name));
            }
        }
    }
}
