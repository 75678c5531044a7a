/*
 * Shows the reader's nine task slots and, below them, every task type not already in a slot,
 * reading the slot contents from the reader on a background worker. Showing the form, the refresh
 * button, and closing the reset or upload dialogs all start that worker, and its completion
 * handler rebuilds both panels from scratch.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.Agrident.Awr300.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Agrident.Awr300.Tools.Erase;
using ValraLin.Hardware.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    public partial class frmTasks : EditForm
    {
        public frmTasks()
        {
            this.InitializeComponent();
            this.SetHeader("Tasks");

            // Buttons
            this.btnRefreshTasks.LoadImages(Images.Size24x24.Normal.Refresh
                , Images.Size24x24.Hot.Refresh);
            this.btnEraseTasks.LoadImages(Images.Size24x24.Normal.Clear
                , Images.Size24x24.Hot.Clear);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.Status = "Contacting Reader";
            this.checkWorker.RunWorkerAsync();
        }

        private void btnRefreshTasks_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a click during a read does
            // nothing.
            if (this.checkWorker.IsBusy) return;
            this.Status = "Refreshing Tasks";
            this.checkWorker.RunWorkerAsync();
        }

        private void btnEraseTasks_Click(object sender, EventArgs e)
        {
            using (frmResetTask frm = new frmResetTask())
            {
                frm.ShowDialog();
                // The list is reread once the reset dialog closes.
                if (this.checkWorker.IsBusy) return;
                this.Status = "Refreshing Tasks";
                this.checkWorker.RunWorkerAsync();
            }
        }

        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Connection.GetTasks();
        }

        private void checkWorker_RunWorkerCompleted(object sender
            , RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On failure the panels keep whatever the previous successful read put there.
                this.NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
                return;
            }

            this.pnlReader.ClientArea.Controls.Clear();
            this.pnlTasks.ClientArea.Controls.Clear();

            // The array needs at least nine entries, one per slot 0 to 8; a shorter one makes
            // tasks[i] throw.
            int[] tasks = (int[])e.Result;
            TaskSlot ctrl = null;
            for (int i = 0; i < 9; i++)
            {
                ctrl = new TaskSlot(i, tasks[i]);
                this.pnlReader.ClientArea.Controls.Add(ctrl);
                ctrl.TaskDropped += Slot_TaskDropped;
                ctrl.TaskEraseData += Slot_TaskEraseData;
                ctrl.Dock = DockStyle.Left;
                // BringToFront makes each new slot dock after the earlier ones, so the slots line
                // up left to right by index.
                ctrl.BringToFront();
            }

            // The last slot, index 8, fills the width left over by the others.
            if (ctrl != null) ctrl.Dock = DockStyle.Fill;

            int _j = 0;
            foreach (int task in Awr300TaskType.AllTasks())
            {
                if (tasks.Contains(task)) continue;

                _j++;
                TaskPanel tp = new TaskPanel(task);
                this.pnlTasks.ClientArea.Controls.Add(tp);
                // Seven panels per row, 136 px across and 122 down: the 8th (_j = 8) gives column
                // 7 % 7 = 0 and row 7 / 7 = 1, so it sits at (40, 162).
                tp.Location = _j == 1 
                    ? new System.Drawing.Point(40, 40) 
                    : new System.Drawing.Point(40 + (((_j - 1) % 7) * 136)
                        , 40 + (((_j - 1) / 7) * 122));
            }

            this.Status = String.Empty;
        }

        private void Slot_TaskDropped(object sender, TaskSlotArgs e)
        {
            using (frmUploadTask frm = new frmUploadTask(e.Task, e.Slot))
            {
                frm.ShowDialog();

                if (this.checkWorker.IsBusy) return;

                this.Status = "Refreshing Tasks";
                this.checkWorker.RunWorkerAsync();
            }
        }

        private void Slot_TaskEraseData(object sender, TaskSlotArgs e)
        {
            using (frmEraseSlot frm = new frmEraseSlot(e.Task, e.Slot))
            {
                // No refresh follows erasing a slot's data, so the slot list stays as it was.
                frm.ShowDialog();
            }
        }
    }
}
