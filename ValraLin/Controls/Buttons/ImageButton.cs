using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ValraLin.Controls.Buttons
{
    /// <summary>
    /// Toolbar button showing one image, a hot image while the mouse is over it, and optional
    /// divider lines on its left and right edges.
    /// </summary>
    public class ImageButton : UltraButton
    {
        [DefaultValue(typeof(Size), "24, 24")]
        public Size ImageSize { get; set; } = new Size(24, 24);

        [DefaultValue(false)]
        public bool LeftLine { get; set; }

        [DefaultValue(false)]
        public bool RightLine { get; set; }

        public void LoadImages(Image normal, Image hot)
        {
            Appearance.Image = normal;
            HotTrackAppearance.Image = hot;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                if (LeftLine) e.Graphics.DrawLine(pen, 0, 0, 0, Height - 1);
                if (RightLine) e.Graphics.DrawLine(pen, Width - 1, 0, Width - 1, Height - 1);
            }
        }
    }
}
