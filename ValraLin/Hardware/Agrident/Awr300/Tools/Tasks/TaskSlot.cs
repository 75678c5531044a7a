/*
 * A tile for one task slot on the reader. The constructor picks one of three looks from the task
 * code: empty, unknown task, or a named task with its description. Dragging an int onto the icon,
 * title, description or divider raises TaskDropped with the dragged task code and this slot's
 * number. If the slot is occupied, the user must confirm the overwrite first. Choosing the erase
 * item in the context menu raises TaskEraseData. The tile changes nothing on the reader itself;
 * subscribers to both events do that work.
 */
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Windows.Forms;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    public partial class TaskSlot : UserControl
    {
        /// <summary>
        /// True for every occupied slot, whether the task is known or unknown. Control_DragDrop
        /// reads it to decide whether to ask before raising TaskDropped.
        /// </summary>
        private readonly bool overwrite;
        private readonly int taskType;
        private readonly int slot;

        public TaskSlot(int slot, int taskType) : base()
        {
            this.InitializeComponent();
            this.slot = slot;
            this.taskType = taskType;

            // A code of -1 means an empty slot and -2 means an unknown task; any other value is
            // treated as a known task code. The first two branches return early, so only known
            // tasks get the context menu and its erase item.
            if (taskType == -1)
            {
                // Empty.
                this.overwrite = false;
                this.picIcon.Image = Logos.Normal.AgridentGray48x48;
                this.lblTitle.Text = "Empty";
                this.lblTitle.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                this.lblDescription.Text = string.Empty;
                this.picIcon.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.pnlContent.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.lblTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.lblDescription.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                return;
            }
            else if(taskType == -2)
            {
                // Is Unknown task.
                this.overwrite = true;
                this.picIcon.Image = Logos.Normal.AgridentGray48x48;
                this.lblTitle.Text = "Unknown Task";
                this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lblDescription.Text = string.Empty;
                this.picIcon.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.pnlContent.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.lblTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.lblDescription.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                return;
            }
            else
            {
                // Is a known task.
                this.overwrite = true;
                this.picIcon.Image = Logos.Normal.RalveLiaLight32x32;
                this.lblTitle.Text = Data.Hardware.Agrident.Awr300.Enums.Awr300TaskType.ToString(taskType);
                this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lblDescription.Text = Data.Hardware.Agrident.Awr300.Enums.Awr300TaskType.ToDescription(taskType);
                this.picIcon.Appearance.BackColor = System.Drawing.Color.White;
                this.pnlContent.Appearance.BackColor = System.Drawing.Color.White;
                this.lblTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
                this.lblDescription.Appearance.BackColor = System.Drawing.Color.White;
                this.lblTitleTop.Visible = true;
                this.lblTitleBottom.Visible = true;

                // The menu is attached to the tile and three of its children, so a right-click on
                // any of them opens it.
                this.ToolbarsManager.SetContextMenuUltra(this, "SlotMenu");
                this.ToolbarsManager.SetContextMenuUltra(this.picIcon, "SlotMenu");
                this.ToolbarsManager.SetContextMenuUltra(this.lblTitle, "SlotMenu");
                this.ToolbarsManager.SetContextMenuUltra(this.lblDescription, "SlotMenu");
            }
        }

        public event EventHandler<TaskSlotArgs> TaskDropped;

        public event EventHandler<TaskSlotArgs> TaskEraseData;

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            // The move effect is shown only when the drag carries an int. Child controls forward
            // their DragEnter here through Control_DragEnter, so the same check covers them.
            e.Effect = e.Data.GetDataPresent(typeof(int)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = DragDropEffects.Move;
        }

        private void Control_DragEnter(object sender, DragEventArgs e)
        {
            this.OnDragEnter(e);
        }

        private void Control_DragDrop(object sender, DragEventArgs e)
        {
            // The unboxing cast assumes an int payload, which the DragEnter check above is what
            // admits.
            var task = (int)e.Data.GetData(typeof(int));

            if (this.overwrite)
            {
                // Any answer other than Yes cancels the drop, and no event is raised.
                var overwriteResult = CyvirenMessageDialog.Show("Upload Task", "Are you sure you want to overwrite the task on the reader including any data?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (overwriteResult != DialogResult.Yes)
                {
                    return;
                }
            }

            // Task here is the dragged task code, not the code this slot currently holds.
            this.TaskDropped?.Invoke(this, new TaskSlotArgs(task, this.slot));
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "EraseTaskData":
                    // This passes the slot's current task code. Since the menu exists only for
                    // known tasks, that code is never -1 or -2 here.
                    this.TaskEraseData?.Invoke(this, new TaskSlotArgs(this.taskType, this.slot));
                    break;
            }
        }
    }

    /// <summary>
    /// Event data holding a task code and the slot number it applies to.
    /// </summary>
    public class TaskSlotArgs : EventArgs
    {
        public TaskSlotArgs(int task, int slot)
        {
            this.Task = task;
            this.Slot = slot;
        }

        public int Task { get; }

        public int Slot { get; }
    }
}
