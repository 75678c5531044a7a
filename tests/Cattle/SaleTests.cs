using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class SaleTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SoldAnimalIsListedUnderSales()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456600006", CattleStatus.Steer, DateTime.Today.AddMonths(-22));
                int refused = -1;
                Ui.Working<frmAddSale>(sale =>
                {
                    Find<LocationCurrentDropDown>(sale, "ddMovedFrom").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(sale, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    // No location moved to: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(sale));
                    Find<LocationDropDown>(sale, "ddMovedTo").LocationId = farm.Market.LocationId;
                    Finish(sale);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Sale... (S)"));
                Assert.Equal(1, refused);
                Ui.WaitFor(() => !grid.Rows.Any());
                Assert.Empty(grid.Rows);
            }

            var sales = MenuSections.LoadArgs(MenuSections.Cattle_Sales_Index);
            using (var list = new frmSale(sales.FormArgs) { FormIndex = sales.FormType })
            using (Ui.ShowAsSection(list))
            {
                var sold = (Sale)list.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("UK123456600006", farm.Market.LocationId), (sold.Eartag, sold.MovedTo));
            }
        }
    }

    public class SaleEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TwoSalesEditedTogetherKeepTheirSharedDeparture()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // Both steers leave today: one sold today, the other sold tomorrow.
                foreach (var (eartag, sold) in new[] { ("UK123456700091", DateTime.Today), ("UK123456100092", DateTime.Today.AddDays(1)) })
                {
                    var grid = farm.PurchaseAndSelect(screen, eartag, CattleStatus.Steer, DateTime.Today.AddMonths(-22));
                    Ui.Working<frmAddSale>(sale =>
                    {
                        Find<DateEditor>(sale, "dtpSale").Value = sold;
                        Find<DateEditor>(sale, "dtpDeparture").Value = DateTime.Today;
                        Find<LocationCurrentDropDown>(sale, "ddMovedFrom").LocationId = farm.Home.LocationId;
                        Find<LocationDropDown>(sale, "ddMovedTo").LocationId = farm.Market.LocationId;
                        Find<PersonDropDown>(sale, "ddHaulier").ContactId = farm.Haulier.ContactId;
                        Finish(sale);
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Sale... (S)"));
                }
            }

            var sales = MenuSections.LoadArgs(MenuSections.Cattle_Sales_Index);
            using (var list = new frmSale(sales.FormArgs) { FormIndex = sales.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                foreach (var eartag in new[] { "UK123456700091", "UK123456100092" })
                    grid.Rows.Single(r => ((Sale)r.ListObject).Eartag == eartag).Selected = true;
                Ui.Working<frmEditSaleMulti>(edit => Ui.Click(edit, "btnSave"), () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Sale..."));
            }
            Assert.Equal(new[] { DateTime.Today, DateTime.Today }, SaleFactory.LoadAll().Select(sale => sale.MovementDate.Date));
        }
    }
}
