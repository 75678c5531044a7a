/*
 * Lets the user pick an AWR300 audio volume and uploads it to the reader on a background worker.
 * The constructor fills the drop-down from Awr300AudioVolume.ValuePairs and preselects the volume
 * passed in. Save runs Validation first, and only a passing check starts the worker, which calls
 * Connection.SetAudioVolume with the selected value. On completion an error is shown with a Retry
 * option that re-enters through OnErrorRetry; otherwise progress is marked complete.
 */
using Infragistics.Win;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Enums;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Properties;
using ValraLin.Validation;
using System;
using System.ComponentModel;

namespace ValraLin.Hardware.Agrident.Awr300.Tools
{
    public partial class frmAudioVolume : EditForm
    {
        public frmAudioVolume(int currentVolume)
        {
            InitializeComponent();

            SetHeader("Audio Volume");

            picLogo.Image = Logos.Normal.AgridentLight198x82;

            ddVolume.Populate(Awr300AudioVolume.ValuePairs());
            ddVolume.Value = currentVolume;

        }

        protected override bool Validation()
        {
            ClearAllErrors();

            Volume_Validation();

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
                return;

            SaveText = string.Empty;

            // Upload Config
            if (!setTagFormat.IsBusy)
                setTagFormat.RunWorkerAsync();
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            // Upload Config
            if (!setTagFormat.IsBusy)
                setTagFormat.RunWorkerAsync();
        }

        #region Background Workers
        private void setTimeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";

            Awr300.Reader.Connection.SetAudioVolume(ddVolume.Value);
        }

        private void setTimeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error holds any exception thrown by SetAudioVolume in DoWork, and returning here
            // skips the success message.
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }

            ProgressComplete("Audio Volume Set");
        }
        #endregion
        #region Volume

        private void ddVolume_Validating(object sender, CancelEventArgs e)
        {
            Volume_Validation();
        }
        private void Volume_Validation()
        {
            // Clearing first lets a corrected selection drop the old error when this runs again
            // from the Validating event.
            ClearError(-1, ddVolume);

            if (ddVolume.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Volume"), ddVolume, lblTagFormat);
        }
        #endregion
    }
}
