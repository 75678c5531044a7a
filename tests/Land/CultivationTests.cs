using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.CultivationItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class CultivationTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CultivationOfACropIsRecordedAndListed()
        {
            var ploughman = new Person { ContactName = "Ploughman", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                ploughman.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 7.5m };
                field.Update();
                new Crop { Field = field, CropArea = 7.5m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddCultivation>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // No operation or operator: the first page is refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<MemoryDropDown>("ddOperation").Text = "Ploughed";
                    Find<PersonDropDown>("ddPerformedBy").ContactId = ploughman.ContactId;
                    for (int page = 0; page < 4 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Cultivation... (C)"));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Cultivations_Index);
            using (var screen = new frmCultivation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var cultivation = (Cultivation)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Ploughed", 7.5m, ploughman.ContactId), (cultivation.ProductOrAction, cultivation.AreaApplied, cultivation.PerformedBy));
            }
        }
    }

    public class CultivationAreaTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CropWithNoAreaIsRefusedThoughTheFilterHidesIt()
        {
            var ploughman = new Person { ContactName = "Ploughman", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                ploughman.Update();
                foreach (var name in new[] { "Long Meadow", "Short Acre" })
                {
                    var field = new Field { FieldName = name, Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 7.5m };
                    field.Update();
                    new Crop { Field = field, CropArea = 7.5m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                }
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows) row.Selected = true;
                int refused = -1;
                Ui.Working<frmAddCultivation>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<MemoryDropDown>("ddOperation").Text = "Ploughed";
                    Find<PersonDropDown>("ddPerformedBy").ContactId = ploughman.ContactId;
                    Find<Button>("btnSave").PerformClick();
                    Application.DoEvents();
                    // Short Acre's area is cleared, then the list is filtered to Long Meadow.
                    var row = Find<Infragistics.Win.UltraWinGrid.UltraGrid>("gridArea").Rows.Single(r => (string)r.Cells["FieldName"].Value == "Short Acre");
                    row.Cells["AreaApplied"].Value = 0m;
                    row.Update();
                    Find<ValraLin.Filter.Strip>("ftrArea").FilterControl("FieldName").Controls.Find("txtFilter", true)[0].Text = "Long";
                    Application.DoEvents();
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    add.DialogResult = DialogResult.Cancel;
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Cultivation... (C)"));
                Assert.Equal(1, refused);
            }
            Assert.Empty(CultivationFactory.LoadAll());
        }
    }
}
