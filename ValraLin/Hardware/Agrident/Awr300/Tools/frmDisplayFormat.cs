/*
 * Lets the user pick an EID display format and upload it to an AWR300 reader without blocking the
 * form. The constructor fills the drop-down and selects the caller's current format. On save, the
 * selection is validated and the setTagFormat background worker sends it through
 * Connection.SetEidDisplayFormat. When the worker finishes, the form either reports a connection
 * error with a Retry option or shows completion. OnErrorRetry starts the same worker again.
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
	public partial class frmDisplayFormat : EditForm
	{
        #region Constructor
        public frmDisplayFormat(int currentFormat)
		{
			InitializeComponent();
            SetHeader("EID Display Format");
            picLogo.Image = Hardware.Logos.Normal.AgridentLight198x82;
            // Items are loaded before Value is set so that currentFormat can be matched against a
            // loaded entry.
            this.ddDisplayFormat.Populate(Enums.Awr300EidDisplayFormat.ValuePairs());
            this.ddDisplayFormat.Value = currentFormat;
		}
        #endregion
        #region Validation
        protected override bool Validation()
        {
            ClearAllErrors();
            TagFormat_Validation();
            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
                return;
            SaveText = string.Empty;
            // RunWorkerAsync throws InvalidOperationException while the worker is still running,
            // so a second click during an upload is ignored.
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
            // Runs on the worker thread. Any exception here reaches
            // setTimeWorker_RunWorkerCompleted as e.Error instead of crashing the form.
            Connection.SetEidDisplayFormat(ddDisplayFormat.Value);
        }

        private void setTimeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Returning here skips ProgressComplete, so a failed upload is never reported as
                // set.
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }
            ProgressComplete("EID Display Format Set");
        }
        #endregion

        #region Reader Tag Format Validation
        private void ddTagFormat_Validating(object sender, CancelEventArgs e)
        {
            TagFormat_Validation();
        }
        private void TagFormat_Validation()
        {
            // The old error is cleared first. Otherwise this check, which runs both on leaving the
            // drop-down and on save, would stack duplicate errors.
            ClearError(-1, this.ddDisplayFormat);
            if (this.ddDisplayFormat.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Display format", 0), this.ddDisplayFormat, lblTagFormat);
            }
        }
        #endregion
    }
}
