using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using ValraLin.Veterinary;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class TbTestTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SkinTestAwaitingItsReadingIsListedAsPending()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456300003", CattleStatus.Cow, DateTime.Today.AddYears(-3));
                int refused = -1;
                Ui.Working<frmAddTbTest>(test =>
                {
                    Find<IntDropDown>(test, "ddTestMethod").Value = TbTestMethod.Skin;
                    Find<LocationDropDown>(test, "ddLocation").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(test, "ddVet").ContactId = farm.Haulier.ContactId;
                    // No tuberculin picked: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(test));
                    Ui.Working<frmFindMedicine>(find => Ui.DoubleClickRow(Find<UltraGrid>(find, "gridResults"), 0),
                        () => Find<Button>(test, "picFindMedicine").PerformClick());
                    Finish(test);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Testing", "TB Test... (B)"));
                Assert.Equal(1, refused);
            }

            foreach (var index in new[] { MenuSections.CattleTbTestAllIndex, MenuSections.CattleTbTestPendingIndex })
            {
                var tests = MenuSections.LoadArgs(index);
                using (var list = new frmTbTest(tests.FormArgs) { FormIndex = tests.FormType })
                using (Ui.ShowAsSection(list))
                    Assert.Equal("UK123456300003", ((TbTest)list.GetMainGrid().Rows.Single().ListObject).Eartag);
            }
        }
    }
}
