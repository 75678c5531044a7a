/*
 * Edits which weight statistics are shown. The constructor copies the ShowCount, ShowMin and
 * ShowTotal flags of the given settings object into three check boxes, and Save copies the boxes
 * back into that same object before storing it.
 */
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
    using optWeightStatistics = RalveLia.Cattle.ConsoleItems.Outputs.optWeightStatistics;

    public partial class frmWeightStatistics : ValraLin.Forms.EditForm
    {
        readonly optWeightStatistics.Settings settings;

        public frmWeightStatistics(optWeightStatistics.Settings settings)
        {
            InitializeComponent();

            this.settings = settings;

            this.SetHeader("Weight Statistics");
            chkShowCount.Checked = settings.ShowCount;
            chkShowMin.Checked = settings.ShowMin;
            chkShowTotal.Checked = settings.ShowTotal;

            this.ActiveControl = chkShowCount;
        }

        protected override void Save()
        {
            this.Status = "Saving Settings";

            // The caller's settings object is changed in place, since the field holds the
            // reference the constructor received; all three flags are set before the adapter saves
            // it.
            settings.ShowCount = chkShowCount.Checked;
            settings.ShowMin = chkShowMin.Checked;
            settings.ShowTotal = chkShowTotal.Checked;

            RalveLia.Common.Console.ConsoleSettings.SettingsAdapter.Save(settings);
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
