using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Nvz.ManureStorageItems;
using RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Grid;
using Xunit;
using Calculation = RalveLia.Data.Nvz.ManureStorage.Calculation;
using Livestock = RalveLia.Data.Nvz.ManureStorage.Livestock;

namespace RalveLia.Tests.Land
{
    public class ManureStorageTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FarmyardStorageCapacityComesFromTheStoreEnteredAndPrints()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string capacity = null;
                Ui.Working<frmAddStorage>(add =>
                {
                    T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    Find<NumberEditor>(add, "numYear").Value = 2026;
                    Find<IntDropDown>(add, "ddStorageType").Value = 2;
                    Find<YesNoRadio>(add, "chkRedutions").Value = false;
                    Find<YesNoRadio>(add, "chkCattle").Value = true;
                    Find<YesNoRadio>(add, "chkPigs").Value = false;
                    Find<YesNoRadio>(add, "chkLivestockOther").Value = false;
                    Find<Button>(add, "btnSave").PerformClick();
                    Find<CyvirenGrid>(add, "gridLivestock").Rows.First().Cells["Qty"].Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    // A rectangular midden of 10 m x 5 m, 2.3 m deep less 0.3 m freeboard: 100 m³.
                    Ui.Working<frmAddVessel>(store =>
                    {
                        Find<IntDropDown>(store, "ddShape").Value = 2;
                        Find<Control>(store, "txtDescription").Text = "Midden";
                        Find<PaddedEditor>(store, "numRectLength").Value = 10m;
                        Find<PaddedEditor>(store, "numRectWidth").Value = 5m;
                        Find<PaddedEditor>(store, "numRectHeight").Value = 2.3m;
                        Ui.Click(store, "btnSave");
                    }, () => Find<Button>(add, "btnAddVessel").PerformClick());
                    for (int page = 0; page < 2; page++)
                        Find<Button>(add, "btnSave").PerformClick();
                    capacity = Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, "lblStorageCapacity").Text;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                Assert.Equal("100", capacity);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(100m, ((Calculation)row.ListObject).NitrogenCapacity);
                row.Selected = true;
                var text = Ui.Printed(() => Ui.Answering<frmFarmyardStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Manure Storage Calculation...")));
                Assert.Matches(@"Storage capacity:\s+100\.00", text);
            }
        }
    }

    public class PoultryStorageTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void PoultryStorageIsWorkedOutFromTheBirdsAndTheStoreEnteredAndPrints()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string hens = null, capacity = null;
                Ui.Working<frmAddStorage>(add =>
                {
                    T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    Find<NumberEditor>(add, "numYear").Value = 2026;
                    Find<IntDropDown>(add, "ddStorageType").Value = 1;
                    Find<YesNoRadio>(add, "chkRedutions").Value = false;
                    Find<Button>(add, "btnSave").PerformClick();
                    // 10 caged laying hens (3.5 each) for six months at 90%: 189 m³.
                    Find<CyvirenGrid>(add, "gridLivestock").Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 2002).Cells["Qty"].Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    Ui.Working<frmAddVessel>(store =>
                    {
                        Find<IntDropDown>(store, "ddShape").Value = 2;
                        Find<Control>(store, "txtDescription").Text = "Shed";
                        Find<PaddedEditor>(store, "numRectLength").Value = 10m;
                        Find<PaddedEditor>(store, "numRectWidth").Value = 5m;
                        Find<PaddedEditor>(store, "numRectHeight").Value = 2.3m;
                        Ui.Click(store, "btnSave");
                    }, () => Find<Button>(add, "btnAddVessel").PerformClick());
                    for (int page = 0; page < 2; page++)
                        Find<Button>(add, "btnSave").PerformClick();
                    hens = Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, "lblPoultryHens").Text;
                    capacity = Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, "lblStorageCapacity").Text;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                Assert.Equal(("189", "100"), (hens, capacity));
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal((1, false), (((Calculation)row.ListObject).StorageType, ((Calculation)row.ListObject).IsPass));
                row.Selected = true;
                var text = Ui.Printed(() => Ui.Answering<RalveLia.Nvz.Reports.ManureStorage.PoultryStorage.frmPoultryStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Manure Storage Calculation...")));
                Assert.Contains("189", text);
            }
        }
    }
}
