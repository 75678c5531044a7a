using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.DiscreteItems;
using RalveLia.Sheep.IndividualTagItems;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Sheep
{
    public class DiscreteTests : IClassFixture<FarmDatabase>
    {
        /// <summary>Nothing in the program adds a discrete record (only the class and its factory name one):
        /// the record is written with its own Update, as an add dialog would, then listed and removed.</summary>
        [Fact]
        public void DiscreteRecordIsListedAndRemovedFromDiscreteAnimals()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var discrete = new Discrete("UK0123456 00501") { GroupId = System.Guid.NewGuid().ToString("N") };
                discrete.Animal = AnimalFactory.Load(discrete.VisualTag) ?? new Animal(discrete.VisualTag);
                discrete.Animal.Update();
                discrete.Update();
                connection.Commit();
            }
            var item = MenuSections.LoadArgs(MenuSections.SheepIndividualDiscreteIndex);
            using (var list = new frmDiscrete(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                Assert.Equal("UK0123456 00501", grid.Rows.Single().Cells["VisualTag"].Value);
                Ui.Working<frmDeleteIndividualTag>(remove =>
                {
                    ((Button)remove.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => remove.Controls.Find("btnCancel", true)[0].Text == "Close");
                    Ui.Click(remove, "btnCancel");
                }, () => { grid.Rows[0].Selected = true; Ui.Menu(grid.ContextMenuStrip, "Remove Discrete Record..."); });
                Assert.Empty(grid.Rows);
            }
        }
    }
}
