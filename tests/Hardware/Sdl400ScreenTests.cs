using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Renvalia.Sdl400Items;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using Xunit;
using Connection = ValraLin.Hardware.Renvalia.Sdl400.Reader.Connection;
using frmAddWeight = RalveLia.Cattle.WeightItems.frmAddWeight;
using Settings = ValraLin.Data.Hardware.Settings;

namespace RalveLia.Tests.Hardware
{
    public class Sdl400ScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SessionDownloadedFromTheScreenWeighsTheKnownAnimalThenTheReaderIsErased()
        {
            var animal = new Animal { Eartag = "UK012345600001", Breed = "AA", DateOfBirth = new DateTime(2025, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }

            Settings.Instance.RenvaliaSdl400.ComPort = 42;
            string[] unknown = null;
            var item = MenuSections.LoadArgs(MenuSections.HardwareRenvaliaSdl400Index);
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345600001,Heifers,2026-12-13 09:30:05", "826012345600002,Heifers,2026-12-13 09:31:10"))
            using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));

                var grid = (UltraGrid)screen.Controls.Find("grid", true)[0];
                Assert.Equal(new[] { "Heifers" }, grid.Rows.Select(row => ((RalveLia.Data.Hardware.Renvalia.RenvaliaSdl400Group)row.ListObject).GroupName));
                grid.Rows[0].Selected = true;
                Ui.Working<frmCheckCattle>(check =>
                {
                    unknown = check.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                    Ui.Click(check, "btnSave");
                }, () => Ui.Working<frmAddWeight>(add =>
                {
                    ((UltraGrid)add.Controls.Find("gridAnimals", true)[0]).Rows[0].Cells["WeightValue"].Value = 402m;
                    // The animal has no movement on: its warning is ignored, as a user may.
                    Ui.Answering<ErrorDialog>(DialogResult.Ignore, () =>
                    {
                        for (int page = 0; page < 3; page++)
                            ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Ui.Click(add, "btnSave");
                    });
                }, () => Ui.Menu(grid.ContextMenuStrip, "Cattle", "Add Weight...")));

                // Clearing the reader: its confirmation shows the security code to type.
                Ui.Working<frmErase>(erase =>
                {
                    var code = System.Text.RegularExpressions.Regex.Match(Rs420ScreenTests.All(erase).OfType<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>().Single().Value.ToString(), @"\d{4}").Value;
                    erase.Controls.Find("txtSecurityCode", true)[0].Text = code;
                    ((Button)erase.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => erase.Status.Contains("Complete"));
                    Ui.Click(erase, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Ui.Answering<frmClear>(DialogResult.Yes, () => ((Button)screen.Controls.Find("btnClear", true)[0]).PerformClick())));
                Assert.Empty(new Connection().Read().Items);
            }

