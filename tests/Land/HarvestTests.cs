using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.HarvestItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class HarvestTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void HarvestOfACropIsRecordedAndListed()
        {
            var combiner = new Person { ContactName = "Combiner", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                combiner.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 5m };
                field.Update();
                new Crop { Field = field, CropArea = 5m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddHarvest>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // Nobody named as the harvester: the first page is refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<PersonDropDown>("ddPerformedBy").ContactId = combiner.ContactId;
                    Find<QuantityEditor>("numWetWeight").Value = 40m;
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Harvest... (H)"));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Harvests_Index);
            using (var screen = new frmHarvest(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var harvest = (Harvest)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal((5m, 40m, combiner.ContactId), (harvest.AreaApplied, harvest.WetWeight, harvest.PerformedBy));
            }
        }
    }
}
