using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.MovementItems.Off;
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
    public class MovementTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AnimalMovedOffTheFarmIsListedOffFarm()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456300003", CattleStatus.Steer, DateTime.Today.AddMonths(-20));
                int refused = -1;
                Ui.Working<frmAddMovementOff>(off =>
                {
                    Find<PersonDropDown>(off, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    // Ownership not answered: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(off));
                    Find<YesNoRadio>(off, "chkOwnership").Value = false;
                    Finish(off);
                }, () => Ui.Working<frmMovementType>(type =>
                {
                    // The user picks where the animal goes; the suggestion shown is clicked.
                    Find<LocationDropDown>(type, "ddMovedTo").LocationId = farm.Neighbour.LocationId;
                    Assert.Equal(121, type.MovementType);
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(type, "lblResult"), new object[] { EventArgs.Empty });
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Movement... (M)")));
                Assert.Equal(1, refused);
                Ui.WaitFor(() => !grid.Rows.Any());
                Assert.Empty(grid.Rows);
            }

            var offFarm = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OffFarm_Index);
            using (var list = new frmAnimal(offFarm.FormArgs) { FormIndex = offFarm.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456300003", ((Animal)list.GetMainGrid().Rows.Single().ListObject).Eartag);
        }
    }
}