            Assert.Equal(new[] { "UK012345600002" }, unknown);
            Assert.Equal(new[] { (animal.AnimalId, 402m) }, WeightFactory.LoadAll().Select(weight => (weight.Animal.AnimalId, weight.Weight)));
        }

        [Fact]
        public void RemovedSessionStaysGoneWhenTheScreenOpensAgain()
        {
            Settings.Instance.RenvaliaSdl400.ComPort = 42;
            var item = MenuSections.LoadArgs(MenuSections.HardwareRenvaliaSdl400Index);
            string[] Sessions(Form screen) => ((UltraGrid)screen.Controls.Find("grid", true)[0]).Rows.Select(row => ((RalveLia.Data.Hardware.Renvalia.RenvaliaSdl400Group)row.ListObject).GroupName).ToArray();
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345600005,Rams,2026-12-13 09:30:05"))
            using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));

                var grid = (UltraGrid)screen.Controls.Find("grid", true)[0];
                grid.Selected.Rows.Clear();
                grid.Rows.Single(row => ((RalveLia.Data.Hardware.Renvalia.RenvaliaSdl400Group)row.ListObject).GroupName == "Rams").Selected = true;
                Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.Yes, () => Ui.Menu(grid.ContextMenuStrip, "Remove Selected..."));
                Assert.DoesNotContain("Rams", Sessions(screen));
            }

            using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Assert.DoesNotContain("Rams", Sessions(screen));
            }
        }

        [Fact]
        public void DownloadAfterTheReaderIsClearedFromTheScreenFindsNoTags()
        {
            string status;
            bool downloaded = false;
            string eartags = null;
            var item = MenuSections.LoadArgs(MenuSections.HardwareRenvaliaSdl400Index);
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345600003,Heifers,2026-12-13 09:30:05"))
            using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                status = Rs420ScreenTests.Erased(42, "Erase Complete", () => Ui.Answering<frmClear>(DialogResult.Yes, () => ((Button)screen.Controls.Find("btnClear", true)[0]).PerformClick()));
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    downloaded = download.Controls.Find("pnlSuccess", true)[0].Visible;
                    eartags = download.Controls.Find("tdEartags", true)[0].Controls.Find("lblQty", true)[0].Text;
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));
            }

            Assert.Equal("Erase Complete", status);
            Assert.True(downloaded);
            Assert.Equal("0", eartags);
        }

        /// <summary>Clicks the hardware tile's button.</summary>
        private static void Tile(Control tile, string button) =>
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tile.Controls.Find(button, true)[0], new object[] { EventArgs.Empty });

        [Fact]
        public void ClockAndVersionFromTheTileAfterAClearShowTheReadersDateAndVersion()
        {
            string status, clock = null, version = null;
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345600004,Heifers,2026-12-13 09:30:05"))
            using (var home = new Form { Width = 400, Height = 300 })
            {
                var tile = new global::RalveLia.Home.Hardware.RenvaliaSdl400 { Dock = DockStyle.Fill };
                home.Controls.Add(tile);
                home.Show();
                Action press(string button) => () => Tile(tile, button);
                string shown(Form dialog, string awaited)
                {
                    var label = Rs420ScreenTests.All(dialog).OfType<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>().Single();
                    Ui.WaitFor(() => Convert.ToString(label.Value).Contains(awaited));
                    var text = Convert.ToString(label.Value);
                    Ui.Click(dialog, "btnCancel");
                    return text;
                }

                status = Rs420ScreenTests.Erased(42, "Erase Complete", press("btnErase"));
                Ui.Working<frmClock>(dialog => clock = shown(dialog, DateTime.Today.ToString("dd/MM/yyyy")), () => Ui.Answering<frmConnect>(DialogResult.OK, press("btnClock")));
                Ui.Working<ValraLin.Hardware.Renvalia.Sdl400.Tools.frmVersion>(dialog => version = shown(dialog, "SDL400"), () => Ui.Answering<frmConnect>(DialogResult.OK, press("btnVersion")));
            }

            Assert.Equal("Erase Complete", status);
            Assert.Matches("^The date and time on the reader is " + System.Text.RegularExpressions.Regex.Escape(DateTime.Today.ToString("dd/MM/yyyy")) + @" at \d{1,2}:\d{2}\.", clock);
            Assert.Equal("The version on the reader is SDL400 1.0.", version);
        }

        /// <summary>Opens the cattle read wizard (as Add Weight's EID button does), picks the SDL400 on port 42
        /// with the connection type given, reads on Next and works the read tags with the steps.</summary>
        internal static void ReadWizard(int connectionType, Action<RalveLia.Cattle.EidItems.frmRead, UltraGrid> steps)
        {
            Ui.Working<RalveLia.Cattle.EidItems.frmRead>(wizard =>
            {
                ((IntDropDown)wizard.Controls.Find("ddDevice", true)[0]).Value = HardwareDevice.Renvalia;
                RalveLia.Tests.Sheep.SheepFarm.Of<SerialPortDropDown>(wizard).Port = 42;
                ((IntDropDown)wizard.Controls.Find("ddProtocol", true)[0]).Value = connectionType;
                // CommStudio's read looks for the reply once a poll delay: a short one, as for a reader close at hand.
                if (connectionType == SerialPortLibrary.CommStudioExpress)
                    ((ValraLin.Controls.NumberEditors.PaddedEditor)wizard.Controls.Find("numPollDelay", true)[0]).Value = 500;
                ((Button)wizard.Controls.Find("btnSave", true)[0]).PerformClick();
                var grid = (UltraGrid)wizard.Controls.Find("gridAnimals", true)[0];
                Ui.WaitFor(() => wizard.SaveText == "Finish" && grid.Rows.Any());
                try
                {
                    Assert.True(grid.Rows.Any(), "No tags read: " + wizard.Status);
                    steps(wizard, grid);
                }
                finally
                {
                    // Closing waits for the reader and the lookup to end.
                    for (int tries = 0; tries < 5 && wizard.Visible; tries++)
                    {
                        wizard.Close();
                        Ui.WaitFor(() => !wizard.Visible);
                    }
                }
            }, () =>
            {
                using (var wizard = new RalveLia.Cattle.EidItems.frmRead(true))
                    wizard.ShowDialog();
            });
        }

        [Fact]
        public void CommStudioConnectionReadsTheTagsInTheReadWizardAndClearsTheReader()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var animal = new Animal { Eartag = "UK012345600005", Breed = "AA", DateOfBirth = new DateTime(2025, 3, 1) };
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }

            string[] read = null;
            var finished = DialogResult.None;
            string status;
            try
            {
                using (new SerialDevice("RenvaliaSdl400", 42, "826012345600005,Heifers,2026-12-13 09:30:05"))
                using (var home = new Form { Width = 400, Height = 300 })
                {
                    ReadWizard(SerialPortLibrary.CommStudioExpress, (wizard, grid) =>
                    {
                        read = grid.Rows.Select(row => ((ReadItem)row.ListObject).EarTag).ToArray();
                        Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(wizard, "btnSave"));
                        finished = wizard.DialogResult;
                    });
                    var tile = new global::RalveLia.Home.Hardware.RenvaliaSdl400 { Dock = DockStyle.Fill };
                    home.Controls.Add(tile);
                    home.Show();
                    status = Rs420ScreenTests.Erased(42, "Erase Complete", () => Tile(tile, "btnErase"));
                }
            }
            finally
            {
                // The other tests' reader is on the default connection type and poll delay.
                Settings.Instance.RenvaliaSdl400.ComType = SerialPortLibrary.DotNetFramework;
                Settings.Instance.RenvaliaSdl400.PollDelay = 10000;
            }

            Assert.Equal(new[] { "UK012345600005" }, read);
            Assert.Equal(DialogResult.OK, finished);
            Assert.Equal("Erase Complete", status);
        }

        [Fact]
        public void ReadWizardFinishRefusesATagOfNoAnimalInTheHerd()
        {
            int refused = 0;
            var finished = DialogResult.None;
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345699991,Ewes,2026-12-13 09:30:05"))
                ReadWizard(SerialPortLibrary.DotNetFramework, (wizard, grid) =>
                {
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)wizard.Controls.Find("btnSave", true)[0]).PerformClick());
                    finished = wizard.DialogResult;
                    wizard.Close();
                });

            Assert.Equal(1, refused);
            Assert.Equal(DialogResult.None, finished);
        }
    }

    /// <summary>On a database of its own: the group its download keeps would show in the other SDL400 screen tests.</summary>
    public class Sdl400DownloadThenReadScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CommStudioReadAfterADownloadFromTheScreenReadsTheSameTags()
        {
            string downloaded = null;
            string[] read = null;
            Settings.Instance.RenvaliaSdl400.ComPort = 42;
            var item = MenuSections.LoadArgs(MenuSections.HardwareRenvaliaSdl400Index);
            try
            {
                using (new SerialDevice("RenvaliaSdl400", 42, "826012345600006,Heifers,2026-12-13 09:30:05", "826012345600007,Heifers,2026-12-13 09:31:10"))
                {
                    using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
                    using (Ui.ShowAsSection(screen))
                        Ui.Working<frmDownload>(download =>
                        {
                            Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                            downloaded = download.Controls.Find("tdEartags", true)[0].Controls.Find("lblQty", true)[0].Text;
                            Ui.Click(download, "btnCancel");
                        }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));
                    Sdl400ScreenTests.ReadWizard(SerialPortLibrary.CommStudioExpress, (wizard, grid) => read = grid.Rows.Select(row => ((ReadItem)row.ListObject).EarTag).ToArray());
                }
            }
            finally
            {
                Settings.Instance.RenvaliaSdl400.ComType = SerialPortLibrary.DotNetFramework;
                Settings.Instance.RenvaliaSdl400.PollDelay = 10000;
            }

            Assert.Equal("2", downloaded);
            Assert.Equal(new[] { "UK012345600006", "UK012345600007" }, read);
        }
    }
}
