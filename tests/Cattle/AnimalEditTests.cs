using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Common.Cattle.ManagementTagItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class AnimalEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AnimalEditedAndDeletedFromTheAnimalsList()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                int refused = -1;
                Ui.Working<frmEditAnimal>(edit =>
                {
                    // No cattle status: refused with the error dialog.
                    Find<IntDropDown>(edit, "ddStatus").SelectedIndex = -1;
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(edit, "btnSave"));
                    Find<IntDropDown>(edit, "ddStatus").Value = CattleStatus.Cow;
                    Find<BreedDropDown>(edit, "ddBreed").Text = "LIMX";
                    Find<ManagementTagEditor>(edit, "txtMTag").Text = "Daisy";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Animal(s)..."));
                Assert.Equal(1, refused);
                var cow = AnimalFactory.Load("UK123456100001");
                Assert.Equal(("LIMX", "Daisy"), (cow.Breed, cow.ManagementTag));

                grid.Rows.Single().Selected = true;
                Ui.Working<frmDeleteAnimal>(delete =>
                {
                    // A wrong security code: refused with the error dialog.
                    Find<PinEditor>(delete, "txtPinCode").Text = "x";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(delete, "btnSave"));
                    // The code the confirmation shows, typed in.
                    Find<PinEditor>(delete, "txtPinCode").Text = Regex.Match((string)Find<UltraFormattedLinkLabel>(delete, "lblConfirmationMessage").Value, @"<b>(\d{4})</b>").Groups[1].Value;
                    Ui.Click(delete, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Delete Animal..."));
                Assert.Equal(1, refused);
                Ui.WaitFor(() => !grid.Rows.Any());
                Assert.Empty(grid.Rows);
            }
            Assert.Empty(AnimalFactory.LoadAll());
        }
    }

    public class EartagEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void NewEartagOfACowReachesEveryParentFieldOfHerCalf()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                // Her calf, suckling her, so she is both its dam and its set-on dam.
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    var calf = new Animal { Eartag = "UK123456200002", Breed = "LIM", DateOfBirth = DateTime.Today.AddDays(-10), GeneticDam = "UK123456100001", SetOnDam = "UK123456100001", CattleStatus = CattleStatus.HeiferCalf };
                    calf.Extra.OnFarm = 1;
                    calf.Extra.BornOnFarm = true;
                    calf.Extra.Location = farm.Home.LocationId;
                    calf.Update();
                    calf.ReSync();
                    connection.Commit();
                }
                Ui.Working<frmEditEartag>(edit =>
                {
                    Find<EartagEditor>(edit, "tagEartag").Eartag = "UK123456300003";
                    // The code the confirmation shows, typed in.
                    Find<PinEditor>(edit, "txtPinCode").Text = Regex.Match((string)Find<UltraFormattedLinkLabel>(edit, "lblConfirmationMessage").Value, @"<b>(\d{4})</b>").Groups[1].Value;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Edit Eartag..."));
            }
            var calfNow = AnimalFactory.LoadAll().Single(a => a.Eartag == "UK123456200002");
            Assert.Equal(("UK123456300003", "UK123456300003"), (calfNow.GeneticDam, calfNow.SetOnDam));
        }
    }
}
