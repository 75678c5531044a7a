using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.LerapItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;
using Enums = RalveLia.Data.Land.Enums;

namespace RalveLia.Tests.Land
{
    public class LerapTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LerapWorksOutItsBufferZoneAndIsSaved()
        {
            var assessor = new Person { ContactName = "Assessor", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                assessor.Update();
                var field = new Field { FieldName = "Brook Side", Holding = holding.HoldingId, TotalArea = 6m, CroppableArea = 6m };
                field.Update();
                new Crop { Field = field, CropArea = 6m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                decimal buffer = -1;
                Ui.Working<frmAddLerap>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<Button>("btnSave").PerformClick();
                    Find<MemoryDropDown>("ddReason").Text = "Herbicide";
                    Find<PersonDropDown>("ddCarriedOutBy").ContactId = assessor.ContactId;
                    Find<IntDropDown>("ddWatercourse").Value = Enums.Watercourse.UnderThreeMetres;
                    Find<IntDropDown>("ddDose").Value = Enums.SprayDose.Full;
                    Find<IntDropDown>("ddNozzle").Value = Enums.SprayNozzle.LowDriftOneStar;
                    buffer = Find<ValraLin.Controls.NumberEditors.PaddedEditor>("numBufferZone").Value;
                    // No product named: the details page is refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<Control>("txtProductsUsed").Text = "Roundup";
                    for (int page = 0; page < 3 && add.Visible && add.DialogResult == DialogResult.None; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Perform LERAP..."));
                Assert.Equal((1, 4m), (refused, buffer));
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Leraps_Index);
            using (var screen = new frmLerap(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var lerap = (Lerap)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Brook Side", "Roundup", 4, assessor.ContactId), (lerap.FieldName, lerap.Products, lerap.BufferZone, lerap.CarriedOutBy));
                // The field's columns pass through to its field.
                Assert.Equal(6m, screen.GetMainGrid().Rows.Single().Cells["TotalArea"].Value);
            }
        }
    }
}
