using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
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
    }
}
