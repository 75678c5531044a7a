using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DamCalfItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.MenuStrip;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class BirthTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CalfBornToACowIsListedUnderBirthsAndAtFoot()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                int refused = -1;
                Ui.Working<frmAddBirth>(birth =>
                {
                    Next(birth);
                    Find<EartagEditor>(birth, "tagCalf").Eartag = "UK123456200002";
                    // No sex chosen: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(birth));
                    Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    Finish(birth);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
                Assert.Equal(1, refused);
                Ui.WaitFor(() => grid.Rows.Count == 2);
                Assert.Contains(grid.Rows, r => ((Animal)r.ListObject).Eartag == "UK123456200002");
            }

            var births = MenuSections.LoadArgs(MenuSections.Cattle_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456200002", ((Birth)list.GetMainGrid().Rows.Single().ListObject).Eartag);

            // Cows With Calves At Foot from the main window's menu: the Born Between dialog's dates
            // choose the calves listed (none born last year; this year's calf).
            using (var main = new frmRalveLia())
            {
                main.Show();
                foreach (var (button, year) in new[] { ("btnLastYear", DateTime.Today.Year - 1), ("btnThisYear", DateTime.Today.Year) })
                {
                    Ui.Working<frmDamCalfBornBetween>(dates =>
                    {
                        Ui.Click(dates, button);
                        Ui.Click(dates, "btnSave");
                    }, () => typeof(frmRalveLia).GetMethod("mnuSubMenu_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(main, new object[] { null, new ItemClickArgs(MenuSections.Cattle_Animals_CalvesAtFoot_Index) }));
                    var list = Assert.IsType<frmDamCalf>(main.ActiveMdiChild);
                    Assert.StartsWith($"Cows With Calves Born Between 01/01/{year} - 31/12/{year}", Find<Control>(list, "mainheader").Text);
                    var pairs = list.GetMainGrid().Rows.Select(r => (DamCalfPair)r.ListObject).Select(p => (p.Dam_Eartag, p.Calf_Eartag));
                    Assert.Equal(year < DateTime.Today.Year ? new (string, string)[0] : new[] { ("UK123456100001", "UK123456200002") }, pairs);
                }
            }
        }

        [Fact]
        public void CalfOfUnknownBreedIsRefusedAsNoBcmsBreed()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            string[] errors = { };
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456500005", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<frmAddBirth>(birth =>
                {
                    Next(birth);
                    Find<EartagEditor>(birth, "tagCalf").Eartag = "UK123456600006";
                    Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    Find<ValraLin.Cattle.BreedItems.BreedDropDown>(birth, "ddBreed").BreedCode = "UNK";
                    Ui.Working<ErrorDialog>(dialog =>
                    {
                        errors = Find<UltraGrid>(dialog, "gridResults").Rows.Select(r => ((ValidationItem)r.ListObject).Message).ToArray();
                        Ui.Click(dialog, "btnModify");
                    }, () => Next(birth));
                    Ui.Click(birth, "btnCancel");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
            }
            Assert.Contains("Selected calf breed not currently valid with BCMS", errors);
        }

        [Fact]
        public void UndoCalvingOfTwoBirthsTakesTheSecurityCodeShownAndDeletesTheCalves()
        {
            var farm = new CattleFarm();
            var calves = new[] { "UK123456300003", "UK123456300004" };
            // Two calves born on the farm, each with its birth, as the ScotMoves import records them.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var tag in calves)
                {
                    var calf = new Animal { Eartag = tag, Breed = "AA", DateOfBirth = DateTime.Today.AddDays(-10), GeneticDam = "UK654321300009", CattleStatus = CattleStatus.HeiferCalf };
                    calf.Extra.OnFarm = 1;
                    calf.Extra.BornOnFarm = true;
                    calf.Extra.Location = farm.Home.LocationId;
                    calf.Update();
                    new Birth { Animal = calf, EventDate = calf.DateOfBirth, MovedTo = farm.Home.LocationId, MovementDate = calf.DateOfBirth, CattleStatusAtEvent = 104 }.Update();
                    calf.ReSync();
                }
                connection.Commit();
            }
            string question = null;
            var result = DialogResult.None;
            var births = MenuSections.LoadArgs(MenuSections.Cattle_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                foreach (var row in grid.Rows.Where(r => calves.Contains(((Birth)r.ListObject).Eartag)))
                    row.Selected = true;
                Ui.Working<frmDeleteBirths>(undo =>
                {
                    question = (string)Find<UltraFormattedLinkLabel>(undo, "ultraFormattedLinkLabel1").Value;
                    // The code the confirmation shows, typed in; the births counted and the calves deleted too.
                    var code = Regex.Match((string)Find<UltraFormattedLinkLabel>(undo, "lblConfirmationMessage").Value, @"<b>(\d{4})</b>").Groups[1].Value;
                    Find<PinEditor>(undo, "txtPinCode").Text = code;
                    Find<NumberEditor>(undo, "numQty").Value = 2;
                    Find<YesNoRadio>(undo, "chkDeleteAnimals").Value = true;
                    Ui.Click(undo, "btnSave");
                    result = undo.DialogResult;
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Calving..."));
            }
            Assert.NotEmpty(question);
            Assert.Equal(DialogResult.OK, result);
            Assert.DoesNotContain(BirthFactory.LoadAll(), b => calves.Contains(b.Eartag));
            Assert.DoesNotContain(AnimalFactory.LoadAll(), a => calves.Contains(a.Eartag));
        }
    }

    /// <summary>A cow with twins at foot deleted, and a cost added to a calf at foot (a farm of its own, so the listing above stays as it is).</summary>
    public class DamCalfDeleteTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CowDeletedLeavesNoneOfHerPairsListedAtFoot()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Purchase(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-4));
            // Her twins born today on the farm, as the ScotMoves import records them.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var tag in new[] { "UK123456300003", "UK123456300004" })
                {
                    var calf = new Animal { Eartag = tag, Breed = "AA", DateOfBirth = DateTime.Today, GeneticDam = "UK123456100001", CattleStatus = CattleStatus.HeiferCalf };
                    calf.Extra.OnFarm = 1;
                    calf.Extra.BornOnFarm = true;
                    calf.Extra.Location = farm.Home.LocationId;
                    calf.Update();
                    new Birth { Animal = calf, EventDate = calf.DateOfBirth, MovedTo = farm.Home.LocationId, MovementDate = calf.DateOfBirth, CattleStatusAtEvent = 104 }.Update();
                    calf.ReSync();
                }
                connection.Commit();
            }
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmDamCalfBornBetween>(dates =>
                {
                    Ui.Click(dates, "btnThisYear");
                    Ui.Click(dates, "btnSave");
                }, () => typeof(frmRalveLia).GetMethod("mnuSubMenu_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { null, new ItemClickArgs(MenuSections.Cattle_Animals_CalvesAtFoot_Index) }));
                var list = Assert.IsType<frmDamCalf>(main.ActiveMdiChild);
                Assert.Equal(2, list.GetMainGrid().Rows.Count);

                // The cow deleted from the animals screen, then the listing refreshed from its menu.
                using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                {
                    var grid = screen.GetMainGrid();
                    foreach (var row in grid.Rows)
                        row.Selected = ((Animal)row.ListObject).Eartag == "UK123456100001";
                    Ui.Working<frmDeleteAnimal>(delete =>
                    {
                        Find<PinEditor>(delete, "txtPinCode").Text = Regex.Match((string)Find<UltraFormattedLinkLabel>(delete, "lblConfirmationMessage").Value, @"<b>(\d{4})</b>").Groups[1].Value;
                        Ui.Click(delete, "btnSave");
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Delete Animal..."));
                }
                list.GetMainGrid().Selected.Rows.Clear();
                Ui.Menu(list.GetMainGrid().ContextMenuStrip, "View/Edit Animal(s)...");
                Assert.Empty(list.GetMainGrid().Rows);
            }
        }

        [Fact]
        public void MiscellaneousCostAddedToACalfAtFootIsSaved()
        {
            var farm = new CattleFarm();
            var born = DateTime.Today.AddYears(-3);
            Animal calf;
            // A cow and her calf born on the farm three years back, out of the listing's years above.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var cow = new Animal { Eartag = "UK123456500012", Breed = "AA", DateOfBirth = born.AddYears(-4), CattleStatus = CattleStatus.Cow };
                calf = new Animal { Eartag = "UK123456500026", Breed = "AA", DateOfBirth = born, GeneticDam = cow.Eartag, CattleStatus = CattleStatus.HeiferCalf };
                calf.Extra.BornOnFarm = true;
                foreach (var animal in new[] { cow, calf })
                {
                    animal.Extra.OnFarm = 1;
                    animal.Extra.Location = farm.Home.LocationId;
                    animal.Update();
                }
                new Birth { Animal = calf, EventDate = born, MovedTo = farm.Home.LocationId, MovementDate = born, CattleStatusAtEvent = 104 }.Update();
                cow.ReSync();
                calf.ReSync();
                connection.Commit();
            }
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmDamCalfBornBetween>(dates =>
                {
                    Find<DateEditor>(dates, "dtpFrom").Value = born;
                    Find<DateEditor>(dates, "dtpTo").Value = born;
                    Ui.Click(dates, "btnSave");
                }, () => typeof(frmRalveLia).GetMethod("mnuSubMenu_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { null, new ItemClickArgs(MenuSections.Cattle_Animals_CalvesAtFoot_Index) }));
                var list = Assert.IsType<frmDamCalf>(main.ActiveMdiChild);
                list.GetMainGrid().Rows.Single().Selected = true;
                // The cost is for the calf: Calf chosen, then the cost entered.
                Ui.Working<RalveLia.Cattle.MiscCostItems.frmAddMiscCostMulti>(add =>
                {
                    Find<YesNoRadio>(add, "radIncome").Value = false;
                    Find<Control>(add, "txtDescription").Text = "Ear notch test";
                    Find<PaddedEditor>(add, "numAmount").Value = 25m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Working<frmDamOrCalf>(choice => choice.Controls.OfType<Button>().ElementAt(1).PerformClick(),
                    () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Management", "Add Miscellaneous Income/Cost...")));
            }
            Assert.Equal(new[] { -25m }, MiscCostFactory.LoadAnimal(calf.AnimalId).Select(c => c.Amount));
        }
    }

    public class EditBirthTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void NotesTypedOnTheBirthAreSaved()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                Ui.Working<frmAddBirth>(birth =>
                {
                    Next(birth);
                    Find<EartagEditor>(birth, "tagCalf").Eartag = "UK123456200002";
                    Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    Finish(birth);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Calving... (C)"));
            }
            var births = MenuSections.LoadArgs(MenuSections.Cattle_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmEditBirth>(edit =>
                {
                    Find<UltraTextEditor>(edit, "txtNotes1").Text = "Calved unaided at night";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "View/Edit Birth..."));
            }
            Assert.Equal("Calved unaided at night", BirthFactory.LoadAll().Single().EventNotes);
        }
    }
}
