/*
 * Lets the user pick whether a restore brings back application settings, user settings, or both:
 * the constructor loads both checkboxes from Settings.Backup, and Save writes them back and
 * persists them.
 */
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Machine;
using ValraLin.Forms;


namespace RalveLia.Common.DataSecurity
{
    public partial class frmRestoreSettings : EditForm
    {
        #region Constructor

        public frmRestoreSettings()
        {
            InitializeComponent();

            this.SetHeader("Restore Settings");

            // The designer checks both boxes, but these stored values replace that default before
            // the form is shown.
            chkCommonSettings.Checked = Settings.Backup.RestoreSettingsCommon;
            chkUserSettings.Checked = Settings.Backup.RestoreSettingsUser;
        }

        #endregion Constructor

        #region Base Implementation 

        protected override void Save()
        {
            // Set the Status
            this.Status = "Saving";

            Settings.Backup.RestoreSettingsCommon = chkCommonSettings.Checked;
            Settings.Backup.RestoreSettingsUser = chkUserSettings.Checked;
            
            // Called once, after both flags are assigned, so one save holds both choices.
            Settings.Backup.Save();
       }

        #endregion Base Implementation

        #region Event Handlers

        /// <summary>
        /// Both checkboxes' KeyUp events are wired here in the designer.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Navigate the Control
            this.NavigateControl(sender, e);
        }

        #endregion Event Handlers
    }
}
