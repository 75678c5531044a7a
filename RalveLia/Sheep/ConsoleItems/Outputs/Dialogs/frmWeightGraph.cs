/*
 * Edits two weight graph options: the constructor loads the passed settings into the checkboxes,
 * Save copies the checkbox states back onto that same object and persists it, and the link opens
 * the chart settings dialog.
 */
using System.Windows.Forms;
using RalveLia.Sheep.Charts.WeightCharts;
using RalveLia.Common.Console.ConsoleSettings;
using ValraLin.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs
{
    public partial class frmWeightGraph : EditForm
    {
        private readonly optWeightGraph.Settings settings;

        public frmWeightGraph(optWeightGraph.Settings settings)
        {
            InitializeComponent();

            this.settings = settings;

            SetHeader("Weight Graph");

            chkCurrentWeight.Checked = settings.IncludeCurrentWeight;
            chkChartSettings.Checked = settings.UseChartColours;

            ActiveControl = chkCurrentWeight;
        }

        protected override void Save()
        {
            Status = "Saving Settings";
            settings.IncludeCurrentWeight = chkCurrentWeight.Checked;
            settings.UseChartColours = chkChartSettings.Checked;
            SettingsAdapter.Save(settings);
        }

        private void lnkChartSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from acting on its "Setup" href; instead the chart dialog opens
            // modally and is disposed when it closes.
            e.OpenLink = false;
            using (var f = new frmWeightColumnChart())
                f.ShowDialog();
        }

        /// <summary>
        /// Wired to KeyUp on both checkboxes; passes the key to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
