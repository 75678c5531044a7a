/*
 * Loads the reader's configuration on a background worker and shows it as a settings grid. Showing
 * the dialog starts the worker, which calls Connection.GetProfile. On success the completion
 * handler binds the returned ConfigItem list to the grid. On failure it reports the error with a
 * Retry choice, and OnErrorRetry starts the same worker again.
 */
using System;
using System.Windows.Forms;
using ValraLin.Hardware.TruTest.Xrs2.Reader;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using ValraLin.Hardware.Properties;
using ValraLin.Grid;

namespace ValraLin.Hardware.TruTest.Xrs2.Tools
{
	/// <summary>
	/// Summary description for frmVersion.
	/// </summary>
	public partial class frmVersion : EditForm
	{
        public frmVersion()
            : base()
        {
            InitializeComponent();

            this.SetHeader("Information");
            picLogo.Image = Logos.Normal.TruTest160x67;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is still running, so this check skips starting a
            // second load.
            if (!getVersionWorker.IsBusy)
            {
                getVersionWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            if (!getVersionWorker.IsBusy)
            {
                getVersionWorker.RunWorkerAsync();
            }
        }


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void getVersionWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Contacting Reader";
            // The value placed in e.Result is cast to a ConfigItem list on completion; an
            // exception thrown here arrives there as e.Error instead.
            e.Result = Connection.GetProfile();
        }

        private void getVersionWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_XrsConnection, e.Error, "Retry");
            }
            else
            {
                gridSettings.DataSource = (System.Collections.Generic.List<ValraLin.Data.Hardware.ConfigItem>)e.Result;
                Status = string.Empty;
            }
        }

        private void gridSettings_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            // The column names used here must match the bound ConfigItem list's fields.
            band.Columns["SettingName"].StaticWidth(140);

            band.Columns["SettingName"].Header.Caption = "Setting";
            band.Columns["SettingValue"].Header.Caption = "Value";

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }
        
    }
}
