using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.UtilisationItems;
using RalveLia.Nvz.CheckupItems;
using RalveLia.Nvz.Reports.Booklet;
using RalveLia.Nvz.Reports.FieldRecords;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class CheckupTests : IClassFixture<FarmDatabase>
    {
        internal static void LeftClick(Control control) =>
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });

        [Fact]
        public void CheckupCountsTheRecordsWorksOutTheNMaxLimitAndPrintsTheBookletAndFieldRecords()
        {
            int year = RalveLia.Data.Settings.Nvz.CheckupYear;
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var wheat = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 10m, NvZone = 1 };
                var planned = new Field { FieldName = "Top Field", Holding = holding.HoldingId, TotalArea = 4m, CroppableArea = 4m, NvZone = 1 };
                wheat.Update();
                planned.Update();
                new Field { FieldName = "Bare Acre", Holding = holding.HoldingId, TotalArea = 2m, NvZone = 1 }.Update();
                // Autumn wheat expecting 9.7 t/ha: 220 kg N/ha and 20 for the tonne over 8.
                new Crop { Field = wheat, CropArea = 10m, CropType = -100, CroppingYear = year, CropStatus = 2, ExpectedYield = 9.7m }.Update();
                new Crop { Field = planned, CropStatus = 1, DataMode = 0, CropArea = 4m, CropType = -103, CroppingYear = year }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Nvz_Checkup_Index);
            using (var screen = new frmCheckup(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                T Find<T>(string name) where T : Control => (T)screen.Controls.Find(name, true)[0];
                var wheatBox = Find<NitrogenMaxSlaveBox>("nmaxWheatAutumn");
                Ui.WaitFor(() => wheatBox.Limit != null);
                Assert.Equal((1, 1), (Find<MiniQtyPanel>("pnlNvzFields").Qty, Find<MiniQtyPanel>("pnlNvzCropsImplement").Qty));
                Assert.Equal((true, 240m), (wheatBox.Passed, wheatBox.Limit.CropLimit(1, year)));

                var nmax = Ui.Printed(() => Ui.Working<RalveLia.Nvz.Reports.NitrogenMaxLimit.frmNitrogenMaxLimit>(d => Ui.Click(d, "btnSave"), () => LeftClick(wheatBox)));
                Assert.Contains("240", nmax);
                var booklet = Ui.Printed(() => Ui.Working<frmBooklet>(d => Ui.Click(d, "btnSave"), () => LeftClick(Find<Control>("pnlPrintBooklet"))));
                Assert.Contains("Long Meadow", booklet);
            }

            item = MenuSections.LoadArgs(MenuSections.Nvz_Fields_Active_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows) row.Selected = ((Utilisation)row.ListObject).FieldName == "Long Meadow";
                var records = Ui.Printed(() => Ui.Working<frmReport>(r =>
                {
                    Ui.Working<frmFieldRecords>(d => Ui.Click(d, "btnSave"), () => ((Button)r.Controls.Find("btnNvzFieldRecords", true)[0]).PerformClick());
                    r.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Select Report...")));
                Assert.Contains("Long Meadow", records);
                Assert.DoesNotContain("Top Field", records);
            }
        }
    }

    public class CheckupAreaTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void NMaxLimitWeighsEachCropByItsArea()
        {
            int year = RalveLia.Data.Settings.Nvz.CheckupYear;
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var small = new Field { FieldName = "Paddock", Holding = holding.HoldingId, TotalArea = 2m, CroppableArea = 2m, NvZone = 1 };
                var large = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 8m, CroppableArea = 8m, NvZone = 1 };
                small.Update();
                large.Update();
                // Autumn wheat: 220 kg N/ha on 2 ha, and 220 + 2 x 20 for 10 t/ha on 8 ha: 2520 kg N, 252 kg N/ha.
                new Crop { Field = small, CropArea = 2m, CropType = -100, CroppingYear = year, CropStatus = 2, ExpectedYield = 8m }.Update();
                new Crop { Field = large, CropArea = 8m, CropType = -100, CroppingYear = year, CropStatus = 2, ExpectedYield = 10m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Nvz_Checkup_Index);
            using (var screen = new frmCheckup(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var wheatBox = (NitrogenMaxSlaveBox)screen.Controls.Find("nmaxWheatAutumn", true)[0];
                Ui.WaitFor(() => wheatBox.Limit != null);
                var nmax = Ui.Printed(() => Ui.Working<RalveLia.Nvz.Reports.NitrogenMaxLimit.frmNitrogenMaxLimit>(d => Ui.Click(d, "btnSave"), () => CheckupTests.LeftClick(wheatBox)));
                Assert.Contains("252", nmax);
                Assert.Matches(@"2,?520\.00", nmax);
            }
        }
    }
}
