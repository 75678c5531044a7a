using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Land.Assurance;
using RalveLia.Land.Assurance.ApplicationEquipmentItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class AssuranceTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ApplicationEquipmentIsAddedThroughItsScreen()
        {
            var item = MenuSections.LoadArgs(MenuSections.Land_Assurance_ApplicationEquipment_Index);
            using (var screen = new frmApplicationEquipment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddApplicationEquipment>(add =>
                {
                    // No type of equipment: the save is refused with the error dialog.
                    add.Controls.Find("ddMake", true)[0].Text = "Househam";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    add.Controls.Find("ddType", true)[0].Text = "Boom sprayer";
                    Ui.Click(add, "btnSave");
                }, () => screen.GetMainGrid().ContextMenuStrip.Items.OfType<ToolStripItem>().First(m => m.Text == "Add Application Equipment...").PerformClick());

                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(("Boom sprayer", "Househam"), (row.Cells["EquipmentType"].Value, ((ApplicationEquipment)row.ListObject).EquipmentMake));
                Assert.Equal("Boom sprayer", ApplicationEquipmentFactory.LoadAll().Single().EquipmentType);
            }
        }

        [Fact]
        public void GrainEquipmentAndMoistureMetersAreAddedThroughTheirScreens()
        {
            var item = MenuSections.LoadArgs(MenuSections.Land_Assurance_MoistureMeters_Index);
            using (var screen = new RalveLia.Land.Assurance.MoistureMeterItems.frmMoistureMeter(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<RalveLia.Land.Assurance.MoistureMeterItems.frmAddMoistureMeter>(add =>
                {
                    // No type of meter: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    add.Controls.Find("ddType", true)[0].Text = "Moisture meter";
                    add.Controls.Find("ddMake", true)[0].Text = "Sinar";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Moisture Meter..."));
                Assert.Equal(1, refused);
                var meter = (MoistureMeter)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Moisture meter", "Sinar"), (meter.EquipmentType, meter.EquipmentMake));
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Assurance_GrainEquipment_Index);
            using (var screen = new RalveLia.Land.Assurance.GrainEquipmentItems.frmGrainEquipment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<RalveLia.Land.Assurance.GrainEquipmentItems.frmAddGrainEquipment>(add =>
                {
                    add.Controls.Find("ddType", true)[0].Text = "Grain dryer";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Grain Handling Equipment..."));
                Assert.Equal("Grain dryer", ((GrainEquipment)screen.GetMainGrid().Rows.Single().ListObject).EquipmentType);
            }
        }
    }
}
