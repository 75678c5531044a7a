/*
 * Lets the user turn the AWR300 reader's vibration on or off and uploads the choice on a
 * background worker. The constructor maps the caller's integer status onto the On/Off radio. Save
 * validates that an option is chosen, then the setTagFormat worker calls Connection.SetVibration
 * with the radio's value. On completion the form reports either a connection error with Retry or
 * success, and OnErrorRetry reruns the worker.
 */
using ValraLin.Forms;
using ValraLin.Hardware.Properties;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using System.Drawing;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Agrident.Awr300.Enums;
using ValraLin.Reporting;
using ValraLin.Hardware;

namespace ValraLin.Hardware.Agrident.Awr300.Tools
{
	public partial class frmVibration : EditForm
	{
        #region Constructor
        public frmVibration(int currentStatus)
		{
			InitializeComponent();
            SetHeader("Vibration");
            picLogo.Image = Hardware.Logos.Normal.AgridentLight198x82;
            // Only 0 (Off) and 1 (On) are mapped. Any other status, such as 2, leaves the radio as
            // InitializeComponent set it, and Vibrate_Validation's IsEmpty check then decides
            // whether save can proceed.
            if (currentStatus == 0)
            {
                optVibrate.Value = false;
            }
            else if(currentStatus == 1)
            {
                optVibrate.Value = true;
            }

		}
        #endregion
        #region Validation
        protected override bool Validation()
        {
            ClearAllErrors();
            Vibrate_Validation();
            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
                return;
            SaveText = string.Empty;
            // This guard prevents the InvalidOperationException that RunWorkerAsync raises if an
            // upload is already running.
            if (!setTagFormat.IsBusy)
            {
                setTagFormat.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            if (!setTagFormat.IsBusy)
            {
                setTagFormat.RunWorkerAsync();
            }
        }
        #endregion
        #region Buttonless Model
        private void setTimeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";
            // Exceptions thrown on this worker thread are delivered to the completion handler as
            // e.Error.
            Connection.SetVibration(optVibrate.Value);
        }

        private void setTimeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                // The early return keeps a failed upload from showing "Vibration Set".
                return;
            }
            ProgressComplete("Vibration Set");
        }
        #endregion

        #region Reader Vibration Validation
        private void optVibrate_Validating(object sender, CancelEventArgs e)
        {
            Vibrate_Validation();
        }
        private void Vibrate_Validation()
        {
            // Clearing first keeps repeated checks from adding the same error twice.
            ClearError(-1, this.optVibrate);
            if (this.optVibrate.IsEmpty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Vibration", 0), optVibrate, lblTagFormat);
            }
        }
        #endregion
    }
}
