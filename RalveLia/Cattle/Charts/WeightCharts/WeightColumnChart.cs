using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using RalveLia.Data;
using RalveLia.Data.Common;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Charts.WeightCharts
{
    /// <summary>
    /// Carries the weighing that was clicked on the chart.
    /// </summary>
    public class EditWeightEventArgs : EventArgs
    {
        public EditWeightEventArgs(Event evnt)
        {
            Event = evnt;
        }

        public Event Event { get; }
    }

    /// <summary>
    /// One column per weighing, in list order, coloured by the target bands of the chart settings
    /// or, with UseDraftPoints, by the console's weight draft points. Clicking a column raises
    /// EditWeight.
    /// </summary>
    public class WeightColumnChart : UserControl
    {
        protected readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.ColumnChart };
        private readonly Panel pnlHeader = new Panel { Dock = DockStyle.Top, Height = 20 };
        private readonly LinkLabel lnkSettings = new LinkLabel { Dock = DockStyle.Right, AutoSize = true, Text = "Settings" };
        private List<Event> weights;

        public WeightColumnChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0>";
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0.0>";
            chart.ChartDrawItem += chart_ChartDrawItem;
            chart.ChartDataClicked += (sender, e) =>
            {
                if (e.RowIndex >= 0 && weights != null && e.RowIndex < weights.Count)
                    EditWeight?.Invoke(this, new EditWeightEventArgs(weights[e.RowIndex]));
            };
            lnkSettings.LinkClicked += (sender, e) =>
            {
                using (var form = new frmWeightColumnChart())
                    if (form.ShowDialog() == DialogResult.OK)
                        RefreshData();
            };
            pnlHeader.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Weights", TextAlign = ContentAlignment.MiddleLeft });
            pnlHeader.Controls.Add(lnkSettings);
            Controls.Add(chart);
            Controls.Add(pnlHeader);
        }

        public event EditWeightEventHandler EditWeight;

        [DefaultValue(null)]
        public List<Event> Weights
        {
            get => weights;
            set { weights = value; RefreshData(); }
        }

        [DefaultValue(false)]
        public bool UseDraftPoints { get; set; }

        [DefaultValue(true)]
        public bool ShowHeader
        {
            get => pnlHeader.Visible;
            set => pnlHeader.Visible = value;
        }

        [DefaultValue(true)]
        public bool ShowSettings
        {
            get => lnkSettings.Visible;
            set => lnkSettings.Visible = value;
        }

        /// <summary>
        /// Rebuilds the columns from the list, e.g. after a weighing in it was edited.
        /// </summary>
        public void RefreshData()
        {
            var table = new DataTable();
            table.Columns.Add("Date", typeof(string));
            table.Columns.Add("Weight", typeof(decimal));
            foreach (var item in weights ?? new List<Event>())
                table.Rows.Add(item.EventDate.ToString("dd/MM/yy"), item.Weight);
            chart.DataSource = table;
            chart.DataBind();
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

        private void chart_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {
            if (!(e.Primitive is Box box) || box.Path != null || box.Row < 0 || weights == null || box.Row >= weights.Count)
                return;
            var weight = weights[box.Row].Weight;
            Color? colour;
            if (UseDraftPoints)
                colour = (Settings.Cattle.Console.WeightDraftPoints ?? DraftPoint.Default()).FindDraftPoint(weight)?.HighlightColour;
            else
            {
                var bands = Settings.Cattle.Charts.WeightColumnChart;
                // With no targets set every column keeps the chart's own colour.
                if (bands.TargetTooHigh == 0 && bands.TargetHigh == 0 && bands.TargetLow == 0 && bands.TargetTooLow == 0)
                    return;
                colour = weight > bands.TargetTooHigh ? bands.ColourHigh
                    : weight > bands.TargetHigh ? bands.ColourHighTolerance
                    : weight >= bands.TargetLow ? bands.ColourTarget
                    : weight >= bands.TargetTooLow ? bands.ColourLowTolerance
                    : bands.ColourLow;
            }
            if (colour == null)
                return;
            box.PE.Fill = colour.Value;
            box.PE.FillOpacity = byte.MaxValue;
        }
    }

    /// <summary>
    /// The weighings as a line in date order.
    /// </summary>
    public class WeightLineChart : WeightColumnChart
    {
        public WeightLineChart()
        {
            chart.ChartType = ChartType.LineChart;
        }
    }
}
