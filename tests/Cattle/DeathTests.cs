using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BatchItems;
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

    /// <summary>The batch comparison's calf mortality (a farm of its own, so the lists above stay as they are).</summary>
    public class CalfMortalityCompareTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BatchWhoseCalvesLivedIsColouredBetterThanTheOneThatLostACalf()
        {
            var farm = new CattleFarm();
            ValraLin.Data.Batch lived = null, lost = null;
            // Two cows with two calves each, one of the second cow's calves dead, and a batch of each
            // cow, as the calving, death and batch dialogs record them.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var (dam, calves) in new[] { ("UK123456100001", new[] { "UK123456300003", "UK123456400004" }), ("UK123456200002", new[] { "UK123456500005", "UK123456600006" }) })
                {
                    var cow = new Animal { Eartag = dam, Breed = "AA", DateOfBirth = DateTime.Today.AddYears(-5), CattleStatus = CattleStatus.Cow };
                    cow.Extra.OnFarm = 1;
                    cow.Update();
                    cow.ReSync();
                    foreach (var tag in calves)
                    {
                        var calf = new Animal { Eartag = tag, Breed = "AA", DateOfBirth = DateTime.Today.AddDays(-40), GeneticDam = dam, CattleStatus = CattleStatus.HeiferCalf };
                        calf.Update();
                        if (tag == "UK123456600006")
                            new Death { Animal = calf, EventDate = DateTime.Today.AddDays(-20), MovedFrom = farm.Home.LocationId, MovedTo = farm.Market.LocationId, MovementDate = DateTime.Today.AddDays(-20), Haulier = farm.Haulier.ContactId, ReasonId = DeathReason.Unknown, CattleStatusAtEvent = CattleStatus.HeiferCalf }.Update();
                        calf.ReSync();
                    }
                    var batch = new ValraLin.Data.Batch { BatchName = "Cow " + dam, BatchType = RalveLia.Data.Common.Enums.BatchType.CattleAnimal, CreationDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1) };
                    batch.Update(connection, new[] { cow.AnimalId });
                    if (lived == null) lived = batch; else lost = batch;
                }
                connection.Commit();
            }
            // The two batches compared, as the batch list's Compare does with both selected.
            Color left = Color.Empty, right = Color.Empty;
            Ui.Working<frmBatchCompare>(compare =>
            {
                var rate = Find<Control>(compare, "pnlMortalityRate");
                Ui.WaitFor(() => Find<Control>(rate, "lblWeightLeft").Text != "-" && Find<Control>(rate, "lblWeightRight").Text != "-");
                left = Find<UltraPanel>(rate, "pnlLeft").Appearance.BackColor;
                right = Find<UltraPanel>(rate, "pnlRight").Appearance.BackColor;
                compare.Close();
            }, () => { using (var compare = new frmBatchCompare(lived, lost)) compare.ShowDialog(); });
            Assert.Equal((Color.PaleGreen, Color.FromArgb(255, 181, 181)), (left, right));
        }
    }
}
