using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValraLin.Controls.ProgressBars
{
    /// <summary>
    /// Round progress indicator: an arc filled to Value out of Maximum, with a tick drawn in the
    /// middle once it is complete and Tick is set.
    /// </summary>
    public class CircleProgress : Control
    {
        private int value;
        private int maximum = 100;
        private bool tick;

        public CircleProgress()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        [DefaultValue(0)]
        public int Value { get { return value; } set { this.value = value; Invalidate(); } }

        [DefaultValue(100)]
        public int Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }

        [DefaultValue(false)]
        public bool Tick { get { return tick; } set { tick = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var rect = new Rectangle(3, 3, Width - 7, Height - 7);
            using (var track = new Pen(Color.Gainsboro, 4))
            using (var bar = new Pen(Color.FromArgb(0, 153, 0), 4))
            {
                e.Graphics.DrawEllipse(track, rect);
                float sweep = maximum <= 0 ? 0 : 360f * System.Math.Min(value, maximum) / maximum;
                if (sweep > 0) e.Graphics.DrawArc(bar, rect, -90, sweep);
                if (tick && value >= maximum)
                    e.Graphics.DrawLines(bar, new[] { new Point(Width * 3 / 10, Height / 2), new Point(Width * 9 / 20, Height * 13 / 20), new Point(Width * 7 / 10, Height * 7 / 20) });
            }
        }
    }
}
