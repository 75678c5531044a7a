using System.Drawing;
using System.Windows.Forms;
using Awr300TaskType = ValraLin.Data.Hardware.Agrident.Awr300.Enums.Awr300TaskType;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    /// <summary>
    /// A tile for one task that the reader does not hold yet. Dragging it onto a TaskSlot drops the
    /// task type as a boxed int, which the slot reads back.
    /// </summary>
    public class TaskPanel : UserControl
    {
        private readonly int taskType;

        public TaskPanel(int taskType)
        {
            this.taskType = taskType;
            this.Size = new Size(130, 116);
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;

            var icon = new PictureBox { Image = Logos.Normal.RalveLiaLight32x32, SizeMode = PictureBoxSizeMode.CenterImage, Location = new Point(0, 4), Size = new Size(128, 36) };
            var title = new Label { Text = Awr300TaskType.ToString(taskType), TextAlign = ContentAlignment.MiddleCenter, Font = new Font(this.Font, FontStyle.Bold), BackColor = Color.FromArgb(236, 239, 245), Location = new Point(0, 42), Size = new Size(128, 22) };
            var description = new Label { Text = Awr300TaskType.ToDescription(taskType), TextAlign = ContentAlignment.TopCenter, Location = new Point(4, 66), Size = new Size(120, 46) };
            this.Controls.AddRange(new Control[] { icon, title, description });

            // The child controls cover the tile, so each starts the drag as the tile itself does.
            foreach (Control control in this.Controls)
                control.MouseDown += (sender, e) => this.OnMouseDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                this.DoDragDrop(this.taskType, DragDropEffects.Move);
        }
    }
}
