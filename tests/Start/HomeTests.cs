using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Home.Controls;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Start
{
    /// <summary>The Home screens' tiles, as the layout setup offers them and each section's Home shows them.</summary>
    public class HomeTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EveryTileOfferedLoadsItsFiguresWithoutError()
        {
            var manager = new RalveLia.Home.TileManager();
            using (var home = new Form { Width = 400, Height = 800, AutoScroll = true })
            {
                home.Show();
                // Each tile the layout setup offers, created and loaded as TileForm.SetLayout and Reload do.
                var tiles = manager.GetList().Select(item => (item.DisplayName, Tile: manager.Create(item.Key))).Where(t => t.Tile != null).ToList();
                foreach (var (_, tile) in tiles)
                {
                    tile.Dock = DockStyle.Top;
                    home.Controls.Add(tile);
                    tile.Reload();
                }
                string Header(Control tile) => tile.Controls.Find("lblHeader", true)[0].Text;
                Ui.WaitFor(() => tiles.All(t => !Header(t.Tile).EndsWith("(Loading…)")));
                Assert.True(tiles.Count > 50, tiles.Count.ToString());
                Assert.Empty(tiles.Where(t => Header(t.Tile).EndsWith("(ERROR)")).Select(t => t.DisplayName));
            }
        }

        [Fact]
        public void InspectionsReportLinksShowTheirReportAndDescription()
        {
            var item = MenuSections.LoadArgs(MenuSections.HomeInspectionIndex);
            using (var screen = new RalveLia.Home.frmHome(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                IEnumerable<PrintReportLabel> Links(Control parent) =>
                    parent.Controls.Cast<Control>().SelectMany(c => (c is PrintReportLabel link ? new[] { link } : new PrintReportLabel[0]).Concat(Links(c)));
                var links = Links(screen).ToList();
                Assert.Equal(22, links.Count);
                Assert.Empty(links.Where(l => string.IsNullOrEmpty(l.Text)).Select(l => l.Name));
                // A link read from the resources shows its report and description as the label builds them.
                var seeds = links.Single(l => l.Name == "btnSeedPurchases");
                Assert.Contains(WebUtility.HtmlEncode(seeds.ReportName) + "<br/>", seeds.Text);
                Assert.Contains(WebUtility.HtmlEncode(seeds.Description) + "</span>", seeds.Text);
            }
        }
    }
}
