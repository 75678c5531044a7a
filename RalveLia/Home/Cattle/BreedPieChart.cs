using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using ValraLin.Forms;

namespace RalveLia.Cattle.Charts.BreedCharts
{
    /// <summary>
    /// The cattle on the farm by breed: the largest breeds each get a slice and the rest share one
    /// named "Others", labelled by BreedChartRenderer. Clicking a breed asks for the cattle list of
    /// that breed on the farm.
    /// </summary>
    public class BreedPieChart : UserControl
    {
        private const int Slices = 8;
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.PieChart };
        private List<string> breeds = new List<string>();

        public event FormNavigatorEventHandler NavigatorCall;

        public BreedPieChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0>";
            chart.ChartDataClicked += (sender, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < breeds.Count && breeds[e.RowIndex] != "Others")
                    NavigatorCall?.Invoke(this, new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.Breed, new List<object> { breeds[e.RowIndex] })));
            };
            Controls.Add(chart);
        }

        /// <summary>
        /// Counts the cattle on the farm by breed; may run off the UI thread, and binds the chart on
        /// it.
        /// </summary>
        public void RefreshData()
        {
            var counts = AnimalFactory.LoadOnFarm(true).GroupBy(animal => animal.Breed).Select(group => new { Breed = group.Key, Count = group.Count() }).OrderByDescending(item => item.Count).ToList();
            var shown = counts.Take(counts.Count > Slices ? Slices - 1 : Slices).ToList();
            if (counts.Count > Slices)
                shown.Add(new { Breed = "Others", Count = counts.Skip(Slices - 1).Sum(item => item.Count) });
            var total = Math.Max(1, shown.Sum(item => item.Count));

            var renderer = new BreedChartRenderer();
            var table = new DataTable();
            table.Columns.Add("Breed", typeof(string));
            table.Columns.Add("Cattle", typeof(int));
            foreach (var item in shown)
                table.Rows.Add(renderer.ToString(new Hashtable { { "ITEM_LABEL", item.Breed }, { "PERCENT_VALUE", 100.0 * item.Count / total } }), item.Count);

            Action bind = () =>
            {
                breeds = shown.Select(item => item.Breed).ToList();
                chart.DataSource = table;
                chart.DataBind();
            };
            if (InvokeRequired)
                Invoke(bind);
            else
                bind();
        }
    }
}
