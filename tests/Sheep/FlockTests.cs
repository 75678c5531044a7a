using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.Reports.MovementLicence;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Tests.Data;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep.Enums.Reports;
using ValraLin.Controls.DropDowns;
using ValraLin.Dialogs.InputValue;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class FlockTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesTaggedThenMovedOffAreListedOffFarm()
        {
            var farm = new SheepFarm();
            string licence;
            var tags = new[] { "UK0123456 00001", "UK0123456 00002", "UK0123456 00003" };

            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int flock = Globals.SheepFlocks.Single().FlockId;
                int refused = -1;
                Ui.Working<frmAddTagging>(add =>
                {
                    add.AddTags(tags);
                    Of<FlockDropDown>(add).FlockId = flock;
                    Qty(add, "Ewes", 3);
                    // No location: the tagging is refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Tagging...(G)"));
                Assert.Equal(1, refused);

                // The movement type is worked out from the locations; the movement off asks for the
                // haulier, and its licence is printed.
                licence = Ui.Printed(() => Ui.Answering<frmMovementLicence>(DialogResult.OK, () =>
                    Ui.Working<frmAddMovementOff>(off =>
                    {
                        off.AddTags(tags);
                        Qty(off, "Ewes", 3);
                        Of<PersonDropDown>(off).ContactId = farm.Haulier.ContactId;
                        Ui.Click(off, "btnSave");
                    }, () => Ui.Working<frmMovementType>(type =>
                    {
                        ((LocationDropDown)type.Controls.Find("ddMovedFrom", true)[0]).LocationId = farm.Home.LocationId;
                        ((FlockDropDown)type.Controls.Find("ddFlockFrom", true)[0]).FlockId = flock;
                        ((LocationDropDown)type.Controls.Find("ddMovedTo", true)[0]).LocationId = farm.Market.LocationId;
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(type.Controls.Find("lblResult", true)[0], new object[] { System.EventArgs.Empty });
                    }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Movement...(M)")))));
            }

            Assert.All(tags, tag => Assert.Contains(tag.Replace(" ", ""), licence));
            var offFarm = MenuSections.LoadArgs(MenuSections.Sheep_Animals_OffFarm_Index);
            using (var list = new frmAnimal(offFarm.FormArgs) { FormIndex = offFarm.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal(tags.Select(tag => tag.Replace(" ", "")), list.GetMainGrid().Rows.Select(row => (string)row.Cells["Eartag"].Value).OrderBy(tag => tag));

            // From the movements list the movement document prints in the Welsh layout with its tag sheet (the
            // Scottish one is refused), and the tags print on their own.
            string welsh, sheet;
            int scottish = -1;
            var movements = MenuSections.LoadArgs(MenuSections.Sheep_Movements_Index);
            using (var list = new frmMovement(movements.FormArgs) { FormIndex = movements.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.Single().Selected = true;
                welsh = Ui.Printed(() => Ui.Working<frmMovementLicence>(form =>
                {
                    var format = (IntDropDown)form.Controls.Find("ddFormat", true)[0];
                    format.Value = MovementLicenceFormat.Scotland;
                    scottish = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave"));
                    format.Value = MovementLicenceFormat.Wales;
                    ((UltraCheckEditor)form.Controls.Find("chkTags", true)[0]).Checked = true;
                    Ui.Click(form, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Movement Document...")));
                sheet = Ui.Printed(() => Ui.Answering<NumberInput>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Tags...")));
            }
            Assert.Equal(1, scottish);
            Assert.Contains("EID Cymru", welsh);
            Assert.All(tags, tag => Assert.True(welsh.Contains(tag.Replace(" ", "")) && sheet.Contains(tag.Replace(" ", ""))));
        }
    }
}
