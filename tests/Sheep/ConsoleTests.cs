using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.ConsoleItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.WeightItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.NumberEditors;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class ConsoleTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ATagFoundIsListedInTheConsolesGrid()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            string[] listed = null;
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00601");
                // The flock screen's console button: the ewe's tag typed and found.
                Ui.Working<frmConsole>(console =>
                {
                    console.Controls.Find("txtEartag", true)[0].Text = "UK012345600601";
                    ((Button)console.Controls.Find("btnFind", true)[0]).PerformClick();
                    listed = ((UltraGrid)console.Controls.Find("gridAnimals", true)[0]).Rows.Select(r => ((ConsoleItem)r.ListObject).ConsoleEartag).ToArray();
                    console.Close();
                }, () => ((Button)screen.Controls.Find("btnConsole", true)[0]).PerformClick());
            }
            Assert.Equal(new[] { "UK012345600601" }, listed);
        }

        [Fact]
        public void UntaggedWeightsFinishedAreListedWithTheirAverage()
        {
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // The flock screen's console menu: two untagged sheep weighed, 40 and 50, then finished.
                Ui.Working<RalveLia.Sheep.ConsoleGroupItems.frmConsole>(console =>
                {
                    foreach (var weight in new[] { 40m, 50m })
                    {
                        var editor = Of<PaddedEditor>(console);
                        editor.Value = weight;
                        editor.Parent.Controls.OfType<UltraButton>().Single(button => button.Text == "Add").PerformClick();
                    }
                    Ui.Working<RalveLia.Sheep.ConsoleGroupItems.frmFinish>(finish => Ui.Click(finish, "btnSave"), () => Ui.Click(console, "btnSave"));
                }, () => Ui.Menu(screen.Controls.Find("btnConsole", true)[0].ContextMenuStrip, "Untagged Weights..."));
            }
            Assert.Equal(new object[] { 45m }, Listed<frmWeightEvent>(MenuSections.Sheep_Weights_Index, "WeightAverage"));
        }
    }
}
