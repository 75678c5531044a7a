/*
 * Uploads one task to one reader slot on a background worker as soon as the form is shown, then
 * reports success through ProgressComplete or shows a connection error offering a retry.
 */
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Properties;
using System;
using System.ComponentModel;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    public partial class frmUploadTask : EditForm
    {
        private readonly int task;
        private readonly int slot;

        public frmUploadTask(int task, int slot)
        {
            this.InitializeComponent();
            this.task = task;
            this.slot = slot;

            this.SetHeader(Data.Hardware.Agrident.Awr300.Enums.Awr300TaskType.ToString(task));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.Status = "Uploading Task";
            // The task is passed as the worker argument, but DoWork reads the task and slot fields
            // instead.
            this.uploadWorker.RunWorkerAsync(this.task);
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            this.Status = "Uploading Task";
            // A retry repeats the same upload with the task and slot fixed at construction.
            this.uploadWorker.RunWorkerAsync(this.task);
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Connection.UploadTask(this.task, this.slot);
        }

        private void uploadWorker_RunWorkerCompleted(object sender
            , RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }

            this.ProgressComplete("Task Uploaded");
        }
    }
}
