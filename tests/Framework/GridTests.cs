using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Grid;
using Xunit;

namespace RalveLia.Tests.Framework
{
    public class GridTests
    {
        public class Weighing
        {
            public string Eartag { get; set; }
            public decimal Weight { get; set; }
        }

        [Fact]
        public void GridShowsSelectsAndExportsItsRows()
        {
            var weighings = new BindingList<Weighing>
            {
                new Weighing { Eartag = "UK123456100001", Weight = 412.5m },
                new Weighing { Eartag = "UK123456200002", Weight = 388m },
            };
            var file = Path.Combine(Path.GetTempPath(), "ralvelia-grid-test.xls");
            using (var form = new Form())
            {
                var grid = new CyvirenGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.DataSource = weighings;
                form.Show();
                Assert.Equal(2, grid.Rows.Count);

                var row = grid.SelectRow(item => (string)item.Cells["Eartag"].Value == "UK123456200002");
                Assert.Same(weighings[1], row.ListObject);
                Assert.Same(row, grid.ActiveRow);
                Assert.Single(grid.Selected.Rows);

                // The export asks whether to open the file: the answer is No.
                Assert.Equal(1, Ui.Answering<CyvirenMessageDialog>(DialogResult.No, () => grid.ExcelExport(file)));
            }
            var cells = Ui.WorkbookCells(file, "Export Grid");
            Assert.Contains("UK123456200002", cells);
            Assert.Contains("388", cells);
        }
    }
}
