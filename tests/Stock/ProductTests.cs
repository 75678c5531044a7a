using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Stock;
using RalveLia.Stock.ProductItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Stock
{
    public class ProductTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void QuantityAdjustmentTakesTheSecurityCodeAndSetsWhatRemains()
        {
            var twine = new Misc { ProductName = "Baler Twine", PurchaseDate = DateTime.Today.AddDays(-20), BatchNumber = "BT1", Qty = 10, PurchaseQty = 10, PurchaseUnit = 0, Expiry = DateTime.Today.AddYears(2) };
            twine.Update();
            var item = MenuSections.LoadArgs(MenuSections.Stock_Products_All_Index);
            using (var screen = new frmProduct(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                grid.Rows.Single(r => (string)r.Cells["BatchNumber"].Value == "BT1").Selected = true;
                int refused = -1;
                Ui.Working<frmAdjustQty>(adjust =>
                {
                    ((QuantityEditor)adjust.Controls.Find("numQty", true)[0]).Value = 6;
                    var pin = (PinEditor)adjust.Controls.Find("txtPinCode", true)[0];
                    // A wrong code: refused.
                    pin.Text = pin.PinCode == "0000" ? "1111" : "0000";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(adjust, "btnSave"));
                    pin.Text = pin.PinCode;
                    Ui.Click(adjust, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Product..."));
                Assert.Equal(1, refused);
                Assert.Equal(6m, grid.Rows.Single(r => (string)r.Cells["BatchNumber"].Value == "BT1").Cells["Qty"].Value);
            }
            Assert.Equal(6m, ProductFactory.Load(twine.ProductId).Qty);
        }
    }
}
