using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Sheep.BcsItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class BodyConditionTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweScoredIsListedWithItsScoreInBodyConditionScores()
        {
            var item = MenuSections.LoadArgs(MenuSections.SheepBodyConditionIndex);
            using (var screen = new frmBcsEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddBcs>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    next.PerformClick();
                    // No ewe scored: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, next.PerformClick);
                    add.AddTags(new[] { "UK0123456 00081" });
                    Type((UltraGrid)add.Controls.Find("gridIndividual", true)[0], 0, "Score", "3.5");
                    next.PerformClick();
                    next.PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Body Condition Score..."));
                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(new object[] { 1, 3.5m }, new[] { row.Cells["Qty"].Value, row.Cells["ScoreAverage"].Value });
            }
        }
    }
}
