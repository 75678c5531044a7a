using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Common;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Gallagher;
using RalveLia.Gallagher.CsvItems;
using RalveLia.Gallagher.LifeDataItems;
using RalveLia.Gallagher.SessionItems;
using RalveLia.Gallagher.TraitItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using Xunit;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Tests.Sheep;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Hardware.Gallagher.Hr5;
using ValraLin.Hardware.Gallagher.Hr5.Tools.DraftList;
using Infragistics.Win.Misc;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Cattle;
using Settings = ValraLin.Data.Hardware.Settings;
using frmErase = ValraLin.Hardware.Gallagher.Hr5.Tools.frmErase;
using frmEraseGroup = ValraLin.Hardware.Gallagher.Hr5.Tools.frmEraseGroup;

namespace RalveLia.Tests.Hardware
{
    public class GallagherScreenTests : IClassFixture<FarmDatabase>
    {
        private static readonly string[] Session = { "session,1001,Weaning,2026-12-13",
            "982000123456781,UK123456700001,2026-12-13 09:30:00,245.5,Paddock=North", "982000123456782,UK123456700002,2026-12-13 09:31:00,251,Paddock=South" };

        internal static Button Button(Control form, string name) => (Button)form.Controls.Find(name, true)[0];

        /// <summary>The Gallagher control panel of the Hardware section, with the reader's stand-in on COM44.</summary>
        internal static void OnScreen(string[] reader, Action<frmGallagher> steps)
        {
            Settings.Instance.GallagherHr5.ComPort = 44;
            var item = MenuSections.LoadArgs(MenuSections.HardwareGallagherIndex);
            using (new SerialDevice("GallagherHr5", 44, reader))
            using (var screen = new frmGallagher(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                steps(screen);
        }

        /// <summary>Downloads the reader's sessions from the screen.</summary>
        internal static void Download(frmGallagher screen) =>
            Ui.Working<frmDownload>(download =>
            {
                Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                Ui.Click(download, "btnCancel");
            }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Button(screen, "btnDownload").PerformClick()));

        /// <summary>Clicks the cell of the grid's row as the user does.</summary>
        internal static void ClickCell(UltraGrid grid, Func<UltraGridRow, bool> row, string key)
        {
            var tabs = grid.FindForm().Controls.Find("tbcTabs", true).OfType<UltraTabControl>().FirstOrDefault();
            if (tabs != null)
                tabs.Tabs.First(tab => tab.TabPage.Contains(grid)).Selected = true;
            Application.DoEvents();
            var view = grid.Controls.OfType<DataGridView>().First();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[key].Index, grid.Rows.ToList().FindIndex(r => row(r))) });
        }

        [Fact]
        public void TraitsReadFromTheReaderAreSwitchedOnOrRemovedAndUploaded()
        {
            string[] customs = null;
            string[] after = null;
            OnScreen(new[] { "trait,text,Paddock,sessionData", "trait,numeric,Weight,sessionData" }, screen =>
            {
                Ui.Working<frmTraits>(traits =>
                {
                    Ui.WaitFor(() => traits.SaveText == "Upload");
                    var custom = (UltraGrid)traits.Controls.Find("gridCustom", true)[0];
                    customs = custom.Rows.Select(r => (string)r.GetCellValue("Name")).ToArray();
                    ClickCell(custom, r => (string)r.GetCellValue("Name") == "Paddock", "Remove");
                    ClickCell((UltraGrid)traits.Controls.Find("gridSession", true)[0], r => (string)r.GetCellValue("Name") == "LotNo", "ActiveButton");
                    Ui.Click(traits, "btnSave");
                    Ui.WaitFor(() => traits.CancelText == "Close");
                    Ui.Click(traits, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Button(screen, "btnTraits").PerformClick()));

                after = new Connection().GetTraits().traits.Items.Select(t => (string)t.GetType().GetProperty("name").GetValue(t)).ToArray();
            });

            Assert.Equal(new[] { "Paddock" }, customs);
            Assert.Equal(new[] { "Weight", "LotNo" }, after);
        }

        [Fact]
        public void TraitsAndLifeDataUploadsListEachBreedOnceOnTheReader()
        {
            string[] breeds = null;
            OnScreen(new[] { "trait,lov,CattleBreed,lifeData,HF" }, screen =>
            {
                Ui.Working<frmTraits>(traits =>
                {
                    Ui.WaitFor(() => traits.SaveText == "Upload");
                    Ui.Click(traits, "btnSave");
                    Ui.WaitFor(() => traits.CancelText == "Close");
                    Ui.Click(traits, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Button(screen, "btnTraits").PerformClick()));
                Ui.Working<frmLifeData>(upload =>
                {
                    Ui.Click(upload, "btnSave");
                    for (int wait = 0; wait < 3 && upload.CancelText != "Close"; wait++)
                        Ui.WaitFor(() => upload.CancelText == "Close");
                    Ui.Click(upload, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Button(screen, "btnLifeData").PerformClick()));

                breeds = new Connection().GetTraits().traits.Items.OfType<bodyTraitsLov>().Single(t => t.name == "CattleBreed").value;
            });

            Assert.Contains("AA", breeds);
            Assert.Equal(breeds.Distinct(), breeds);
        }

        [Fact]
        public void ReaderSessionIsExportedToCsvWithItsCustomData()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var file = Path.Combine(folder, "weaning.csv");
            OnScreen(Session, screen =>
                Ui.Working<frmGallagherCsv>(csv =>
                {
                    var sessions = (UltraGrid)csv.Controls.Find("gridSessions", true)[0];
                    Ui.WaitFor(() => sessions.Rows.Count == 1);
                    // The save dialog is given the file's name, as the user types it.
                    using (var timer = new Timer { Interval = 200 })
                    {
                        timer.Tick += (o, e) =>
                        {
                            var save = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f is not ValraLin.Forms.EditForm && f.Text == "Gallagher CSV Export");
                            if (save == null) return;
                            timer.Stop();
                            All(save).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                            All(save).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                        };
                        timer.Start();
                        Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.OK, () =>
                        {
                            ClickCell(sessions, r => true, "Download");
                            Ui.WaitFor(() => File.Exists(file) && csv.Status == string.Empty);
                        });
                    }
                    Ui.Click(csv, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Button(screen, "btnCsvExport").PerformClick())));

            var lines = File.ReadAllLines(file);
            Directory.Delete(folder, true);
            Assert.Equal("EID,VID,Dam,Weight,ConditionScore,DateTime,Paddock", lines[0]);
            Assert.Equal(new[] { "0982000123456781,UK123456700001,,245.5", "0982000123456782,UK123456700002,,251" }, lines.Skip(1).Select(l => string.Join(",", l.Split(',').Take(4))));
            Assert.Equal(new[] { "North", "South" }, lines.Skip(1).Select(l => l.Split(',').Last()));
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in All(child)) yield return inner;
            }
        }

        [Fact]
        public void ClearErasesTheReadersSessionsAndRemovesTheDownloadedDataOnlyWithItsSecurityCode()
        {
            int onReader = -1, kept = -1, downloaded = -1;
            OnScreen(Session, screen =>
            {
                Download(screen);
                downloaded = Hr5SessionFactory.CountAll();

                // Yes: the data on the handset.
                Ui.Working<frmErase>(erase =>
                {
                    ((UltraCheckEditor)erase.Controls.Find("chkDeleteSessions", true)[0]).Checked = true;
                    Ui.Click(erase, "btnSave");
                    Ui.WaitFor(() => erase.CancelText == "Close");
                    Ui.Click(erase, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Ui.Answering<frmClear>(DialogResult.Yes, () => Button(screen, "btnClear").PerformClick())));
                onReader = int.Parse(new Connection().GetSessionList().sessions.count);

                // No: the data downloaded into the program, once the shown code is typed.
                Ui.Working<frmRemoveData>(remove =>
                {
                    var pin = (PinEditor)remove.Controls.Find("txtPinCode", true)[0];
                    pin.Text = pin.PinCode == "0000" ? "1111" : "0000";
                    Ui.Answering<ValraLin.Validation.ErrorDialog>(DialogResult.OK, () => Button(remove, "btnSave").PerformClick());
                    kept = Hr5SessionFactory.CountAll();
                    pin.Text = System.Text.RegularExpressions.Regex.Match(((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)remove.Controls.Find("lblConfirmationMessage", true)[0]).Value.ToString(), @"\b\d{4}\b").Value;
                    Button(remove, "btnSave").PerformClick();
                    Ui.WaitFor(() => remove.Status == "All Data Removed");
                    Ui.Click(remove, "btnCancel");
                }, () => Ui.Answering<frmClear>(DialogResult.No, () => Button(screen, "btnClear").PerformClick()));
            });

            Assert.Equal(1, downloaded);
            Assert.Equal(0, onReader);
            Assert.Equal(1, kept);
            Assert.Equal(0, Hr5SessionFactory.CountAll());
        }
    }

    public class GallagherSessionEventTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SheepOfADownloadedSessionAreTreatedFromItsMenuAndItsSessionIsErasedFromTheReader()
        {
            var farm = new SheepFarm();
            var flock = new RalveLia.Data.Sheep.Flock { FlockName = "Home Flock", Holding = farm.Home.Holding, DateCreated = DateTime.Today };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                flock.Update();
                // The sheep types the sheep screens make on first use.
                RalveLia.Data.Sheep.SheepTypeFactory.CreateDefaultSheepTypes();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetSheepFlocks();
            RalveLia.Data.Globals.ResetSheepTypes();
            Hr5Session session = null;
            int onReader = -1;
            GallagherScreenTests.OnScreen(new[] { "session,1002,Dosing,2026-12-13",
                "982000123456791,UK012345600051,2026-12-13 09:30:00,52", "982000123456792,UK012345600052,2026-12-13 09:31:00,49" }, screen =>
            {
                GallagherScreenTests.Download(screen);
                var grid = (UltraGrid)screen.Controls.Find("grid", true).First(control => control.Visible);
                grid.Rows[0].Selected = true;
                Ui.Working<frmAddTreatment>(add =>
                {
                    SheepFarm.Of<FlockDropDown>(add).FlockId = flock.FlockId;
                    SheepFarm.Row<LocationDropDown>(add, "Location").LocationId = farm.Home.LocationId;
                    SheepFarm.Qty(add, "Ewes", 2);
                    SheepFarm.Row<MemoryDropDown>(add, "Medicine").Text = "Footvax";
                    SheepFarm.Row<PaddedEditor>(add, "Withdrawal days").Value = 28;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Sheep", "Add Treatment..."));
                session = (Hr5Session)grid.Rows[0].ListObject;

                // The session is then erased from the reader, once the code the dialog shows is typed.
                Ui.Working<frmEraseGroup>(erase =>
                {
                    var code = System.Text.RegularExpressions.Regex.Match(((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)erase.Controls.Find("lblConfirmationMessage", true)[0]).Value.ToString(), @"\b\d{4}\b").Value;
                    erase.Controls.Find("txtSecurityCode", true)[0].Text = code;
                    GallagherScreenTests.Button(erase, "btnSave").PerformClick();
                    Ui.WaitFor(() => erase.Status == "Erase Complete");
                    Ui.Click(erase, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reader", "Erase Session...")));
                onReader = int.Parse(new Connection().GetSessionList().sessions.count);
            });

            Assert.Equal(new object[] { "Footvax" }, SheepFarm.Listed<frmTreatment>(MenuSections.Sheep_Treatments_Index, "MedicineName"));
            Assert.Equal(1, session.ActionCount);
            Assert.Equal(0, onReader);
        }

        [Fact]
        public void TreatmentCancelledInTheSessionViewLeavesTheSessionsActionCountAtNought()
        {
            Hr5Session session = null;
            GallagherScreenTests.OnScreen(new[] { "session,1005,Drenching,2026-12-13", "982000123456794,UK012345600054,2026-12-13 09:30:00,50" }, screen =>
            {
                GallagherScreenTests.Download(screen);
                var grid = (UltraGrid)screen.Controls.Find("grid", true).First(control => control.Visible);
                int index = grid.Rows.ToList().FindIndex(row => ((Hr5Session)row.ListObject).SessionName == "Drenching");
                session = (Hr5Session)grid.Rows[index].ListObject;
                Ui.Working<frmStandard>(view =>
                {
                    var animals = (UltraGrid)view.Controls.Find("gridAnimals", true)[0];
                    animals.Rows[0].Selected = true;
                    Ui.Working<frmAddTreatment>(add => add.Close(), () => Ui.Menu(animals.ContextMenuStrip, "Sheep", "Add Treatment..."));
                    view.Close();
                }, () => Ui.DoubleClickRow(grid, index));
            });

            Assert.Equal(0, session.ActionCount);
        }
    }

    public class GallagherToolTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void RefreshAllEartagsGivesARowTheEartagTheTagBucketLinksToItsEid()
        {
            string refreshed = null, reopened = null;
            GallagherScreenTests.OnScreen(new[] { "session,1003,Bucket,2026-12-13", "982000123456783,,2026-12-13 09:30:00,0" }, screen =>
            {
                GallagherScreenTests.Download(screen);
                // The EID is then linked to its eartag, as the tag bucket import saves it.
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    new TagBucket { EidChipNumber = "0982000123456783", OfficialTag = "UK123456700003" }.Update();
                    connection.Commit();
                }
                var grid = (UltraGrid)screen.Controls.Find("grid", true).First(control => control.Visible);
                Ui.Working<frmStandard>(session =>
                {
                    Ui.Working<frmEartagRefresh>(refresh =>
                    {
                        Ui.WaitFor(() => refresh.CancelText == "Close");
                        refreshed = refresh.Status;
                        Ui.Click(refresh, "btnCancel");
                    }, () => ((UltraButton)session.Controls.Find("btnReloadEartags", true)[0]).PerformClick());
                    session.Close();
                }, () => Ui.DoubleClickRow(grid, 0));
                Ui.Working<frmStandard>(session =>
                {
                    reopened = ((UltraGrid)session.Controls.Find("gridAnimals", true)[0]).Rows.Select(row => ((Hr5Row)row.ListObject).Eartag).Single();
                    session.Close();
                }, () => Ui.DoubleClickRow(grid, 0));
            });

            Assert.Equal("Eartags Refreshed", refreshed);
            Assert.Equal("UK123456700003", reopened);
        }

        [Fact]
        public void DraftListUploadedNewFromTheAnimalsScreenIsListedAndAddedToAsExisting()
        {
            var farm = new CattleFarm();
            var uploads = new List<string>();
            string[] existing = null;
            ValraLin.Data.Hardware.Settings.Instance.GallagherHr5.ComPort = 44;
            var cattle = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (new SerialDevice("GallagherHr5", 44))
            using (var animals = new frmAnimal(cattle.FormArgs) { FormIndex = cattle.FormType })
            using (Ui.ShowAsSection(animals))
            {
                var grid = farm.PurchaseAndSelect(animals, "UK123456300003", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                foreach (var isNew in new[] { true, false })
                    Ui.Working<frmAddDraftList>(draft =>
                    {
                        ((YesNoRadio)draft.Controls.Find("optNewList", true)[0]).Value = isNew;
                        var lists = (IntDropDown)draft.Controls.Find("ddDraftList", true)[0];
                        if (isNew)
                            draft.Controls.Find("txtNewName", true)[0].Text = "Cull cows";
                        else
                        {
                            Ui.WaitFor(() => lists.Items.Count > 0);
                            existing = lists.Items.Select(item => item.DisplayText).ToArray();
                            lists.Value = (int)lists.Items[0].DataValue;
                        }
                        ((NumberEditor)draft.Controls.Find("numGate", true)[0]).Value = 2;
                        Ui.Click(draft, "btnSave");
                        Ui.WaitFor(() => draft.CancelText == "Close");
                        uploads.Add(draft.Status);
                        Ui.Click(draft, "btnCancel");
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Export", "Gallagher Draft List..."));
            }

            Assert.Equal(new[] { "Upload Complete", "Upload Complete" }, uploads);
            Assert.Equal(new[] { "Cull cows" }, existing);
        }
    }
}
