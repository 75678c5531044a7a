using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace RalveLia.Cattle.Charts.CalvingMonths
{
    /// <summary>
    /// One column per month, January to December, with the calves born in it.
    /// </summary>
    public class CalvingMonthsColumnChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.ColumnChart };

        public CalvingMonthsColumnChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0>";
            chart.ChartDataClicked += (sender, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < 12)
                    MonthClicked?.Invoke(this, new MonthClickedEventArgs(e.RowIndex + 1));
            };
            Controls.Add(chart);
        }

        public event MonthClickedEventHandler MonthClicked;

        /// <param name="calves">The calves born in each month, January first.</param>
        public void LoadMonths(int[] calves)
        {
            var table = new DataTable();
            table.Columns.Add("Month", typeof(string));
            table.Columns.Add("Calves", typeof(int));
            for (int month = 1; month <= 12; month++)
                table.Rows.Add(new DateTime(2000, month, 1).ToString("MMM"), calves[month - 1]);
            chart.DataSource = table;
            chart.DataBind();
        }
    }
}
