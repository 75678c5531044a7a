using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Cattle.SearchItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Data;
using ValraLin.Data.Search;
using ValraLin.Search;
using ValraLin.Search.Panels;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class SearchTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void StatusAndBreedListsFindTheAnimalAndAreRememberedNextTime()
        {
            var cow = new Animal { Eartag = "UK123456100001", Breed = "LIM", CattleStatus = CattleStatus.Cow, DateOfBirth = new DateTime(2020, 3, 1) };
            var steer = new Animal { Eartag = "UK123456200002", Breed = "AA", CattleStatus = CattleStatus.Steer, DateOfBirth = new DateTime(2024, 3, 1) };
            var angusCow = new Animal { Eartag = "UK123456300003", Breed = "AA", CattleStatus = CattleStatus.Cow, DateOfBirth = new DateTime(2021, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var animal in new[] { cow, steer, angusCow })
                {
                    animal.Update();
                    animal.ReSync();
                }
                connection.Commit();
            }
            IEnumerable<Control> All(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
            void Tick(Control panel, object value)
            {
                var list = All(panel).OfType<CheckedListBox>().Single();
                list.SetItemChecked(list.Items.Cast<object>().ToList().FindIndex(item => Equals(item.GetType().GetProperty("DataValue").GetValue(item), value)), true);
            }
            void Click(Control control) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

            // The second time the screen opens with the last search, ticks and all.
            foreach (var first in new[] { true, false })
                using (var search = new frmSearchAnimal())
                {
                    Ui.Working<frmSearchAnimal>(dialog =>
                    {
                        if (first)
                        {
                            foreach (var column in new[] { "Current Status", "Breed (List)" })
                            {
                                Find<UltraComboEditor>(dialog, "ddColumn").Value = column;
                                Click(Find<Control>(dialog, "picAdd"));
                            }
                            Tick(All(dialog).OfType<IntegerListPanel>().Single(), CattleStatus.Cow);
                            Tick(All(dialog).OfType<StringListPanel>().Single(), "AA");
                        }
                        Application.DoEvents();
                        Find<Button>(dialog, "btnSearch").PerformClick();
                    }, () => Assert.Equal(DialogResult.OK, search.ShowDialog()));
                    Assert.Equal(new[] { angusCow.AnimalId }, AnimalFactory.LoadCommand(search.DatabaseCommand).Select(a => a.AnimalId));
                }
        }

        [Fact]
        public void ASearchIsSavedOnlyUnderANameTheUserGives()
        {
            void Click(Control control) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            using (var form = new frmSaveSearch(new SearchCriteria(), "CattleAnimal"))
            {
                form.Show();
                // No name typed, then "save as" with none picked: each is refused with the error dialog.
                Assert.Equal(1, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave")));
                Click(Find<Control>(form, "chkSaveAs"));
                Assert.Equal(1, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave")));

                Click(Find<Control>(form, "chkNewSave"));
                Find<Control>(form, "txtNewSave").Text = "Angus cows";
                Assert.Equal(0, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "CattleAnimal_Angus cows" }, SearchCriteria.LoadPrefixList("CattleAnimal_").Select(item => item.Key));
            }
        }
    }
}
