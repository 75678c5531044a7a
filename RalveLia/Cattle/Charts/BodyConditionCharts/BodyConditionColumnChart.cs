using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Charts.BodyConditionCharts
{
    /// <summary>
    /// Carries the score that was clicked on the chart.
    /// </summary>
    public class EditBodyConditionEventArgs : EventArgs
    {
        public EditBodyConditionEventArgs(BodyCondition bodyCondition)
        {
            BodyCondition = bodyCondition;
        }

        public BodyCondition BodyCondition { get; }
    }

    /// <summary>
    /// One column per body condition score, in list order. Clicking a column raises
    /// EditBodyCondition.
    /// </summary>
    public class BodyConditionColumnChart : UserControl
    {
        private readonly UltraChart chart = new UltraChart { Dock = DockStyle.Fill, ChartType = ChartType.ColumnChart };
        private List<BodyCondition> bodyConditions;

        public BodyConditionColumnChart()
        {
            chart.TitleTop.Visible = chart.TitleBottom.Visible = false;
            chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.0>";
            chart.Tooltips.FormatString = "<ITEM_LABEL> - <DATA_VALUE:0.0>";
            chart.ChartDataClicked += (sender, e) =>
            {
                if (e.RowIndex >= 0 && bodyConditions != null && e.RowIndex < bodyConditions.Count)
                    EditBodyCondition?.Invoke(this, new EditBodyConditionEventArgs(bodyConditions[e.RowIndex]));
            };
            Controls.Add(chart);
        }

        public event EditBodyConditionEventHandler EditBodyCondition;

        [DefaultValue(null)]
        public List<BodyCondition> BodyConditions
        {
            get => bodyConditions;
            set { bodyConditions = value; RefreshData(); }
        }

        /// <summary>
        /// Rebuilds the columns from the list, e.g. after a score in it was edited.
        /// </summary>
        public void RefreshData()
        {
            var table = new DataTable();
            table.Columns.Add("Date", typeof(string));
            table.Columns.Add("Score", typeof(decimal));
            foreach (var item in bodyConditions ?? new List<BodyCondition>())
                table.Rows.Add(item.EventDate.ToString("dd/MM/yy"), item.Score);
            chart.DataSource = table;
            chart.DataBind();
        }
    }
}
