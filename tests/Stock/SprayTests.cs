using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using RalveLia.Land.UtilisationItems;
using RalveLia.Stock.SprayItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Stock
{
    public class SprayTests : IClassFixture<FarmDatabase>
    {
        private static string[] Names(int index)
        {
            var item = MenuSections.LoadArgs(index);
            using (var screen = new frmSpray(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                return screen.GetMainGrid().Rows.Select(r => (string)r.Cells["ProductName"].Value).ToArray();
        }

        [Fact]
        public void SprayBoughtIsUsedUpByASprayTreatmentAndAnOutOfDateBatchIsExpired()
        {
            var agronomist = new Person { ContactName = "Crop Supplies Ltd", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                agronomist.Update();
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Top Field", Holding = holding.HoldingId, TotalArea = 5m, CroppableArea = 5m, SprayableArea = 5m };
                field.Update();
                new Crop { Field = field, CropArea = 5m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();
            new Spray { ProductName = "Old Fungicide", PurchaseDate = DateTime.Today.AddYears(-3), BatchNumber = "OF1", Qty = 2, PurchaseQty = 2, PurchaseUnit = 201, Expiry = DateTime.Today.AddDays(-10) }.Update();

            var item = MenuSections.LoadArgs(MenuSections.Stock_Sprays_Available_Index);
            using (var screen = new frmSpray(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddSpray>(add =>
                {
                    add.Controls.Find("ddProductName", true)[0].Text = "Weedkill 360";
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 10;
                    add.Controls.Find("txtMapp", true)[0].Text = "12345";
                    ((PersonDropDown)add.Controls.Find("ddSupplier", true)[0]).ContactId = agronomist.ContactId;
                    // No batch number: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => MedicineTests.Next(add, 1));
                    add.Controls.Find("txtBatchNumber", true)[0].Text = "WK1";
                    MedicineTests.Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Spray... (P)"));
                Assert.Equal(1, refused);
                Assert.Equal(10m, screen.GetMainGrid().Rows.Single(r => (string)r.Cells["BatchNumber"].Value == "WK1").Cells["Qty"].Value);
            }
            Assert.Equal(new[] { "Old Fungicide" }, Names(MenuSections.Stock_Sprays_Expired_Index));

            // The whole 10 l sprayed on the crop.
            item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int errors = -1;
                Ui.Working<RalveLia.Land.TreatmentItems.frmAddTreatment>(add =>
                {
                    ((PersonDropDown)add.Controls.Find("ddPerformedBy", true)[0]).ContactId = agronomist.ContactId;
                    ((PaddedEditor)add.Controls.Find("numWaterVolume", true)[0]).Value = 200;
                    ((UltraCheckEditor)add.Controls.Find("chkCoshh", true)[0]).Checked = true;
                    ((RalveLia.Common.Controls.WeatherDropDown)add.Controls.Find("ddWeather", true)[0]).Text = "Fine";
                    ((IntDropDown)add.Controls.Find("ddWindDirection", true)[0]).SelectedIndex = 0;
                    var sprays = (SprayPage)add.Controls.Find("pnlSprays", true)[0];
                    errors = Ui.Answering<ErrorDialog>(DialogResult.No, () =>
                    {
                        for (int page = 0; page < 8 && add.Visible && add.DialogResult == DialogResult.None; page++)
                        {
                            // The spray chosen once its page shows.
                            if (sprays.Visible && sprays.Panels.Single().Qty == 0)
                            {
                                sprays.Panels.Single().StockName = "Weedkill 360";
                                sprays.Panels.Single().Qty = 10;
                            }
                            MedicineTests.Next(add, 1);
                            Application.DoEvents();
                        }
                    });
                    if (add.Visible) add.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Spray Treatment... (T)"));
                Assert.Equal(0, errors);
            }
            Assert.DoesNotContain("Weedkill 360", Names(MenuSections.Stock_Sprays_Available_Index));
            item = MenuSections.LoadArgs(MenuSections.Stock_Sprays_Empty_Index);
            using (var screen = new frmSpray(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single(r => (string)r.Cells["ProductName"].Value == "Weedkill 360").Selected = true;
                var audit = Ui.Printed(() => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Product Audit..."));
                Assert.Matches(@"Spray\s+Treatment\s+Identity\s+Top Field", audit);
            }
            Assert.Equal(new[] { "Old Fungicide" }, Names(MenuSections.Stock_Sprays_Expired_Index));
            Assert.Equal(("Weedkill 360", 10m), TreatmentFactory.LoadAll().Select(t => (t.ProductOrAction, t.QtyApplied)).Single());
        }

        [Fact]
        public void SprayFoundOnTheHseListFillsThePurchase()
        {
            var item = MenuSections.LoadArgs(MenuSections.Stock_Sprays_Available_Index);
            using (var screen = new frmSpray(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                (string, string, object, string) filled = default;
                (string, int) shown = default;
                Ui.Working<frmAddSpray>(add =>
                {
                    Ui.Working<frmFindSpray>(find =>
                    {
                        find.Controls.OfType<UltraTextEditor>().Single().Text = "aphid";
                        find.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
                        Ui.Click(find, "btnSave");
                    }, () => ((Button)add.Controls.Find("picFindSpray", true)[0]).PerformClick());
                    filled = (add.Controls.Find("ddProductName", true)[0].Text, add.Controls.Find("txtMapp", true)[0].Text,
                        ((UltraOptionSet)add.Controls.Find("optLerap", true)[0]).Value, add.Controls.Find("ddActiveIngredient", true)[0].Text);
                    // The category chosen shows: its item is not covered by another one.
                    var items = add.Controls.Find("optLerap", true)[0].Controls.OfType<RadioButton>().ToList();
                    var chosen = items.Single(button => button.Checked);
                    shown = (chosen.Text, items.Count(button => button.Bounds.IntersectsWith(chosen.Bounds)));
                    add.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Spray... (P)"));
                Assert.Equal(("Demofarm Aphidstop 100 CS", "90103", (object)'A', "100 g/l lambda-cyhalothrin"), filled);
                Assert.Equal(("A", 1), shown);
            }
        }
    }
}
