/*
 * Confirmation dialog that erases data on a reader device once the user types back a random
 * four-digit code shown in the message. Pressing Erase validates the code, then runs the erase on
 * a background worker. The completion handler turns the device's result into one of two outcomes.
 * One is an error offering Retry, which reruns the worker through OnErrorRetry; the other is a
 * final message with Close. Closing the form is refused while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValraLin.Controls;
using ValraLin.Data.Hardware;
using Enums = ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Logos;
using ValraLin.Hardware.Properties;
using ValraLin.Validation;

namespace ValraLin.Hardware.DeviceReader
{
    public partial class frmErase : EditForm
    {
        private readonly int device;
        private readonly string securityCode;

        public frmErase(int device)
        {
            InitializeComponent();

            this.device = device;

            // Set generic header
            SetHeader("Erase");

            // Create random 4-digit security code and display on dialog
            securityCode = new Random().Next(1000, 9999).ToString();
            // Fills the label's placeholders: [DEVICE] becomes the device name and 1234 the
            // generated code.
            lblConfirmationMessage.Replace("[DEVICE]", Enums.HardwareDevice.ToString(device));
            lblConfirmationMessage.Replace("1234", securityCode);
            
            // Set hardware brand logo
            picLogo.Image = DeviceLogo.GetDialogBrand(device);
        }

        protected override bool Validation()
        {
            // Clearing first stops errors from an earlier attempt from blocking this one.
            ClearAllErrors();

            // Check security code
            if (txtSecurityCode.Empty())
            {
                AddError(-1, new ValidationItem("Please enter the security code"));
            }
            else if (txtSecurityCode.Text != securityCode)
            {
                // The comparison is exact, so surrounding spaces also give this error.
                AddError(-1, new ValidationItem("Security code does not match"));
            }

            return CheckAllValidation();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The title becomes the device name; the error messages below substitute this Text for
            // [DEVICE].
            Text = Enums.HardwareDevice.ToString(device);
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation()) return;

            // Prevents a second erase from starting while one is running.
            if (!uploadWorker.IsBusy) uploadWorker.RunWorkerAsync();
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            if (!uploadWorker.IsBusy) uploadWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Blocks closing while an erase is running.
            if (uploadWorker.IsBusy) e.Cancel = true;
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SaveText = string.Empty;
            Status = "Erasing Data";
            // A fresh device connection is created for each erase; the ReadResults it returns is
            // read in RunWorkerCompleted.
            e.Result = Reader.GetReader(device).Erase();
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown by GetReader or Erase arrives here and gets the same retry
            // message as a reported exception.
            if (e.Error != null)
            {
                NotifyError
                (
                    Properties.Resources.Error_DeviceConnection.Replace("[DEVICE]", Text), 
                    e.Error, 
                    "Retry"
                );
            }
            else
            {
                var result = (ReadResults)e.Result;
                switch (result.ResultType)
                {
                    case Data.Hardware.Enums.ResultType.Exception:
                        NotifyError
                        (
                            Properties.Resources.Error_DeviceConnection.Replace("[DEVICE]", Text), 
                            result.Exception, 
                            "Retry"
                        );
                        break;
                    case Data.Hardware.Enums.ResultType.Timeout:
                        // A timeout carries no exception of its own, so a new TimeoutException is
                        // passed for the error details.
                        NotifyError
                        (
                            Properties.Resources.Error_DeviceConnection.Replace("[DEVICE]", Text), 
                            new TimeoutException(), 
                            "Retry"
                        );
                        break;
                    case Data.Hardware.Enums.ResultType.NotSupported:
                        ProgressComplete(Text + " can't be cleared from the program: clear it on the reader itself", "Close");
                        break;
                    case Data.Hardware.Enums.ResultType.Erased:
                    // Cancelled is reported like a finished erase; result types not listed here
                    // leave the dialog unchanged.
                    case Data.Hardware.Enums.ResultType.Cancelled:
                        ProgressComplete("Erase Complete", "Close");
                        break;
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
