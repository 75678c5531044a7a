using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using RalveLia.Cattle.Charts.CalvingCycles;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Charts.CalvingCycleCharts
{
    /// <summary>
    /// Carries the cycle whose column was clicked.
    /// </summary>
    public class CycleClickedEventArgs : EventArgs
    {
        public CycleClickedEventArgs(CalvingCycle cycle)
        {
            Cycle = cycle;
        }

        public CalvingCycle Cycle { get; }
    }

    /// <summary>
    /// One column per calving cycle with the calves born in it. The settings link edits the cycle
    /// length and count, then raises SettingsChanged so the owner loads the cycles again.
    /// </summary>
    public class CalvingCycleColumnChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.ColumnChart };
        private readonly LinkLabel lnkSettings = new LinkLabel { Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleRight, Text = "Settings" };

        public CalvingCycleColumnChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0>";
            chart.ChartDataClicked += (sender, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < Cycles.Count)
                    CycleClicked?.Invoke(this, new CycleClickedEventArgs(Cycles[e.RowIndex]));
            };
            lnkSettings.LinkClicked += (sender, e) =>
            {
                using (var form = new frmCalvingCycleColumnChart())
                    if (form.ShowDialog() == DialogResult.OK)
                        SettingsChanged?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(chart);
            Controls.Add(lnkSettings);
        }

        public event EventHandler SettingsChanged;

        public event CycleClickedEventHandler CycleClicked;

        /// <summary>
        /// The cycles last loaded, in the order they are drawn.
        /// </summary>
        public List<CalvingCycle> Cycles { get; private set; } = new List<CalvingCycle>();

        public void LoadCycles(List<CalvingCycle> cycles)
        {
            Cycles = cycles ?? new List<CalvingCycle>();
            var table = new DataTable();
            table.Columns.Add("Cycle", typeof(string));
            table.Columns.Add("Calves", typeof(int));
            foreach (var item in Cycles)
                table.Rows.Add(string.Format("{0} ({1:dd/MM} - {2:dd/MM})", item.CycleNumber, item.StartDate, item.EndDate), item.CalfCount);
            chart.DataSource = table;
            chart.DataBind();
        }
    }
}
