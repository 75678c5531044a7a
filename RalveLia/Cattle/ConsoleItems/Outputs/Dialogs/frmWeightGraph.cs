/*
 * Edits weight graph options: chart type, whether the current weight is included, and whether
 * chart colours are used. The constructor copies the given settings object into the controls, and
 * Save copies the controls back into that object before persisting it through the settings
 * adapter. The column chart link opens a separate modal dialog whose result this form does not
 * read.
 */
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Data.Enums;
using static ValraLin.Forms.BaseDialog;
using RalveLia.Data.Common.Enums;
using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Cattle.Charts.WeightCharts;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
	public partial class frmWeightGraph : ValraLin.Forms.EditForm
    {
        private readonly optWeightGraph.Settings settings;

        #region Construction

        public frmWeightGraph(optWeightGraph.Settings settings)
		{
			InitializeComponent();
            this.settings = settings;

            SetHeader("Weight Graph");

            // The yes/no radio shows Column for true, so any chart type other than ColumnChart
            // appears as Line.
            radChartType.Value = settings.ChartType == OptionWeightGraphChartType.ColumnChart;
            chkCurrentWeight.Checked = settings.IncludeCurrentWeight;
            chkChartSettings.Checked = settings.UseChartColours;

            ActiveControl = chkCurrentWeight;
        }

        #endregion

        #region Protected

        protected override void Save()
        {
            Status = "Saving Settings";

            // Reverses the constructor mapping; a stored type other than ColumnChart comes back as
            // LineGraph.
            settings.ChartType = 
                        radChartType.Value ? OptionWeightGraphChartType.ColumnChart :
                                                OptionWeightGraphChartType.LineGraph;

            settings.IncludeCurrentWeight = chkCurrentWeight.Checked;
            settings.UseChartColours = chkChartSettings.Checked;

            SettingsAdapter.Save(settings);
        }

        #endregion

        #region Private

        private void lnkChartSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (frmWeightColumnChart wnd = new frmWeightColumnChart())
            {
                wnd.ShowDialog();
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
	}
}
