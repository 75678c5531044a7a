using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.ComplaintItems;
using RalveLia.Contacts.DutyItems;
using RalveLia.Tests.Data;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Contacts
{
    public class DutyComplaintTests : IClassFixture<FarmDatabase>
    {
        private static void Type(Form form, string name, string text) => form.Controls.Find(name, true)[0].Text = text;

        [Fact]
        public void DutyIsAddedAndItsReportPrintsTheSelectedDuties()
        {
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Duties_Index);
            using (var screen = new frmDuty(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                int refused = -1;
                Ui.Working<frmAddDuty>(add =>
                {
                    // No person: refused.
                    Type(add, "txtDescription", "Check water troughs");
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Type(add, "txtPerson", "Tom Byre");
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Add Duty..."));
                Assert.Equal(1, refused);

                grid.Rows.Single().Selected = true;
                var text = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Reports", "Duty Report..."));
                Assert.Contains("Tom Byre", text);
                Assert.Contains("Check water troughs", text);
            }
        }

        [Fact]
        public void ComplaintDatedInTheFutureIsRefusedAndTheReportPrintsTheOneAdded()
        {
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Complaints_Index);
            using (var screen = new frmComplaint(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                int refused = -1;
                Ui.Working<frmAddComplaint>(add =>
                {
                    var date = (ValraLin.Controls.Editors.DateEditor)add.Controls.Find("dtpDate", true)[0];
                    date.Value = DateTime.Today.AddDays(3);
                    Type(add, "txtComplainant", "Next-door neighbour");
                    Type(add, "txtNatureOfComplaint", "Slurry smell");
                    Type(add, "txtActionsTaken", "Spreading moved to the far field");
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    date.Value = DateTime.Today;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Add Complaint..."));
                Assert.Equal(1, refused);
                Assert.Single(grid.Rows);

                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Complaints Report...")));
                Assert.Contains("Next-door neighbour", text);
                Assert.Contains("Slurry smell", text);
            }
        }
    }
}
