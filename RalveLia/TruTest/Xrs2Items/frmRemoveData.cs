using System;
using System.ComponentModel;
using System.Windows.Forms;

using RalveLia.TruTest.Properties;

using RalveLia.Data.Hardware.TruTest.Xrs2;
using ValraLin;
using ValraLin.Hardware;

namespace RalveLia.TruTest.Xrs2Items
{
    /// <summary>
    /// Confirm approval of remove completed task result.
    /// </summary>
    public partial class frmRemoveData : ValraLin.Forms.EditForm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmRemoveData"/> class.
        /// </summary>
        public frmRemoveData()
            : base()
        {
            InitializeComponent();

            SetHeader("Remove Data");

            picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;

            // Runs after InitializeComponent, which loads the label text from resources. The
            // "1234" in that text is swapped for txtPinCode's code, so the code shown matches the
            // one being asked for.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>True if valid otherwise false</returns>
        protected override bool Validation()
        {
            // Clear errors
            ClearAllErrors();

            // required info
            AddErrorRange(-1, txtPinCode.Validation());

            return CheckAllValidation();
        }
        #endregion

        #region User Interface Events

        /// <summary>
        /// Handles the SaveClick event.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            // Nothing is removed unless the security code passes validation.
            if (!Validation())
            {
                return;
            }

            // Clear the save text
            SaveText = string.Empty;

            // start upload
            if (!uploadWorker.IsBusy)
            {
                // RunWorkerAsync throws if the worker is still running, so a second click during
                // removal is ignored instead of starting another run.
                uploadWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Handles the error retry.
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            // Try the upload again
            if (!uploadWorker.IsBusy)
            {
                // Uses the same busy guard as the save click, so a retry cannot overlap a running
                // removal.
                uploadWorker.RunWorkerAsync();
            }
        }
        #endregion

        #region Communicate

        /// <summary>
        /// Handles the Upload DoWork event of the uploadWorker control.
        /// </summary>
        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Removing Data";

            // Clear the completed XRS downloaded items
            Xrs2SessionFactory.DeleteAll();

            // Sessions are already deleted if this call throws. A retry runs both deletes again.
            Xrs2RowFactory.DeleteAll();
        }

        /// <summary>
        /// Handles the Upload RunWorkerCompleted event of the uploadWorker control.
        /// </summary>
        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error rather than propagating.
            if (e.Error != null)
            {
                NotifyError(Resources.Error_XrsConnection, e.Error, "Retry");
            }
            else
            {
                ProgressComplete("All Data Removed");
            }
        }
        #endregion

        #region Form Events


        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
