using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.CropItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class CropTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CropIsAddedToAFieldThroughTheUtilisationScreen()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddCrop>(add =>
                {
                    // No crop type: the first page is refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    ((RalveLia.Common.Land.CropTypeItems.CropTypeDropDown)add.Controls.Find("ddCropType", true)[0]).TypeId = -100;
                    for (int page = 0; page < 5 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));

                Assert.Equal(1, refused);
                var crop = CropFactory.LoadActive().Single();
                Assert.Equal((-100, 9.5m, "Long Meadow"), (crop.CropType, crop.CropArea, crop.Field.FieldName));
                Assert.Equal(crop.CropId, ((Utilisation)screen.GetMainGrid().Rows.Single().ListObject).LandUse.CropId);
            }
        }
    }

    public class CropTypeTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void RyeForageCropIsListedAsRyeForageWithItsGenus()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 9.5m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmAddCrop>(add =>
                {
                    ((RalveLia.Common.Land.CropTypeItems.CropTypeDropDown)add.Controls.Find("ddCropType", true)[0]).TypeId = RalveLia.Data.Land.Enums.CropTypeStaticIndex.RyeForage;
                    for (int page = 0; page < 5 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Crop..."));
            }

            // Past Events > Crops & Grass: the Genus column that Grid Setup shows reads the crop type's genus.
            item = MenuSections.LoadArgs(MenuSections.Land_Crops_Index);
            using (var screen = new frmCrop(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(("Rye, forage", "Secale (Rye)"), (row.Cells["CropType"].Text, row.Cells["Genus"].Text));
            }
        }
    }
}
