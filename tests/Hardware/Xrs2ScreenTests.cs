using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Tests.Data;
using RalveLia.TruTest.Xrs2Items;
using RalveLia.TruTest.Xrs2Items.SessionItems;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using Xunit;
using frmAddWeight = RalveLia.Cattle.WeightItems.frmAddWeight;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Cattle;
using ValraLin.Hardware.TruTest.DataLink.Tools.Upload;
using frmExport = ValraLin.Hardware.TruTest.DataLink.Tools.Upload.frmExport;

namespace RalveLia.Tests.Hardware
{
    public class Xrs2ScreenTests : IClassFixture<FarmDatabase>
    {
        /// <summary>Opens the Tru-Test screen as the Hardware menu does, downloads the reader's session
        /// through the connect and download dialogs and opens the session's window on the steps; the
        /// reader holds the given lines, else a weaning session.</summary>
        internal static void Download(Action<frmXrs2, UltraGrid> steps, params string[] reader)
        {
            Settings.Instance.TruTestXrs2.ComPort = 49;
            var item = MenuSections.LoadArgs(MenuSections.HardwareTruTestXrs2Index);
            using (new SerialDevice("TruTestXrs2", 49, reader.Length > 0 ? reader : new[] { "session,3,Weaning,2026-12-10,EID,VID,Date:D,Time:T,Weight:N",
                "826000123456781,101,2026-12-10,09:30,245.5", "826000123456782,102,2026-12-10,09:31,251.0" }))
            using (var screen = new frmXrs2(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));
                steps(screen, (UltraGrid)screen.Controls.Find("grid", true)[0]);
            }
        }

        /// <summary>Ticks or clears Tools > Options > Eid > Debug Mode and saves.</summary>
        private static void DebugModeInOptions(bool ticked)
        {
            using (var main = new RalveLia.frmRalveLia())
            {
                main.Show();
                Ui.Working<RalveLia.frmOptions>(options =>
                {
                    var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)options.Controls.Find("tbcTabs", true)[0];
                    tabs.SelectedTab = tabs.Tabs["Eid"];
                    ((CheckBox)options.Controls.Find("chkEidDebugMode", true)[0]).Checked = ticked;
                    Ui.Click(options, "btnSave");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
        }

        [Fact]
        public void DebugModeTickedInOptionsWritesTheDownloadToTheDebugLog()
        {
            var log = System.IO.Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Debug", DateTime.Today.ToString("yyyy-MM-dd") + ".log");
            var before = System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log).Length : 0;
            string written;
            DebugModeInOptions(true);
            try
            {
                Download((screen, grid) => { });
                written = System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log).Substring(before) : string.Empty;
            }
            finally
            {
                DebugModeInOptions(false);
            }

            // The reader's replies are logged, its name among them.
            Assert.Contains("{ZN}", written);
        }

