using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Drawing.Arrows
{
    /// <summary>
    /// A right-pointing arrow filling the control, drawn in ArrowColour over BackgroundColour, that
    /// links one step of a screen to the next.
    /// </summary>
    public class Right : Control
    {
        private Color arrowColour = Color.Black;
        private Color backgroundColour = Color.White;

        public Right()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            TabStop = false;
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color ArrowColour
        {
            get { return arrowColour; }
            set { arrowColour = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "White")]
        public Color BackgroundColour
        {
            get { return backgroundColour; }
            set { backgroundColour = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var background = new SolidBrush(backgroundColour))
            using (var arrow = new SolidBrush(arrowColour))
            {
                e.Graphics.FillRectangle(background, ClientRectangle);
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillPolygon(arrow, new[] { new Point(0, 0), new Point(Width - 1, Height / 2), new Point(0, Height - 1) });
            }
        }
    }
}
