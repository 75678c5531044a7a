using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using RalveLia.Data.Cattle;
using ValraLin.Data;

namespace RalveLia.Cattle.Charts.BirthCharts.Mortality
{
    /// <summary>
    /// A parent's calves split into those alive and those that died.
    /// </summary>
    public class MortalityPieChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.PieChart };
        private List<Animal> calves;

        public MortalityPieChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0>";
            Controls.Add(chart);
        }

        [DefaultValue(null)]
        public List<Animal> Calves
        {
            get => calves;
            set
            {
                calves = value;
                var died = (calves ?? new List<Animal>()).Count(item => item.DeathDate != Constants.BLANK_DATE && item.DeathDate != Constants.BLANK_FUTURE_DATE);
                var table = new DataTable();
                table.Columns.Add("Label", typeof(string));
                table.Columns.Add("Calves", typeof(int));
                table.Rows.Add("Alive", (calves?.Count ?? 0) - died);
                table.Rows.Add("Died", died);
                chart.DataSource = table;
                chart.DataBind();
            }
        }
    }
}

namespace RalveLia.Cattle.Charts.BirthCharts.BatchCompare
{
    /// <summary>
    /// A batch's calf mortality rate (a percentage) against the calves that lived.
    /// </summary>
    public class MortalityPieChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.PieChart };
        private decimal rate;

        public MortalityPieChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0>%";
            Controls.Add(chart);
        }

        public decimal Rate
        {
            get => rate;
            set
            {
                rate = value;
                var table = new DataTable();
                table.Columns.Add("Label", typeof(string));
                table.Columns.Add("Rate", typeof(decimal));
                table.Rows.Add("Died", rate);
                table.Rows.Add("Lived", 100 - rate);
                chart.DataSource = table;
                chart.DataBind();
            }
        }

        /// <summary>
        /// The caller owns the returned bitmap and must dispose it.
        /// </summary>
        public Bitmap DrawToBitmap(int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            chart.DrawToBitmap(bitmap, new Rectangle(0, 0, width, height));
            return bitmap;
        }
    }
}

namespace RalveLia.Cattle.Charts.BirthCharts.Gender
{
    /// <summary>
    /// A parent's calves split by sex.
    /// </summary>
    public class GenderPieChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.PieChart };
        private List<Animal> calves;

        public GenderPieChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0>";
            Controls.Add(chart);
        }

        [DefaultValue(null)]
        public List<Animal> Calves
        {
            get => calves;
            set
            {
                calves = value;
                var males = (calves ?? new List<Animal>()).Count(item => item.IsMale());
                var table = new DataTable();
                table.Columns.Add("Label", typeof(string));
                table.Columns.Add("Calves", typeof(int));
                table.Rows.Add("Male", males);
                table.Rows.Add("Female", (calves?.Count ?? 0) - males);
                chart.DataSource = table;
                chart.DataBind();
            }
        }
    }
}
