using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.TrainingItems;
using RalveLia.Data.Contacts;
using RalveLia.Tests.Data;
using ValraLin.Dialogs;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Contacts
{
    public class TrainingTests : IClassFixture<FarmDatabase>
    {
        private static frmTraining Open()
        {
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Training_Index);
            return new frmTraining(item.FormArgs) { FormIndex = item.FormType };
        }

        private static string Text(Form form, string name) => form.Controls.Find(name, true)[0].Text;
        private static void Type(Form form, string name, string text) => form.Controls.Find(name, true)[0].Text = text;

        [Fact]
        public void TrainingIsAddedEditedAndDeletedThroughItsScreen()
        {
            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddTraining>(add =>
                {
                    // No trainee: refused with the error dialog.
                    Type(add, "txtTrainer", "J Vet");
                    Type(add, "txtDescription", "Lambing");
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Type(add, "txtTrainee", "A Shepherd");
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Training..."));
                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single(r => (string)r.Cells["Trainee"].Value == "A Shepherd");

                // A double-clicked row opens in the edit dialog.
                Ui.Working<frmEditTraining>(edit =>
                {
                    Assert.Equal("Lambing", Text(edit, "txtDescription"));
                    Type(edit, "txtDescription", "Lambing and tagging");
                    Ui.Click(edit, "btnSave");
                }, () => Ui.DoubleClickRow(screen.GetMainGrid(), row.Index));
                Assert.Equal("Lambing and tagging", TrainingFactory.LoadAll().Single(t => t.Trainee == "A Shepherd").Description);

                row.Selected = true;
                Ui.Working<frmDelete>(delete =>
                {
                    ((Button)delete.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => Text(delete, "btnCancel") == "Close");
                    ((Button)delete.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Delete Training..."));
                Assert.DoesNotContain(TrainingFactory.LoadAll(), t => t.Trainee == "A Shepherd");
                Assert.DoesNotContain(screen.GetMainGrid().Rows, r => (string)r.Cells["Trainee"].Value == "A Shepherd");
            }
        }

        [Fact]
        public void TrainingListSortsOnItsHeaderAndItsReportPrintsTheRecords()
        {
            new Training { TrainingDate = DateTime.Today, Trainee = "B Stockman", Trainer = "Vet", Description = "Foot care" }.Update();
            new Training { TrainingDate = DateTime.Today.AddDays(-2), Trainee = "A Herdsman", Trainer = "Vet", Description = "Calving" }.Update();
            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                Ui.ClickHeader(grid, "Trainee");
                Assert.Equal(new[] { "A Herdsman", "B Stockman" }, grid.Rows.Select(r => (string)r.Cells["Trainee"].Value).Where(t => t != "A Shepherd"));
                Ui.ClickHeader(grid, "Trainee");
                Assert.Equal(new[] { "B Stockman", "A Herdsman" }, grid.Rows.Select(r => (string)r.Cells["Trainee"].Value).Where(t => t != "A Shepherd"));

                // The list's rows go to a workbook, read back with the served package.
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".xls");
                Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.No, () => grid.ExcelExport(file));
                var cells = Ui.WorkbookCells(file);
                Assert.Contains("A Herdsman", cells);
                Assert.Contains("Foot care", cells);

                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Training Records...")));
                Assert.True(text.IndexOf("A Herdsman") < text.IndexOf("B Stockman"), text);
                Assert.Contains("Calving", text);
            }
        }
    }
}
