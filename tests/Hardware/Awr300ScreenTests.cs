using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Agrident.Awr300Items;
using RalveLia.Common;
using RalveLia.Data.Sheep;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Hardware.Agrident.Awr300.Tools.Alerts;
using ValraLin.Hardware.DeviceReader;
using Xunit;
using Connection = ValraLin.Hardware.Agrident.Awr300.Reader.Connection;
using frmAddWeight = RalveLia.Sheep.WeightItems.frmAddWeight;

namespace RalveLia.Tests.Hardware
{
    public class Awr300ScreenTests : IClassFixture<FarmDatabase>
    {
        /// <summary>Opens the Agrident screen as the Hardware menu does and downloads the reader's
        /// groups and weighing task, the port picked in the connect dialog.</summary>
        private static void Download(Action<frmAwr300> steps)
        {
            var item = MenuSections.LoadArgs(MenuSections.HardwareAgridentAwr300Index);
            using (new SerialDevice("AgridentAwr300", 45, "group,1,Ewes", "982000123456781,2026-12-13 09:30:05", "982000123456782,2026-12-13 09:31:10",
                "task,3,Group Name|Eartag|Visual Eartag|Weight|Date|Time",
                "Ewes|982000123456781|UK0123456 00001|61.5|13122026|093005", "Ewes|982000123456789|UK0123456 00009|58|13122026|093110", "alert,1,Lame"))
            using (var screen = new frmAwr300(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Status.Contains("ownloaded"));
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Working<frmConnect>(connect =>
                {
                    RalveLia.Tests.Sheep.SheepFarm.Of<SerialPortDropDown>(connect).Port = 45;
                    Ui.Click(connect, "btnSave");
                }, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));
                steps(screen);
            }
        }

        [Fact]
        public void WeighingTaskSavesTheKnownSheepsWeightAndAddsTheUnknownTagAsASheep()
        {
            var sheep = new Animal("XX000123456781");
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                sheep.Update();
                connection.Commit();
            }

            Download(screen =>
            {
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen.Controls.Find("pnlWeights", true)[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                var grid = (UltraGrid)screen.Controls.Find("grid", true).Single(control => control.Visible);
                foreach (var row in grid.Rows)
                    row.Selected = true;
                Ui.Working<frmAddWeight>(add =>
                {
                    for (int page = 0; page < 3; page++)
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Add Sheep Weight..."));
            });

            var weights = WeightFactory.LoadAll().Select(weight => (weight.Animal.Eartag, weight.WeightValue, weight.WeightDate)).OrderBy(weight => weight.Eartag).ToList();
            Assert.Equal(new[] { (sheep.Eartag, 61.5m, new DateTime(2026, 12, 13)), ("XX000123456789", 58m, new DateTime(2026, 12, 13)) }, weights);
            Assert.Equal(sheep.AnimalId, WeightFactory.LoadAll().First(weight => weight.WeightValue == 61.5m).Animal.AnimalId);
        }

        [Fact]
        public void AlertSetOnASessionsTagsIsUploadedToTheReader()
        {
            string[] tags = null;
            Download(screen =>
            {
                var grid = (UltraGrid)screen.Controls.Find("grid", true).Single(control => control.Visible);
                Ui.Working<frmEartags>(session =>
                {
                    var animals = (UltraGrid)session.Controls.Find("gridAnimals", true)[0];
                    foreach (var row in animals.Rows)
                        row.Selected = true;
                    tags = animals.Rows.Select(row => ((RalveLia.Data.Hardware.Agrident.Awr300.Awr300Row)row.ListObject).Eartag).ToArray();
                    Ui.Working<frmAddAlertTags>(alerts =>
                    {
                        var list = (UltraGrid)alerts.Controls.Find("gridAlerts", true)[0];
                        Ui.WaitFor(() => list.Rows.Count > 0);
                        Ui.DoubleClickRow(list, 0);
                        Ui.WaitFor(() => alerts.Status.Contains("uploaded"));
                        Ui.Click(alerts, "btnCancel");
                    }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Ui.Menu(animals.ContextMenuStrip, "Alerts", "Set Alert...")));
                    session.Close();
                }, () => Ui.DoubleClickRow(grid, 0));

                Assert.Equal(tags.Select(tag => (tag, 1)), Connection.GetAlerts().Tags.Select(tag => (tag.Alias, tag.AlertId)));
            });
            Assert.Equal(2, tags.Length);
        }

        [Fact]
        public void AddAlertAfterTheAlertsFailedToDownloadLeavesTheAlertsOpen()
        {
            Ui.Working<frmAlerts>(alerts =>
            {
                Ui.WaitFor(() => alerts.Controls.OfType<ValraLin.Forms.DialogError.ErrorPanel>().Any());
                ((Button)alerts.Controls.Find("btnAddAlert", true)[0]).PerformClick();
                Assert.True(alerts.Visible);
                Ui.Click(alerts, "btnCancel");
            }, () =>
            {
                using (var alerts = new frmAlerts(false))
                    alerts.ShowDialog();
            });
        }

        [Fact]
        public void PrintSelectedLambOrDamTagsPrintsThoseTags()
        {
            var link = new RalveLia.Data.Hardware.Agrident.Awr300.Awr300LambLinking { LinkDate = new DateTime(2026, 12, 13), DamEartag = "UK0123456 00011", LambEartag1 = "UK0123456 00021", LambEartag2 = "UK0123456 00022" };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                link.Update();
                connection.Commit();
            }

            string sheet, damSheet;
            var item = MenuSections.LoadArgs(MenuSections.HardwareAgridentAwr300Index);
            using (var screen = new frmAwr300(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(screen.Controls.Find("pnlLambLinking", true)[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                var grid = (UltraGrid)screen.Controls.Find("grid", true).Single(control => control.Visible);
                grid.Rows.Single(row => ((RalveLia.Data.Hardware.Agrident.Awr300.Awr300LambLinking)row.ListObject).DamEartag == link.DamEartag).Selected = true;
                sheet = Ui.Printed(() => Ui.Answering<ValraLin.Dialogs.InputValue.NumberInput>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Print Selected Lamb Tags...")));
                damSheet = Ui.Printed(() => Ui.Answering<ValraLin.Dialogs.InputValue.NumberInput>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Print Selected Dam Tags...")));
            }
            Assert.Contains("00021", sheet);
            Assert.Contains("00022", sheet);
            Assert.DoesNotContain("00011", sheet);
            Assert.Contains("00011", damSheet);
            Assert.DoesNotContain("00021", damSheet);
        }
    }
}
