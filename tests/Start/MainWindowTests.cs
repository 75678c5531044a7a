using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data.Cattle;
using RalveLia.QuickSearch;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Start
{
    /// <summary>The main window as Main opens it once the subscription check lets it (the check
    /// itself stays in force: these tests begin behind it).</summary>
    public class MainWindowTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EachMenuSectionOpensItsScreen()
        {
            using (var main = new frmRalveLia())
            {
                main.Show();
                var tabs = (UltraTabControl)main.Controls.Find("tbcSectionMenu", true)[0];
                var opened = new Dictionary<string, string>();
                foreach (var tab in tabs.Tabs.Cast<UltraTab>().Where(t => t.Visible).ToList())
                {
                    // A click on the section's tab, as the user makes it.
                    tabs.SelectedTab = tab;
                    for (var until = DateTime.Now.AddSeconds(1); DateTime.Now < until;)
                        Application.DoEvents();
                    opened[tab.Key] = main.ActiveMdiChild?.GetType().Name;
                }
                Assert.True(opened.Count >= 9, string.Join(", ", opened.Keys));
                Assert.All(opened, section => Assert.NotNull(section.Value));
            }
        }

        [Fact]
        public void QuickSearchFindsAnAnimalEntered()
        {
            var animal = new Animal { Eartag = "UK123456200002", Breed = "AA", DateOfBirth = new DateTime(2024, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }
            using (var main = new frmRalveLia { Width = 1100, Height = 768 })
            {
                main.Show();
                // The search button, shown on a wide window, drops down the search boxes.
                ((Button)main.Controls.Find("btnQuickSearch", true)[0]).PerformClick();
                var panel = (QuickSearchPanel)typeof(frmRalveLia).GetField("quickSearchPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                ((UltraTextEditor)panel.Controls.Find("txtCattle", true)[0]).Text = "200002";
                ((Button)panel.Controls.Find("btnFindCattle", true)[0]).PerformClick();
                Ui.WaitFor(() => main.ActiveMdiChild is frmAnimal found && found.GetMainGrid().Rows.Any());
                var screen = (frmAnimal)main.ActiveMdiChild;
                Assert.Contains(screen.GetMainGrid().Rows, r => ((Animal)r.ListObject).AnimalId == animal.AnimalId);
            }
        }

        [Fact]
        public void OptionsSavesAChangeThatStaysAfterARestart()
        {
            var saved = DialogResult.None;
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    var tabs = (UltraTabControl)options.Controls.Find("tbcTabs", true)[0];
                    tabs.SelectedTab = tabs.Tabs["Medical"];
                    ((UltraTextEditor)options.Controls.Find("txtMedicalPelrivoEmail", true)[0]).Text = "vet@farm.test";
                    Ui.Click(options, "btnSave");
                    saved = options.DialogResult;
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
            Assert.Equal(DialogResult.OK, saved);
            // A new start reads the settings from the settings folder.
            Assert.Equal("vet@farm.test", RalveLia.Data.SettingsProvider.User.Medical.Load().AlnorthumbriaEmail);
        }
    }
}
