using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class TreatmentTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TreatmentGivenIsListedUnderTreatments()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100008", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                int refused = -1;
                Ui.Working<frmAddTreatment>(treat =>
                {
                    Find<Button>(treat, "btnOperation").PerformClick();
                    Find<IntDropDown>(treat, "ddReason").Value = TreatmentReason.Lameness;
                    Find<LocationDropDown>(treat, "ddLocation").LocationId = farm.Home.LocationId;
                    // Nobody chosen as having given it: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(treat));
                    Find<PersonDropDown>(treat, "ddAdministeredBy").ContactId = farm.Haulier.ContactId;
                    Finish(treat);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Treatment... (T)"));
                Assert.Equal(1, refused);
            }

            var treatments = MenuSections.LoadArgs(MenuSections.Cattle_Treatments_Index);
            using (var list = new frmTreatment(treatments.FormArgs) { FormIndex = treatments.FormType })
            using (Ui.ShowAsSection(list))
            {
                var given = (Treatment)list.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("UK123456100008", "Lameness"), (given.Eartag, given.TreatmentReason));
            }
        }
    }
}
