using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Allflex.Rs420Items;
using RalveLia.Allflex.Rs420Items.SessionItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using Xunit;
using frmAddWeight = RalveLia.Cattle.WeightItems.frmAddWeight;
using Settings = ValraLin.Data.Hardware.Settings;

namespace RalveLia.Tests.Hardware
{
    public class Rs420ScreenTests : IClassFixture<FarmDatabase>
    {
        internal static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

        /// <summary>Runs the action that clears the reader (its Clear choice answered Yes), picks the
        /// port in the connect dialog, types the security code the erase dialog shows and erases;
        /// gives the erase dialog's status once it is the one awaited (at most 10 s), and closes it.</summary>
        internal static string Erased(int port, string awaited, Action clear)
        {
            string status = null;
            Ui.Working<frmErase>(erase =>
            {
                var code = System.Text.RegularExpressions.Regex.Match(All(erase).OfType<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>().Single().Value.ToString(), @"\d{4}").Value;
                erase.Controls.Find("txtSecurityCode", true)[0].Text = code;
                ((Button)erase.Controls.Find("btnSave", true)[0]).PerformClick();
                Ui.WaitFor(() => erase.Status == awaited);
                status = erase.Status;
                Ui.Click(erase, "btnCancel");
            }, () => Ui.Working<frmConnect>(connect =>
            {
                RalveLia.Tests.Sheep.SheepFarm.Of<SerialPortDropDown>(connect).Port = port;
                Ui.Click(connect, "btnSave");
            }, clear));
            return status;
        }

        [Fact]
        public void ClearingTheReaderFromTheScreenSaysItCannotBeClearedFromTheProgram()
        {
            const string cannot = "Allflex RS420 can't be cleared from the program: clear it on the reader itself";
            string status;
            var item = MenuSections.LoadArgs(MenuSections.HardwareAllflexIndex);
            using (new SerialDevice("AllflexRs420", 41, "S1,13/12/2026,09:01:02,826,12345678901"))
            using (var screen = new frmRs420(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                // The toolbar's first button, its tool tip "Clear Data".
                status = Erased(41, cannot, () => Ui.Answering<frmClear>(DialogResult.Yes, () => All(screen).OfType<ValraLin.Controls.Buttons.ImageButton>().First(button => button.Dock == DockStyle.Right).PerformClick()));

            Assert.Equal(cannot, status);
        }

        [Fact]
        public void SessionDownloadedFromTheScreenWeighsTheKnownAnimalAndLeavesOutTheUnknownTag()
        {
            var animal = new Animal { Eartag = "UK012345678901", Breed = "AA", DateOfBirth = new DateTime(2025, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }

            Settings.Instance.AllflexRs420.ComPort = 41;
            string[] unknown = null;
            var item = MenuSections.LoadArgs(MenuSections.HardwareAllflexIndex);
            using (new SerialDevice("AllflexRs420", 41, "S1,13/12/2026,09:01:02,826,12345678901", "S1,13/12/2026,09:01:09,826,12345678902"))
            using (var screen = new frmRs420(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Status.Contains("ownloaded"));
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => All(screen).OfType<Button>().First(button => button.Text == "Download Data").PerformClick()));

                var grid = All(screen).OfType<UltraGrid>().First(control => control.Visible);
                Assert.Equal(new[] { ("S1 (2)", 2) }, grid.Rows.Select(row => (RalveLia.Data.Hardware.Allflex.AllflexRs420Group)row.ListObject).Select(session => (session.GroupName, session.GroupCount)));
                Ui.Working<frmStandard>(session =>
                {
                    var animals = All(session).OfType<UltraGrid>().Single();
                    foreach (var row in animals.Rows)
                        row.Selected = true;
                    Ui.Working<frmCheckCattle>(check =>
                    {
                        unknown = check.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                        Ui.Click(check, "btnSave");
                    }, () => Ui.Working<frmAddWeight>(add =>
                    {
                        ((UltraGrid)add.Controls.Find("gridAnimals", true)[0]).Rows[0].Cells["WeightValue"].Value = 310.5m;
                        // The animal has no movement on: its warning is ignored, as a user may.
                        Ui.Answering<ErrorDialog>(DialogResult.Ignore, () =>
                        {
                            for (int page = 0; page < 3; page++)
                                ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                            Ui.Click(add, "btnSave");
                        });
                    }, () => Ui.Menu(animals.ContextMenuStrip, "Cattle", "Weight")));
                    session.Close();
                }, () => Ui.DoubleClickRow(grid, 0));
            }

            Assert.Equal(new[] { "UK012345678902" }, unknown);
            Assert.Equal(new[] { (animal.AnimalId, 310.5m) }, WeightFactory.LoadAll().Select(weight => (weight.Animal.AnimalId, weight.Weight)));
        }
    }
}
