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
