using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using RalveLia.Land.TreatmentItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Stock.SprayItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class TreatmentTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SprayPlanIsAddedListedAndCarriedOutAsATreatment()
        {
            var sprayer = new Person { ContactName = "Sprayer", ShowInDropDown = true };
            var spray = new Spray { ProductName = "Roundup", PurchaseDate = DateTime.Today.AddDays(-5), BatchNumber = "R1", Qty = 50, PurchaseQty = 50, PurchaseUnit = 201 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                sprayer.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SprayableArea = 8m };
                field.Update();
                new Crop { Field = field, CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            spray.Update();
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmAddPlan>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<Control>("txtPlanReference").Text = "Weeds";
                    Find<PersonDropDown>("ddPerformedBy").ContactId = sprayer.ContactId;
                    Find<ValraLin.Controls.NumberEditors.PaddedEditor>("numApplicationRate").Value = 200m;
                    Find<ValraLin.Controls.NumberEditors.PaddedEditor>("numTankCapacity").Value = 1000m;
                    for (int page = 0; page < 2; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                    var sprays = Find<SprayPlanPage>("pnlSprays");
                    var panel = sprays.Panels.FirstOrDefault() ?? sprays.AddTab();
                    panel.Controls.Find("ddProductName", true)[0].Text = "Roundup";
                    var qty = (RateEditor)panel.Controls.Find("rteQty", true)[0];
                    qty.IsRate = false;
                    qty.Total = 20m;
                    for (int page = 0; page < 4 && add.Visible && add.DialogResult == DialogResult.None; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Plans", "Spray Treatment Plan..."));
            }

            item = MenuSections.LoadArgs(MenuSections.LandTreatmentPlanAllIndex);
            using (var screen = new frmTreatmentPlan(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single();
                var plan = (TreatmentPlan)row.ListObject;
                Assert.Equal(("Weeds", 8m, "Roundup"), (plan.PlanReference, plan.PlanArea, plan.PlanProducts));
                row.Selected = true;
                int refused = -1;
                Ui.Working<frmAddTreatment>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // The plan brings the operator and water: on to the weather, refused while empty.
                    Find<Button>("btnSave").PerformClick();
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<WeatherDropDown>("ddWeather").Text = "Dry";
                    Find<IntDropDown>("ddWindDirection").Value = 1;
                    for (int page = 0; page < 3; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                    // The plan's spray and quantity are carried over.
                    var panel = Find<SprayPage>("pnlSprays").Panels.Single();
                    Assert.Equal(("Roundup", 20m), (panel.StockName, panel.Qty));
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Implement Plan..."));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Treatments_Index);
            using (var screen = new frmTreatment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var treatment = (Treatment)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Roundup", 8m, 20m, sprayer.ContactId), (treatment.ProductOrAction, treatment.AreaApplied, treatment.QtyApplied, treatment.PerformedBy));
            }
            Assert.Equal(30m, SprayFactory.Load(spray.ProductId).Qty);
        }
    }

    public class SprayPlanReportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SprayPlanReportPrintsEachProductsRateAndLoadsFromItsTotal()
        {
            var sprayer = new Person { ContactName = "Sprayer", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                sprayer.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 4m, CroppableArea = 4m, SprayableArea = 4m };
                field.Update();
                new Crop { Field = field, CropArea = 4m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmAddPlan>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<Control>("txtPlanReference").Text = "Wild oats";
                    Find<PersonDropDown>("ddPerformedBy").ContactId = sprayer.ContactId;
                    Find<ValraLin.Controls.NumberEditors.PaddedEditor>("numApplicationRate").Value = 100m;
                    Find<ValraLin.Controls.NumberEditors.PaddedEditor>("numTankCapacity").Value = 1200m;
                    for (int page = 0; page < 2; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                    var sprays = Find<SprayPlanPage>("pnlSprays");
                    var panel = sprays.Panels.FirstOrDefault() ?? sprays.AddTab();
                    panel.Controls.Find("ddProductName", true)[0].Text = "Avadex";
                    // The new product's kg is not in a spray's list: the unit box holds none, and the user picks litres, the one it offers.
                    var unit = (IntDropDown)panel.Controls.Find("ddUnit", true)[0];
                    Assert.Null(((Infragistics.Win.UltraWinEditors.UltraComboEditor)unit).Value);
                    unit.SelectedIndex = 0;
                    var qty = (RateEditor)panel.Controls.Find("rteQty", true)[0];
                    qty.IsRate = false;
                    qty.Total = 2m;
                    for (int page = 0; page < 4 && add.Visible && add.DialogResult == DialogResult.None; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Plans", "Spray Treatment Plan..."));
            }

            item = MenuSections.LoadArgs(MenuSections.LandTreatmentPlanAllIndex);
            using (var screen = new frmTreatmentPlan(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                var text = Ui.Printed(() => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Spray Treatment Plan..."));
                // 2 lt over 4 ha: 0.50 lt/ha; a full tank covers 12 ha (6.00 lt), the partial tank the 4 ha.
                Assert.Matches(@"Avadex\s+0\.50 lt/ha\s+6\.00 lt\s+2\.00 lt\s+2\.00 lt", text);
            }
        }
    }
}
