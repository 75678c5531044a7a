/*
 * Shows a print-options dialog whose four check boxes mirror the manure-storage report settings.
 * The constructor loads each box from Settings.NvzReports.ManureStorage, and Save writes them back
 * before persisting the NvzReports settings. KeyUp on three of the boxes goes through
 * OnNavigateControl to the base form's NavigateControl.
 */
using Infragistics.Win;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Data.Enums;
using RalveLia.Data;
using RalveLia.AppIntegration;

namespace RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage
{
    public partial class frmFarmyardStorage : ValraLin.Forms.EditForm
    {
        #region " Windows Form Designer code "

        public frmFarmyardStorage()
        {
            // This must run first so the check boxes exist before the settings below replace their
            // designer defaults.
            InitializeComponent();

            // Set the header name
            this.SetHeader("Farmyard Manure Storage");

            // Display the most recent property settings
            chkLivestock.Checked = Settings.NvzReports.ManureStorage.IncludeLivestock;
            chkRevisions.Checked = Settings.NvzReports.ManureStorage.IncludeRevisions;
            chkVessels.Checked = Settings.NvzReports.ManureStorage.IncludeVessels;
            chkStorageFormula.Checked = Settings.NvzReports.ManureStorage.ShowStorageFormula;

            //
            // Initialise the active control
            //

            this.ActiveControl = this.chkLivestock;
        }
        

        /// <summary>
        /// Saves the Page Settings
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Settings";
            // Save the most recent property settings
            Settings.NvzReports.ManureStorage.IncludeLivestock = chkLivestock.Checked;
            Settings.NvzReports.ManureStorage.IncludeRevisions = chkRevisions.Checked;
            Settings.NvzReports.ManureStorage.IncludeVessels = chkVessels.Checked;
            Settings.NvzReports.ManureStorage.ShowStorageFormula = chkStorageFormula.Checked;
            // This persists only after all four values are assigned, so the stored settings match
            // the whole dialog.
            Settings.NvzReports.Save();
        }

        

        
        #region " Control Event handlers"

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each wired check box shares this handler, which passes the key event to the base
            // form's navigation.
            this.NavigateControl(sender, e);
        }


        #endregion

        #endregion
    }
}
