using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Hardware.Agrident.Awr300.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Properties;
using ValraLin.Validation;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    public partial class frmEraseTask : EditForm
    {
        #region Private Fields

        private readonly string securityCode;
        private readonly int taskCategory;

        private bool downloadComplete;
        private List<Tuple<int, int>> slots;

        #endregion

        #region Public Constructor

        public frmEraseTask(int taskCategory)
        {
            //
            // Required for Shell generated code
            //
            InitializeComponent();

            //
            // Set internal variables
            //
            this.taskCategory = taskCategory;

            //
            // Setup form
            //
            SetHeader("Erase Task");

            downloadComplete = false;

            //
            // Populate form with data
            //
            picLogo.Image = Logos.Normal.AgridentLight198x82;

            // Random.Next excludes its upper bound, so the code is 1000 to 9998 and always has
            // four digits.
            securityCode = new Random().Next(1000, 9999).ToString();
            lblConfirmationMessage.Replace("[TASK]", Awr300TaskCategory.ToString(taskCategory));
            // The label text carries "1234" as a placeholder, which this swaps for the generated
            // code.
            lblConfirmationMessage.Replace("1234", securityCode);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The match is exact and ordinal, so leading or trailing spaces make it fail.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            if (txtSecurityCode.Empty())
            {
                AddError(-1, new ValidationItem("Please enter the security code", 0));
            }
            else if (txtSecurityCode.Text.Equals(securityCode) == false)
            {
                AddError(-1, new ValidationItem("Security code does not match", 0));
            }

            return CheckAllValidation();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // On form show, start downloading tasks
            if (getTasksWorker.IsBusy == false)
            {
                // RunWorkerAsync throws if the worker is already running, so each start is guarded
                // by IsBusy.
                getTasksWorker.RunWorkerAsync();
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Validate form before saving
            if (Validation() == false)
            {
                return;
            }

            // Disable all buttons, so only cancel button is available
            SaveText = string.Empty;

            // Start erasing tasks
            if (eraseWorker.IsBusy == false)
            {
                eraseWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// downloadComplete picks which stage to retry. A failed erase retries with the stored
        /// slots and doesn't download again.
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            // If tasks have not downloaded, try to download again
            if (downloadComplete == false)
            {
                if (getTasksWorker.IsBusy == false)
                {
                    getTasksWorker.RunWorkerAsync();
                }

                return;
            }

            // If tasks have downloaded, try to erase again
            if (eraseWorker.IsBusy == false)
            {
                eraseWorker.RunWorkerAsync();
            }
        }

        #endregion

        #region Workers

        private void getTasksWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";
            e.Result = Connection.GetTasks();
        }

        /// <summary>
        /// A failed download leaves downloadComplete false, so a retry starts from the download
        /// again.
        /// </summary>
        private void getTasksWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If worker returned an error, notify user and prompt for retry
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }

            // Download complete, store slots for erase process
            slots = ((int[])e.Result).Select((tsk, slot) => Tuple.Create(slot, tsk)).Where(item => Awr300TaskType.ToCategory(item.Item2) == taskCategory).ToList();
            // Slots holds pairs of (slot index, task value), kept only when the value's category
            // matches taskCategory. For example, values [a, b, c] with only b matching give [(1,
            // b)].
            downloadComplete = true;

            // Start erasing data
            if (eraseWorker.IsBusy == false)
            {
                // The erase starts right away, so the download must finish before anything is
                // written.
                eraseWorker.RunWorkerAsync();
            }
        }

        private void eraseWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Erasing Data";

            // Upload new task data to reader
            foreach (var item in slots)
            {
                // UploadTask takes the task value first and the slot index second.
                Connection.UploadTask(item.Item2, item.Item1);
            }
        }

        private void eraseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If worker returned an error, notify user and prompt for retry
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }

            // Finished operation, note that cancel is still an option but the save (on the next page) is not at this point
            SaveText = string.Empty;
            ProgressComplete("All '" + Awr300TaskCategory.ToString(taskCategory) + "' task data has been erased");
        }

        #endregion
    }
}
