using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.CountryItems;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PremisesActivityItems;
using RalveLia.Data.Contacts;
using RalveLia.Tests.Data;
using ValraLin.Data.Enums;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Contacts
{
    public class LocationTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LocationIsAddedThroughTheWizardAndListed()
        {
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Locations_Index);
            using (var screen = new frmLocation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddLocation>(add =>
                {
                    // An outside farm: premises type "AH", then the basic details.
                    ((Button)add.Controls.Find("btnExternalFarm", true)[0]).PerformClick();
                    var country = (CountryDropDown)add.Controls.Find("ddCountry", true)[0];
                    country.Country = CountryCode.Scotland;
                    add.Controls.Find("txtLocationName", true)[0].Text = "Low Meadows";
                    add.Controls.Find("txtHoldingNumber", true)[0].Text = "12/345/6789";
                    // An English holding number with Scotland chosen: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    country.Country = CountryCode.England;
                    for (int page = 0; page < 3; page++)
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Location..."));

                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single(r => (string)r.Cells["LocationName"].Value == "Low Meadows");
                Assert.Equal("12/345/6789", row.Cells["FormattedHoldingNumber"].Value);
            }
        }

        [Fact]
        public void HoldingWizardsLocationIsListedOnce()
        {
            // As after a start: the locations are not loaded yet.
            RalveLia.Data.Globals.ResetLocations();
            var holdings = MenuSections.LoadArgs(MenuSections.Contacts_Holdings_Index);
            using (var screen = new frmHolding(holdings.FormArgs) { FormIndex = holdings.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddHolding>(add =>
                {
                    add.Controls.Find("txtHoldingNumber", true)[0].Text = "12/345/6781";
                    add.Controls.Find("txtLocationName", true)[0].Text = "Burnside";
                    for (int page = 0; page < 3; page++)
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Holding..."));
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Locations_Index);
            using (var screen = new frmLocation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Assert.Single(screen.GetMainGrid().Rows, r => (string)r.Cells["LocationName"].Value == "Burnside");
        }

        [Fact]
        public void LocationIsDeletedFromTheList()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Location { LocationName = "Old Quarry", Country = CountryCode.England, PremisesActivity = "AH" }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetLocations();
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Locations_Index);
            using (var screen = new frmLocation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                grid.Rows.Single(r => (string)r.Cells["LocationName"].Value == "Old Quarry").Selected = true;
                Ui.Working<frmDeleteLocation>(delete =>
                {
                    ((Button)delete.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => delete.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)delete.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Delete Location..."));
                Assert.DoesNotContain(LocationFactory.LoadAll(), l => l.LocationName == "Old Quarry");
                Assert.DoesNotContain(grid.Rows, r => (string)r.Cells["LocationName"].Value == "Old Quarry");
            }
        }

        [Fact]
        public void LocationIsEditedFromTheList()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Location { LocationName = "Top Yard", Country = CountryCode.England, PremisesActivity = "AH", HoldingNumber = "123456780" }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetLocations();
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Locations_Index);
            using (var screen = new frmLocation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                var row = grid.Rows.Single(r => (string)r.Cells["LocationName"].Value == "Top Yard");
                row.Selected = true;
                Ui.Working<frmEditLocation>(edit =>
                {
                    edit.Controls.Find("txtLocationName", true)[0].Text = "Top Yard North";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.DoubleClickRow(grid, row.Index));
                Assert.Contains(LocationFactory.LoadAll(), l => l.LocationName == "Top Yard North");
                Assert.Contains(grid.Rows, r => (string)r.Cells["LocationName"].Value == "Top Yard North");
            }
        }

        [Fact]
        public void MergedLocationKeepsItsPremisesType()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Location { LocationName = "Mill Farm", Country = CountryCode.England, PremisesActivity = "CC", HoldingNumber = "123456780" }.Update();
                new Location { LocationName = "Mill Farm Old", Country = CountryCode.England, PremisesActivity = "CC", HoldingNumber = "123456780" }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetLocations();
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Locations_Index);
            using (var screen = new frmLocation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                foreach (var row in grid.Rows.Where(r => ((string)r.Cells["LocationName"].Value).StartsWith("Mill Farm")))
                    row.Selected = true;
                Ui.Working<frmMergeLocation>(merge =>
                {
                    var type = (PremisesActivityDropDown)merge.Controls.Find("ddPremisesActivity", true)[0];
                    Assert.Equal("CC", type.ActivityCode);
                    type.ActivityCode = "AH";
                    Ui.Click(merge, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Merge Locations..."));
                Assert.Equal("AH", LocationFactory.LoadAll().Single(l => l.LocationName.StartsWith("Mill Farm")).PremisesActivity);
            }
        }
    }
}
