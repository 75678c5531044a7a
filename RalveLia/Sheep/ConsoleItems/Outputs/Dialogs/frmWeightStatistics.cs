/*
 * Edits which weight statistics are shown: the constructor loads the passed settings into three
 * checkboxes, and Save copies them back onto that same object before persisting it.
 */
using System.Windows.Forms;
using RalveLia.Common.Console.ConsoleSettings;
using ValraLin.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs
{
    public partial class frmWeightStatistics : EditForm
    {
        private readonly optWeightStatistics.Settings settings;

        public frmWeightStatistics(optWeightStatistics.Settings settings)
        {
            InitializeComponent();

            this.settings = settings;

            SetHeader("Weight Statistics");

            chkShowCount.Checked = settings.ShowCount;
            chkShowMin.Checked = settings.ShowMin;
            chkShowTotal.Checked = settings.ShowTotal;

            ActiveControl = chkShowCount;
        }

        /// <summary>
        /// The settings fields are assigned before SettingsAdapter.Save, so the persisted object
        /// carries the new checkbox states.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";
            settings.ShowCount = chkShowCount.Checked;
            settings.ShowMin = chkShowMin.Checked;
            settings.ShowTotal = chkShowTotal.Checked;
            SettingsAdapter.Save(settings);
        }

        /// <summary>
        /// Wired to KeyUp on all three checkboxes; passes the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
