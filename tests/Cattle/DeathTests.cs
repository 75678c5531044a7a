using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.DeathReasonItems;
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
    public class DeathTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void DeadAnimalLeavesTheFarmAndIsListedUnderDeaths()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456500005", CattleStatus.Cow, DateTime.Today.AddYears(-6));
                int refused = -1;
                Ui.Working<frmAddDeath>(death =>
                {
                    Find<LocationDropDown>(death, "ddMovedFrom").LocationId = farm.Home.LocationId;
                    Find<LocationDropDown>(death, "ddMovedTo").LocationId = farm.Market.LocationId;
                    Find<PersonDropDown>(death, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    // No reason for death: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(death));
                    Find<DeathReasonDropDown>(death, "ddDeathReason").ReasonId = DeathReason.Unknown;
                    Finish(death);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Death... (D)"));
                Assert.Equal(1, refused);
                Ui.WaitFor(() => !grid.Rows.Any());
                Assert.Empty(grid.Rows);
            }

            var deaths = MenuSections.LoadArgs(MenuSections.Cattle_Deaths_Index);
            using (var list = new frmDeath(deaths.FormArgs) { FormIndex = deaths.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456500005", ((Death)list.GetMainGrid().Rows.Single().ListObject).Eartag);
        }
    }

    public class DeathFilterTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AnimalHiddenByTheListsFilterIsStillCheckedBeforeItsDeathIsSaved()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // One cow bought ten days ago, the other today; both die five days ago.
                farm.Purchase(screen, "UK123456300003", CattleStatus.Cow, DateTime.Today.AddYears(-6), bought: DateTime.Today.AddDays(-10));
                var grid = farm.PurchaseAndSelect(screen, "UK123456700007", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                grid.Rows.Single(r => (string)r.Cells["Eartag"].Value == "UK123456300003").Selected = true;
                int refused = -1;
                Ui.Working<frmAddDeath>(death =>
                {
                    Find<DateEditor>(death, "dtpDeath").Value = DateTime.Today.AddDays(-5);
                    Find<LocationDropDown>(death, "ddMovedFrom").LocationId = farm.Home.LocationId;
                    Find<LocationDropDown>(death, "ddMovedTo").LocationId = farm.Market.LocationId;
                    Find<PersonDropDown>(death, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    Find<DeathReasonDropDown>(death, "ddDeathReason").ReasonId = DeathReason.Unknown;
                    Next(death);
                    Application.DoEvents();
                    // The list is filtered to the first cow; the one bought today, hidden, was not on farm.
                    Find<Control>(Find<ValraLin.Filter.Strip>(death, "ftrAnimals").FilterControl("Eartag"), "txtFilter").Text = "300003";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(death));
                    death.Close();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Death... (D)"));
                Assert.Equal(1, refused);
            }
        }
    }

    public class DeathLetterTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LetterFromTheDeathDialogPrintsEachAnimalsDetailsAndDeathDate()
        {
            var farm = new CattleFarm();
            var born = DateTime.Today.AddYears(-2);
            string text = null;
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456500005", CattleStatus.Steer, born);
                Ui.Working<frmAddDeath>(death =>
                {
                    Find<LocationDropDown>(death, "ddMovedFrom").LocationId = farm.Home.LocationId;
                    Find<LocationDropDown>(death, "ddMovedTo").LocationId = farm.Market.LocationId;
                    Find<PersonDropDown>(death, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    Find<DeathReasonDropDown>(death, "ddDeathReason").ReasonId = DeathReason.Unknown;
                    var letter = Find<ValraLin.Controls.Buttons.ImageButton>(death, "btnDeathNotificationLetter");
                    for (int page = 0; page < 3 && !letter.Visible; page++) { Next(death); Application.DoEvents(); }
                    text = Ui.Printed(letter.PerformClick, true);
                    death.Close();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Death... (D)"));
            }
            Assert.Matches($@"UK123456500005\s+{born:dd/MM/yyyy}\s+M\s+LIM\s+{DateTime.Today:dd/MM/yyyy}", text);
        }
    }
}