        [Fact]
        public void ClearingTheReaderFromTheScreenShowsEraseComplete()
        {
            string status;
            var item = MenuSections.LoadArgs(MenuSections.HardwareTruTestXrs2Index);
            using (new SerialDevice("TruTestXrs2", 49, "session,3,Weaning,2026-12-10,EID,VID,Date:D,Time:T,Weight:N", "826000123456781,101,2026-12-10,09:30,245.5"))
            using (var screen = new frmXrs2(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                status = Rs420ScreenTests.Erased(49, "Erase Complete", () => Ui.Answering<frmClear>(DialogResult.Yes, () => ((Button)screen.Controls.Find("btnClear", true)[0]).PerformClick()));

            Assert.Equal("Erase Complete", status);
        }

        [Fact]
        public void DownloadFromTheScreenListsTheSessionWithItsTagsAndWeights()
        {
            (string, decimal)[] animals = null;
            Download((screen, grid) =>
            {
                Assert.Equal(new[] { ("Weaning", 2) }, grid.Rows.Select(row => (Xrs2Session)row.ListObject).Select(session => (session.SessionName, session.SessionCount)));
                Ui.Working<frmStandard>(session =>
                {
                    animals = ((UltraGrid)session.Controls.Find("gridAnimals", true)[0]).Rows.Select(row => (Xrs2Row)row.ListObject).Select(row => (row.Eartag, row.Weight)).ToArray();
                    session.Close();
                }, () => Ui.DoubleClickRow(grid, 0));
            });
            Assert.Equal(new[] { ("UK000123456781", 245.5m), ("UK000123456782", 251.0m) }, animals);
        }

        [Fact]
        public void WeightsOfTheSessionAreSavedForTheKnownAnimalAndTheUnknownTagIsLeftOut()
        {
            var animal = new Animal { Eartag = "UK000123456781", Breed = "AA", DateOfBirth = new DateTime(2025, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }

            string[] unknown = null;
            Download((screen, grid) => Ui.Working<frmStandard>(session =>
            {
                var animals = (UltraGrid)session.Controls.Find("gridAnimals", true)[0];
                foreach (var row in animals.Rows)
                    row.Selected = true;
                Ui.Working<frmCheckCattle>(check =>
                {
                    unknown = check.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                    Ui.Click(check, "btnSave");
                }, () => Ui.Working<frmAddWeight>(add =>
                {
                    // The animal has no movement on: its warning is ignored, as a user may.
                    Ui.Answering<ErrorDialog>(DialogResult.Ignore, () =>
                    {
                        for (int page = 0; page < 3; page++)
                            ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Ui.Click(add, "btnSave");
                    });
                }, () => Ui.Menu(animals.ContextMenuStrip, "Cattle", "Events", "Add Weight...")));
                session.Close();
            }, () => Ui.DoubleClickRow(grid, 0)));

            Assert.Equal(new[] { "UK000123456782" }, unknown);
            Assert.Equal(new[] { (animal.AnimalId, 245.5m, new DateTime(2026, 12, 10)) },
                WeightFactory.LoadAll().Select(weight => (weight.Animal.AnimalId, weight.Weight, weight.EventDate)));
        }

        /// <summary>Edits the data item of this Tru-Test name, choosing the field when one is given;
        /// true when it is saved.</summary>
        private static bool EditDataItem(frmExport export, string name, string field = null)
        {
            bool saved = false;
            var items = (UltraGrid)export.Controls.Find("gridColumns", true)[0];
            Ui.Working<frmEditColumn>(edit =>
            {
                if (field != null)
                    edit.Controls.Find("ddRalveLia", true)[0].Text = field;
                Ui.Answering<ErrorDialog>(DialogResult.OK, () => Ui.Click(edit, "btnSave"));
                saved = edit.DialogResult == DialogResult.OK;
                if (!saved) edit.Close();
            }, () => GallagherScreenTests.ClickCell(items, row => (string)row.GetCellValue("ColumnName") == name, "Edit"));
            return saved;
        }

        /// <summary>Adds a data item for the field under the Tru-Test name.</summary>
        private static void AddDataItem(frmExport export, string field, string name) =>
            Ui.Working<frmAddColumn>(add =>
            {
                add.Controls.Find("ddColumn", true)[0].Text = field;
                add.Controls.Find("txtColumnName", true)[0].Text = name;
                Ui.Click(add, "btnSave");
            }, () => ((Button)export.Controls.Find("btnAddColumn", true)[0]).PerformClick());

        [Fact]
        public void DataLinkDataItemSavesUnchangedUnderItsOwnFieldButNotUnderAnotherItemsField()
        {
            bool unchanged = false, taken = true;
            var farm = new CattleFarm();
            var cattle = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var animals = new frmAnimal(cattle.FormArgs) { FormIndex = cattle.FormType })
            using (Ui.ShowAsSection(animals))
            {
                var grid = farm.PurchaseAndSelect(animals, "UK123456500005", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<frmExport>(export =>
                {
                    AddDataItem(export, "Eartag", "Tag");
                    AddDataItem(export, "Breed", "Eartag");
                    unchanged = EditDataItem(export, "Tag");
                    taken = EditDataItem(export, "Tag", "Breed");
                    Ui.Click(export, "btnCancel");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Export", "Tru-Test Data Link..."));
            }

            Assert.True(unchanged);
            Assert.False(taken);
        }

        [Fact]
        public void DataLinkDataItemChangedToAnotherFieldExportsThatFieldsValues()
        {
            var folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var file = System.IO.Path.Combine(folder, "datalink.csv");
            var born = DateTime.Today.AddYears(-4);
            var farm = new CattleFarm();
            var cattle = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var animals = new frmAnimal(cattle.FormArgs) { FormIndex = cattle.FormType })
            using (Ui.ShowAsSection(animals))
            {
                var grid = farm.PurchaseAndSelect(animals, "UK123456600006", CattleStatus.Cow, born);
                Ui.Working<frmExport>(export =>
                {
                    AddDataItem(export, "Herd", "Kept");
                    EditDataItem(export, "Kept", "DateOfBirth");
                    // The user types the file's name in the save dialog, which opens on the home's Desktop.
                    System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                    CattleFarm.ChooseFile(file, () => ((Button)export.Controls.Find("btnSave", true)[0]).PerformClick());
                    Ui.WaitFor(() => export.CancelText == "Close");
                    Ui.Click(export, "btnCancel");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Export", "Tru-Test Data Link..."));
            }

            var lines = System.IO.File.ReadAllLines(file);
            System.IO.Directory.Delete(folder, true);
            var names = lines.First(line => line.Split(',').Contains("Kept")).Split(',');
            Assert.Equal("\"" + born.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\"", lines.Last().Split(',')[Array.IndexOf(names, "Kept")]);
        }

    }

    public class Xrs2OffspringScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LambingOfAnOffspringSessionShowsTheEweWithHerLambAndTup()
        {
            object[][] shown = null;
            Xrs2ScreenTests.Download((screen, grid) =>
            {
                grid.Rows[0].Selected = true;
                Ui.Working<frmLambing>(lambing =>
                {
                    shown = ((UltraGrid)lambing.Controls.Find("gridAnimals", true)[0]).Rows.Select(row => new[] { row.GetCellValue("DamEartag"), row.GetCellValue("Child1Eartag"), row.GetCellValue("Tup") }).ToArray();
                    lambing.Close();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Offspring Mode", "Lambing..."));
            }, "session,4,Lambing,2026-03-10,EID,VID,Date:D,Time:T,D/O,Dam EID,Sire",
                "826000123456781,101,2026-03-10,09:30,D,,", "826000123456791,201,2026-03-10,09:31,O,826000123456781,UK012345600009");

            Assert.Equal(new[] { new object[] { "UK000123456781", "UK000123456791", "UK012345600009" } }, shown);
        }
    }
}
