using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using RalveLia.Data;
using RalveLia.Data.Common;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.Charts.WeightCharts
{
    /// <summary>
    /// One column per weighing, in list order, coloured by the target bands of the chart settings
    /// or, with UseDraftPoints, by the console's weight draft points. Clicking a column raises
    /// EditWeight. The sheep counterpart of the cattle weight chart.
    /// </summary>
    public class WeightColumnChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.ColumnChart };
        private readonly Panel pnlHeader = new Panel { Dock = DockStyle.Top, Height = 20 };
        private readonly LinkLabel lnkSettings = new LinkLabel { Dock = DockStyle.Right, AutoSize = true, Text = "Settings" };
        private List<Weight> weights;

        public WeightColumnChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.0>";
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
        public List<Weight> Weights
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
            foreach (var item in weights ?? new List<Weight>())
                table.Rows.Add(item.WeightDate.ToString("dd/MM/yy"), item.WeightValue);
            chart.DataSource = table;
            chart.DataBind();
        }

        private void chart_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {
            if (!(e.Primitive is Box box) || box.Path != null || box.Row < 0 || weights == null || box.Row >= weights.Count)
                return;
            var weight = weights[box.Row].WeightValue;
            Color? colour;
            if (UseDraftPoints)
                colour = (Settings.Sheep.Console.WeightDraftPoints ?? DraftPoint.Default()).FindDraftPoint(weight)?.HighlightColour;
            else
            {
                var bands = Settings.Sheep.Charts.WeightColumnChart;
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
}
