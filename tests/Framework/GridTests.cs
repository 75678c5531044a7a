using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Filter;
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
            public class Reading
        {
            public string Eartag { get; set; }
            public DateTime Weighed { get; set; }
            public decimal Weight { get; set; }
        }

        public class Gain
        {
            public string Eartag { get; set; }
            public double Daily { get; set; }
        }

        /// <summary>Shows the rows in a grid under its filter strip, as a listing screen does.</summary>
        static Form Filtered<T>(BindingList<T> rows, out CyvirenGrid grid, out Strip strip)
        {
            var form = new Form { Width = 600, Height = 400 };
            var view = new BindingListView<T>(rows);
            var shown = grid = new CyvirenGrid { Dock = DockStyle.Fill, DataSource = view };
            var filters = strip = new Strip { Dock = DockStyle.Top, Height = 22 };
            form.Controls.Add(grid);
            form.Controls.Add(strip);
            form.Show();
            strip.FilterChanged += (o, e) => view.Filter = e.FilterString;
            strip.Grid = grid;
            return form;
        }

        static void Type(Strip strip, string column, string box, string text)
        {
            strip.FilterControl(column).Controls.Find(box, true)[0].Text = text;
            Application.DoEvents();
        }

        [Fact]
        public void DateFilterMatchesTheYearTyped()
        {
            var readings = new BindingList<Reading>
            {
                new Reading { Eartag = "UK123456100001", Weighed = new DateTime(2023, 5, 14) },
                new Reading { Eartag = "UK123456200002", Weighed = new DateTime(2024, 6, 2) },
            };
            using (Filtered(readings, out var grid, out var strip))
            {
                Type(strip, "Weighed", "txtLike", "2024");
                Assert.Equal("UK123456200002", (string)grid.Rows.Single().Cells["Eartag"].Value);
            }
        }

        [Fact]
        public void WeightTypedInTheFilterStaysWhenTheWindowIsWidened()
        {
            var readings = new BindingList<Reading>
            {
                new Reading { Eartag = "UK123456100001", Weight = 412.5m },
                new Reading { Eartag = "UK123456200002", Weight = 388m },
            };
            using (var form = Filtered(readings, out var grid, out var strip))
            {
                Type(strip, "Weight", "numValue", "388");
                Assert.Single(grid.Rows);
                // A wider grid lays the filter boxes out again; then the eartag is filtered too.
                form.Width += 200;
                Application.DoEvents();
                Type(strip, "Eartag", "txtFilter", "UK123456");
                Assert.Equal("UK123456200002", (string)grid.Rows.Single().Cells["Eartag"].Value);
            }
        }

        [Fact]
        public void GridWithADoubleColumnIsFilteredOnIt()
        {
            var gains = new BindingList<Gain>
            {
                new Gain { Eartag = "UK123456100001", Daily = 1.25 },
                new Gain { Eartag = "UK123456200002", Daily = 0.75 },
            };
            using (Filtered(gains, out var grid, out var strip))
            {
                Type(strip, "Daily", "numValue", "0.75");
                Assert.Equal("UK123456200002", (string)grid.Rows.Single().Cells["Eartag"].Value);
            }
        }
    }
}
