using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Contacts
{
    public class PersonTests : IClassFixture<FarmDatabase>
    {
        private static frmPerson Open()
        {
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Persons_Index);
            return new frmPerson(item.FormArgs) { FormIndex = item.FormType };
        }

        private static void Next(Form form) => ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();

        [Fact]
        public void ContactIsAddedThroughTheWizardWithItsChecksAndListed()
        {
            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                int refused = 0;
                Ui.Working<frmAddPerson>(add =>
                {
                    // No contact name: the first page is refused.
                    refused += Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    add.Controls.Find("txtContactName", true)[0].Text = "Dale Haulage";
                    Next(add);
                    // A haulier with no haulier type: the types page is refused.
                    ((UltraCheckEditor)add.Controls.Find("chkHaulier", true)[0]).Checked = true;
                    var type = (UltraComboEditor)add.Controls.Find("ddHaulierType", true)[0];
                    type.Value = null;
                    refused += Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    type.Value = HaulierType.Haulier;
                    for (int page = 0; page < 3; page++)
                        Next(add);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Contact..."));

                Assert.Equal(2, refused);
                var row = screen.GetMainGrid().Rows.Single(r => (string)r.Cells["ContactName"].Value == "Dale Haulage");
                Assert.True((bool)row.Cells["IsHaulier"].Value);
                Assert.Equal(HaulierType.Haulier, PersonFactory.LoadAll().Single(p => p.ContactName == "Dale Haulage").HaulierType);
            }
        }

        [Fact]
        public void FilterStripNarrowsTheListToTheMatchingContacts()
        {
            foreach (var name in new[] { "Ann Ridge", "Bob Ridgeway", "Cal Moor" })
                new Person { ContactName = name, ShowInDropDown = true }.Update();
            RalveLia.Data.Globals.ResetContacts();
            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                var strip = (ValraLin.Filter.Strip)screen.Controls.Find("mainfilter", true)[0];
                Ui.WaitFor(() => strip.FilterControl("ContactName") != null);
                var box = strip.FilterControl("ContactName");
                box.Controls.Find("txtFilter", true)[0].Text = "Ridge";
                Application.DoEvents();
                Assert.Equal(new[] { "Ann Ridge", "Bob Ridgeway" }, grid.Rows.Select(r => (string)r.Cells["ContactName"].Value).OrderBy(n => n));

                box.Controls.Find("txtFilter", true)[0].Text = "Moor";
                Application.DoEvents();
                Assert.Equal("Cal Moor", (string)grid.Rows.Single().Cells["ContactName"].Value);
            }
        }

        [Fact]
        public void ContactIsDeletedFromTheList()
        {
            new Person { ContactName = "Ed Gone", ShowInDropDown = true }.Update();
            RalveLia.Data.Globals.ResetContacts();
            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                grid.Rows.Single(r => (string)r.Cells["ContactName"].Value == "Ed Gone").Selected = true;
                Ui.Working<frmDeletePerson>(delete =>
                {
                    Next(delete);
                    Ui.WaitFor(() => delete.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)delete.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Delete Contact..."));
                Assert.DoesNotContain(PersonFactory.LoadAll(), p => p.ContactName == "Ed Gone");
                Assert.DoesNotContain(grid.Rows, r => (string)r.Cells["ContactName"].Value == "Ed Gone");
            }
        }

        [Fact]
        public void ContactIsEditedFromTheListWithItsNameCheck()
        {
            new Person { ContactName = "Fay Vet", ShowInDropDown = true }.Update();
            RalveLia.Data.Globals.ResetContacts();
            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                var row = grid.Rows.Single(r => (string)r.Cells["ContactName"].Value == "Fay Vet");
                row.Selected = true;
                int refused = -1;
                Ui.Working<frmEditPerson>(edit =>
                {
                    edit.Controls.Find("txtContactName", true)[0].Text = "";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(edit, "btnSave"));
                    edit.Controls.Find("txtContactName", true)[0].Text = "Fay Vet MRCVS";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.DoubleClickRow(grid, row.Index));
                Assert.Equal(1, refused);
                Assert.Contains(PersonFactory.LoadAll(), p => p.ContactName == "Fay Vet MRCVS");
                Assert.Contains(grid.Rows, r => (string)r.Cells["ContactName"].Value == "Fay Vet MRCVS");
            }
        }
    }
}
