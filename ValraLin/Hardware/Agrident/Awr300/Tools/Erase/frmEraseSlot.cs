/*
 * Asks the user to retype a random four-digit code before erasing a reader task slot. The
 * constructor puts the task name, the one-based slot number and the code into the confirmation
 * text. The Erase button runs Validation, then starts a background worker whose DoWork calls
 * Connection.UploadTask with the stored task and slot. On completion, the worker either shows a
 * connection error with a Retry option or reports progress as complete, and a retry restarts the
 * same worker.
 */
using ValraLin.Attributes;
using ValraLin.Data.Hardware.Agrident.Awr300.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Logos;
using ValraLin.Hardware.Properties;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Erase
{
    public partial class frmEraseSlot : EditForm
    {
        private readonly string securityCode;
        private readonly int task;
        private readonly int slot;

        public frmEraseSlot(int task, int slot)
        {
            this.InitializeComponent();

            this.task = task;
            this.slot = slot;
            this.SetHeader("Erase Task");

            this.picLogo.Image = Normal.AgridentLight198x82;

            // Next excludes its upper bound, so the code is 1000 to 9998 and always has four
            // digits.
            this.securityCode = new Random().Next(1000, 9999).ToString();
            // Slot is zero-based, so slot 0 is shown as 1, and the literal 1234 in the resource
            // text becomes the generated code.
            this.lblConfirmationMessage.Value = this.lblConfirmationMessage.Value.ToString()
                .Replace("[TASK]", Awr300TaskType.ToString(task))
                .Replace("[SLOT]", (slot + 1).ToString())
                .Replace("1234", this.securityCode);
        }

        protected override bool Validation()
        {
            this.ClearAllErrors();

            // Only one error is added: an empty box and a wrong code give separate messages.
            if (this.txtSecurityCode.Empty())
            {
                this.AddError(-1, new ValidationItem("Please enter the security code", 0));
            }
            else if (this.txtSecurityCode.Text != this.securityCode)
            {
                this.AddError(-1, new ValidationItem("Security code does not match", 0));
            }

            return this.CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if(!this.Validation())
            {
                return;
            }

            this.SaveText = string.Empty;

            // Stops a second click from starting the worker while an erase is still running.
            if (!this.eraseWorker.IsBusy)
            {
                this.eraseWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            this.Status = "Erasing Data";
            this.eraseWorker.RunWorkerAsync();
        }

        private void eraseWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Connection.UploadTask(this.task, this.slot);
        }

        private void eraseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");

                return;
            }

            this.ProgressComplete("Data Erased");
        }
    }
}
