/*
 * Lets the user pick reader data to erase, confirm with a random four-digit code, and then erase
 * it on a background worker. When the dialog is shown, downloadWorker reads the task array from
 * Connection, enables the usable slot checkboxes and relabels the slots that hold tasks. Checking
 * any box sets the save button to "Continue". Clicking it swaps to the security panel and relabels
 * the button "Erase". A second click validates the typed code and starts uploadWorker, which runs
 * the selected erase calls. The downloadComplete flag decides which worker a retry reruns.
 */
using ValraLin.Controls;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Hardware.Agrident.Awr300.Configuration;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Properties;
using ValraLin.Validation;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.Global;
using ValraLin.Data.Hardware.Agrident.Awr300.Enums;
using ValraLin.Hardware.EventArguments;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Erase
{
    public partial class frmErase : EditForm
    {
        #region Fields

        /// <summary>
        /// Generated once per dialog; Random.Next has an exclusive upper bound, so the code is 1000
        /// to 9998.
        /// </summary>
        private readonly string securityCode;

        /// <summary>
        /// Becomes true only after the task array has loaded, so a retry after that point reruns
        /// the upload, not the download.
        /// </summary>
        private bool downloadComplete;
        /// <summary>
        /// One entry per slot index; entry i belongs to chkSlot{i} and lblSlot{i}. Both workers
        /// read it, and it stays null until the download succeeds.
        /// </summary>
        private int[] tasks;

        #endregion Fields

        #region Constructors

        public frmErase()
        {
            InitializeComponent();
            SetHeader("Erase Data");
            securityCode = new Random().Next(1000, 9999).ToString();
            downloadComplete = false;

            picLogo.Image = ValraLin.Hardware.Logos.Normal.AgridentLight198x82;
            // Puts the generated code wherever the confirmation text contains "1234".
            lblConfirmationMessage.Replace("1234", securityCode);
        }

        #endregion Constructors

        #region Protected Methods

        protected override bool Validation()
        {
            ClearAllErrors();

            // A blank box and a wrong code give separate messages; the match is an exact string
            // comparison, so " 4821" fails against "4821".
            if (txtSecurityCode.Empty())
                AddError(-1, new ValidationItem("Please enter the security code"));
            else if (txtSecurityCode.Text != securityCode)
                AddError(-1, new ValidationItem("Security code does not match"));

            return CheckAllValidation();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (!downloadWorker.IsBusy)
                downloadWorker.RunWorkerAsync();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // SaveText doubles as the dialog's step: "Erase" means the confirmation step, and any
            // other value means the first click, which shows the security panel.
            if (SaveText == "Erase")
            {
                if (!Validation()) return;

                this.SaveText = string.Empty;

                if (!uploadWorker.IsBusy)
                    uploadWorker.RunWorkerAsync();
            }
            else
            {
                pnlBasicDetails.Visible = false;
                pnlSecurity.Visible = true;
                this.SaveText = "Erase";
            }
        }

        /// <summary>
        /// Picks the worker by progress: once tasks are loaded, only the erase is repeated.
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            if (downloadComplete)
            {
                if (!uploadWorker.IsBusy)
                    uploadWorker.RunWorkerAsync();
            }
            else
            {
                if (!downloadWorker.IsBusy)
                    downloadWorker.RunWorkerAsync();
            }
        }

        #endregion Protected Methods

        #region Event Handlers

        private void CheckBox_CheckChanged(object sender, EventArgs e)
        {
            // Shared by every checkbox; any checked box gives "Continue", and none leaves the
            // button text empty.
            this.SaveText = (chkGroups.Checked ||
                   chkAlerts.Checked ||
                   chkTagList.Checked ||

                   chkSlot0.Checked ||
                   chkSlot1.Checked ||
                   chkSlot2.Checked ||
                   chkSlot3.Checked ||
                   chkSlot4.Checked ||
                   chkSlot5.Checked ||
                   chkSlot6.Checked ||
                   chkSlot7.Checked ||
                   chkSlot8.Checked) ?
                   "Continue" : string.Empty;
        }

        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";
            e.Result = Connection.GetTasks();
        }

        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
            }
            else
            {
                // A negative entry disables its slot; zero enables it and keeps "(Empty slot)"; a
                // positive entry also names the task type. For example, {3, 0, -1} enables slots 0
                // and 1 and relabels only slot 0.
                tasks = (int[])e.Result;

                for (int i = 0; i < tasks.Length; i++)
                {
                    pnlTasks.ClientArea.Controls[string.Format("chkSlot{0}", i)].Enabled = tasks[i] >= 0;

                    if (tasks[i] > 0)
                        pnlTasks.ClientArea.Controls[string.Format("lblSlot{0}", i)].Text = "(Erase " + Awr300TaskType.ToString(tasks[i]) + " data)";
                }

                downloadComplete = true;
                Status = string.Empty;
            }
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Erasing Data";
                        
            // Alerts and tag list together use one combined call; alerts alone first fetches the
            // reader's current alert list and passes it to EraseAlerts.
            if (chkAlerts.Checked && chkTagList.Checked)
                Connection.EraseAlertsAndTagList();
            else if (chkAlerts.Checked)
                Connection.EraseAlerts(Connection.GetAlerts());
            else if (chkTagList.Checked)
                Connection.EraseTagList();

            if (chkGroups.Checked)
                Connection.EraseGroups();

            // Each checked slot is passed to UploadTask with its downloaded value and its index;
            // unchecked slots are skipped.
            for (int i = 0; i < tasks.Length; i++)
            {
                if (((UltraCheckEditor)(pnlTasks.ClientArea.Controls[string.Format("chkSlot{0}", i)])).Checked)
                {
                    Connection.UploadTask(tasks[i], i);
                }
            }
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure offers "Retry", which goes through OnErrorRetry and reruns the whole erase
            // sequence from the start.
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
            }
            else
                ProgressComplete("Data Erased Successfully");
        }

        #endregion Event Handlers
    }
}
