using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using RalveLia.Cattle.EbvItems;
using RalveLia.Cattle.SbcsItems;
using RalveLia.Cattle.TagBucketItems;
using ValraLin.Controls.Editors;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.MenuStrip;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class AnimalFilterTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FiltersTakingArgumentsListTheAnimalsThatFit()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-6));
                farm.Purchase(screen, "UK123456200002", CattleStatus.Steer, DateTime.Today.AddMonths(-20));
            }

            // The arguments as the main window's date and age range dialogs give them.
            var filters = new[]
            {
                (MenuSections.Cattle_Animals_OnFarmAt_Index, new List<object> { DateTime.Today.AddDays(-1) }, new string[0]),
                (MenuSections.Cattle_Animals_OnFarmAt_Index, new List<object> { DateTime.Today }, new[] { "UK123456100001", "UK123456200002" }),
                (MenuSections.Cattle_Animals_AgedBetween_Index, new List<object> { 12, 24 }, new[] { "UK123456200002" }),
                (MenuSections.Cattle_Animals_CowsNotCalved_Index, null, new[] { "UK123456100001" }),
            };
            foreach (var (index, parameters, eartags) in filters)
            {
                var filter = MenuSections.LoadArgs(index, parameters);
                using (var list = new frmAnimal(filter.FormArgs) { FormIndex = filter.FormType })
                using (Ui.ShowAsSection(list))
                    Assert.Equal(eartags, list.GetMainGrid().Rows.Select(r => ((Animal)r.ListObject).Eartag).OrderBy(e => e));
            }
        }
    }

    /// <summary>The filters that open screens of their own (a farm of its own, so the lists above stay as they are).</summary>
    public class AnimalFilterScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SchemeTagBucketAndEbvScreensShowTheHerdsRecords()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Purchase(screen, "UK123456300003", CattleStatus.Steer, DateTime.Today.AddMonths(-20));
            var animal = AnimalFactory.Load("UK123456300003");

            // Support scheme: its terms are refused until agreed to; the check then finds the
            // bought-in steer ineligible (not born on the farm) and the screen lists it.
            using (var main = new frmRalveLia())
            {
                main.Show();
                int refused = -1;
                Ui.Working<frmDisclaimer>(terms =>
                {
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(terms, "btnSave"));
                    Find<YesNoRadio>(terms, "optAgree").Value = true;
                    Ui.Click(terms, "btnSave");
                }, () => typeof(frmRalveLia).GetMethod("mnuSubMenu_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { null, new ItemClickArgs(MenuSections.Cattle_Animals_Sbcs_Index) }));
                Assert.Equal(1, refused);
                var scheme = Assert.IsType<frmSbcs>(main.ActiveMdiChild);
                Assert.Contains("UK123456300003", scheme.GetMainGrid().Rows.Select(r => ((Animal)r.ListObject).Eartag));
                Assert.Equal(ScottishBeefCalfScheme.Ineligible, AnimalFactory.Load("UK123456300003").ScottishCalfScheme);
            }

            // Tag bucket: a reader's file of eartags and chip numbers imported.
            var file = Path.Combine(Path.GetTempPath(), "bucket.csv");
            File.WriteAllText(file, "UK123456300003,826000123456789\r\nUK123456400004,826000123456790\r\n");
            var bucket = MenuSections.LoadArgs(MenuSections.Cattle_Animals_TagBucket_Index);
            using (var list = new frmTagBucket(bucket.FormArgs) { FormIndex = bucket.FormType })
            using (Ui.ShowAsSection(list))
            {
                Ui.Working<frmAddTagBucket>(import =>
                {
                    Ui.WaitFor(() => Find<Control>(import, "btnCancel").Text == "Close");
                    Ui.Click(import, "btnCancel");
                }, () => ChooseFile(file, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Import Tag Bucket...")));
                Assert.Equal(new[] { "0826000123456789", "0826000123456790" }, list.GetMainGrid().Rows.Select(r => ((TagBucket)r.ListObject).EidChipNumber).OrderBy(e => e));
            }

            // EBVs: the steer's, as the Signet import saves it, listed and edited.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Ebv(animal) { BirthWeightEbv = 1.5m }.Update();
                connection.Commit();
            }
            var ebvs = MenuSections.LoadArgs(MenuSections.Cattle_Animals_Ebv_Index);
            using (var list = new frmEbv(ebvs.FormArgs) { FormIndex = ebvs.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.Single(r => ((Ebv)r.ListObject).Animal.Eartag == "UK123456300003").Selected = true;
                Ui.Working<frmEditEbv>(edit =>
                {
                    Find<NumberEditor>(edit, "numEbvBirthWeight").Value = 2.25m;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit EBV..."));
            }
            Assert.Equal(2.25m, EbvFactory.LoadAll().Single(e => e.Animal.Eartag == "UK123456300003").BirthWeightEbv);
        }

        [Fact]
        public void LegacyDatamarsFileImportSavesAUkChipToTheTagBucket()
        {
            // Tools > Options > Tag Bucket (legacy): a Datamars file of one UK chip, 826 012345600001,
            // as its hex code and the eartag.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "0000CE82DFDAE801,UK123456700007\r\n");
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<RalveLia.frmOptions>(options =>
                {
                    Ui.Working<frmAddTagBucketLegacy>(legacy =>
                    {
                        Find<IntDropDown>(legacy, "ddFormat").Value = TagBucketFormat.Datamars;
                        ChooseFile(file, () => Next(legacy));
                        Ui.WaitFor(() => legacy.Status == "Tag Bucket Imported" || legacy.Controls.OfType<ValraLin.Forms.DialogError.ErrorPanel>().Any());
                        Ui.Click(legacy, "btnCancel");
                    }, () => RalveLia.Tests.Start.ImporterTests.Link(options, "lnkCattleTagBucketLegacy"));
                    Ui.Click(options, "btnCancel");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
            Assert.Equal("UK123456700007", TagBucketFactory.LoadEidChip("0826012345600001")?.OfficialTag);
        }

        [Fact]
        public void CreateTagBucketPairsTheChipTheReaderSendsWithTheEartagTyped()
        {
            // The HR5 in listening mode: the stand-in reader sends its read unasked once the port
            // opens, a line whose last 15 digits are the chip number, as the HR5 listener takes it.
            ValraLin.Data.Hardware.Settings.Instance.Listener = 11;
            ValraLin.Data.Hardware.Settings.Instance.GallagherHr5.ComPort = 50;
            var bucket = MenuSections.LoadArgs(MenuSections.Cattle_Animals_TagBucket_Index);
            using (new RalveLia.Tests.Hardware.SerialDevice("RealTraceRt100", 50, true, "826,123456781,2026-12-13 09:30:00"))
            using (var list = new frmTagBucket(bucket.FormArgs) { FormIndex = bucket.FormType })
            using (Ui.ShowAsSection(list))
                Ui.Working<frmAddReaderBucket>(create =>
                {
                    Ui.Answering<ValraLin.Hardware.DeviceListener.frmConnect>(DialogResult.OK, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(create, "lblEidConnection"), new object[] { EventArgs.Empty }));
                    Ui.WaitFor(() => Find<Control>(create, "lblChipNumber").Text != "");
                    Find<Control>(create, "txtEartag").Text = "UK123456500005";
                    Find<Button>(create, "btnAdd").PerformClick();
                    Ui.Click(create, "btnCancel");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Management", "Create Tag Bucket..."));

            // The screen reloads as the dialog's closing navigates to it.
            using (var list = new frmTagBucket(bucket.FormArgs) { FormIndex = bucket.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Contains(("UK123456500005", "0826000123456781"), list.GetMainGrid().Rows.Select(r => (TagBucket)r.ListObject).Select(t => (t.OfficialTag, t.EidChipNumber)));
        }

        [Fact]
        public void AbriCsvFileImportSavesTheKnownAnimalsBirthWeightEbv()
        {
            var animal = new Animal { Eartag = "UK123456600006", Breed = "LIM", DateOfBirth = DateTime.Today.AddYears(-2) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }
            var file = Path.Combine(Path.GetTempPath(), "abri.csv");
            File.WriteAllText(file, "UK Tag,Birth Wt EBV\r\nUK123456600006,3.5\r\nUK123456699999,1.0\r\n");
            string status = null;
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddSignet>(import =>
                {
                    Find<IntDropDown>(import, "ddDataSource").Value = EbvSource.AbriCsv;
                    ChooseFile(file, () => Find<Button>(import, "btnSave").PerformClick());
                    Ui.WaitFor(() => Find<Control>(import, "btnCancel").Text == "Close");
                    status = import.Status;
                    Ui.Click(import, "btnCancel");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Import", "Signet EBV..."));
            // The row of a tag not in the herd is left out.
            Assert.Equal("Successfully imported 1 EBV records", status);
            Assert.Equal(new[] { (3.5m, 2) }, EbvFactory.LoadAll().Where(e => e.Animal.Eartag == "UK123456600006").Select(e => (e.BirthWeightEbv, e.EbvSource)));
        }

        [Fact]
        public void BascoDownloadSavesTheLiveAnimalsEbvsOfTheHerd()
        {
            var live = new Animal { Eartag = "UK123456600013", Breed = "LIM", DateOfBirth = DateTime.Today.AddYears(-2) };
            var dead = new Animal { Eartag = "UK123456600020", Breed = "LIM", DateOfBirth = DateTime.Today.AddYears(-3) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var animal in new[] { live, dead }) { animal.Update(); animal.ReSync(); }
                connection.Commit();
            }
            // The society publishes its evaluations of the herd (prefix RLX): one animal live, one dead.
            using (var http = new System.Net.Http.HttpClient())
                foreach (var (eartag, status, bwt) in new[] { ("UK 123456 600013", "Live", 2.5m), ("UK 123456 600020", "Dead", 1.0m) })
                    Assert.True(http.PostAsync("http://127.0.0.1:14331/basco/beef/evaluations", new System.Net.Http.StringContent(
                        $"{{\"breedId\":1,\"herdPrefix\":\"RLX\",\"status\":\"{status}\",\"eartag\":\"{eartag}\",\"ebvs\":{{\"BWT\":{bwt},\"200D\":31}}}}")).Result.IsSuccessStatusCode);
            string done = null;
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddSignet>(import =>
                {
                    Find<IntDropDown>(import, "ddDataSource").Value = EbvSource.BascoWebsite;
                    Find<IntDropDown>(import, "ddBreed").Value = SignetBreed.Limousin;
                    Find<Control>(import, "txtHerdPrefix").Text = "RLX";
                    Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(import, "chkLive").Checked = true;
                    Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(import, "chkDead").Checked = false;
                    Find<Button>(import, "btnSave").PerformClick();
                    Ui.WaitFor(() => Find<Control>(import, "btnCancel").Text == "Close");
                    done = import.Status;
                    Ui.Click(import, "btnCancel");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Import", "Signet EBV..."));
            Assert.Equal("Successfully imported 1 EBV records", done);
            Assert.Equal(new[] { (live.Eartag, 2.5m, 31m, 1) }, EbvFactory.LoadAll().Where(e => e.Animal.Eartag == live.Eartag || e.Animal.Eartag == dead.Eartag)
                .Select(e => (e.Animal.Eartag, e.BirthWeightEbv, e.DayGrowth200, e.EbvSource)));
        }
    }

    /// <summary>The tag bucket's HEX convertor (a farm of its own, so the bucket list above stays as it is).</summary>
    public class TagBucketConvertorTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void HexConvertorSavesTheDecimalChipNumber()
        {
            // An old TIRIS read: 8000, then country 826 and number 12345678901 in hex.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new TagBucket { EidChipNumber = "8000CE82DFDC1C35", OfficialTag = "UK123456800008" }.Update();
                connection.Commit();
            }
            var bucket = MenuSections.LoadArgs(MenuSections.Cattle_Animals_TagBucket_Index);
            using (var list = new frmTagBucket(bucket.FormArgs) { FormIndex = bucket.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmHexConvertor>(convert =>
                {
                    Ui.WaitFor(() => Find<Control>(convert, "btnCancel").Text == "Close");
                    Ui.Click(convert, "btnCancel");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Management", "HEX Convertor..."));
            }
            Assert.Equal("0826012345678901", TagBucketFactory.LoadOfficial("UK123456800008").EidChipNumber);
        }
    }

    /// <summary>The calves died before tagging listing (a farm of its own, so the lists above stay as they are).</summary>
    public class DiedBeforeTaggingFilterTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CalvesDiedBeforeTaggingListsOnlyTheCalfThatDied()
        {
            var farm = new CattleFarm();
            // A live calf and one that died before tagging, born to a cow, as the Farmdata import records them.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var (tag, result) in new[] { ("UK123456300003", CalvingResult.Live), (" =  DIED NOTAG", CalvingResult.DiedBeforeTag) })
                {
                    var calf = new Animal { Eartag = tag, Breed = "AA", DateOfBirth = DateTime.Today.AddDays(-10), GeneticDam = "UK654321300009", CattleStatus = CattleStatus.HeiferCalf };
                    calf.Extra.BornOnFarm = true;
                    calf.Extra.Location = farm.Home.LocationId;
                    calf.Update();
                    new Birth { Animal = calf, EventDate = calf.DateOfBirth, MovedTo = farm.Home.LocationId, MovementDate = calf.DateOfBirth, CattleStatusAtEvent = CattleStatus.HeiferCalf, CalvingResult = result }.Update();
                    calf.ReSync();
                }
                connection.Commit();
            }
            var died = new ValraLin.Forms.FormLoadArgs((int)FilterHistoric.DiedBetween, new List<object> { DateTime.Today.AddDays(-30), DateTime.Today });
            using (var list = new frmAnimal(died) { FormIndex = MenuSections.Cattle_Animals_Index })
            using (Ui.ShowAsSection(list))
                Assert.Equal(new[] { " =  DIED NOTAG" }, list.GetMainGrid().Rows.Select(r => ((Animal)r.ListObject).Eartag));
        }
    }
}
