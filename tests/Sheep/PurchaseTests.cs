using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class PurchaseTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesBoughtAreInTheFlockOnFarmListedInPurchasesAndEditedThere()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Assert.Equal(1, farm.Buy(screen, "Ewes", "UK0123456 00022", "UK0123456 00021"));
                Assert.Equal(2, Count(screen, "Ewes"));
            }
            Assert.Equal(new object[] { "UK012345600021", "UK012345600022" }, Listed<frmAnimal>(MenuSections.Sheep_Animals_OnFarm_Index, "Eartag").OrderBy(tag => tag));
            Assert.Equal(new object[] { 2 }, Listed<frmPurchase>(MenuSections.Sheep_Purchases_Index, "Qty"));

            // Opened from the purchases list and dated a day earlier.
            var purchases = MenuSections.LoadArgs(MenuSections.Sheep_Purchases_Index);
            using (var list = new frmPurchase(purchases.FormArgs) { FormIndex = purchases.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                Ui.Working<frmEditPurchase>(edit =>
                {
                    Ui.WaitFor(() => Of<PersonDropDown>(edit).ContactId == farm.Haulier.ContactId);
                    Row<DateEditor>(edit, "Date").Value = DateTime.Today.AddDays(-1);
                    Ui.Click(edit, "btnSave");
                }, () => { grid.Rows[0].Selected = true; Ui.Menu(grid.ContextMenuStrip, "View/Edit Purchase..."); });
                Assert.Equal(DateTime.Today.AddDays(-1), grid.Rows.Single().Cells["EventDate"].Value);
            }
        }
    }

    public class PurchaseTagTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TagClearedOnEditingAPurchaseLeavesTheFarm()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Buy(screen, "Ewes", "UK0123456 00021", "UK0123456 00022");

            // The second tag is cleared and the purchase is edited down to one ewe.
            var purchases = MenuSections.LoadArgs(MenuSections.Sheep_Purchases_Index);
            using (var list = new frmPurchase(purchases.FormArgs) { FormIndex = purchases.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                Ui.Working<frmEditPurchase>(edit =>
                {
                    Ui.WaitFor(() => Of<PersonDropDown>(edit).ContactId == farm.Haulier.ContactId);
                    var tags = (UltraGrid)edit.Controls.Find("gridIndividual", true)[0];
                    Type(tags, tags.Rows.Single(row => ((string)row.Cells["VisualTag"].Value).EndsWith("00022")).Index, "VisualTag", "");
                    Qty(edit, "Ewes", 1);
                    Ui.Click(edit, "btnSave");
                }, () => { grid.Rows[0].Selected = true; Ui.Menu(grid.ContextMenuStrip, "View/Edit Purchase..."); });
            }
            Assert.Equal(new object[] { "UK012345600021" }, Listed<frmAnimal>(MenuSections.Sheep_Animals_OnFarm_Index, "Eartag"));
        }
    }
}
