using System.Drawing;
using System.Drawing.Drawing2D;

namespace ValraLin.Controls.Toggle.Renderers
{
    /// <summary>Draws a ToggleSwitch: its track, the side showing and the button.</summary>
    public abstract class ToggleSwitchRendererBase
    {
        public abstract void Render(Graphics g, Rectangle bounds, bool isChecked, string text, Font font, Color foreColor);
    }

    /// <summary>
    /// Rounded switch: the on side in the LeftSide colours, the off side in the RightSide colours,
    /// with a grey button at the far end.
    /// </summary>
    public class ToggleSwitchCarbonRenderer : ToggleSwitchRendererBase
    {
        public Color LeftSideBackColor1 { get; set; } = Color.FromArgb(70, 70, 70);
        public Color LeftSideBackColor2 { get; set; } = Color.FromArgb(70, 70, 70);
        public Color RightSideBackColor1 { get; set; } = Color.FromArgb(150, 150, 150);
        public Color RightSideBackColor2 { get; set; } = Color.FromArgb(120, 120, 120);
        public Color ButtonColor { get; set; } = Color.FromArgb(230, 230, 230);

        public override void Render(Graphics g, Rectangle bounds, bool isChecked, string text, Font font, Color foreColor)
        {
            if (bounds.Width < 2 || bounds.Height < 2) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var track = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            int button = track.Height;
            using (var path = Rounded(track))
            using (var brush = new LinearGradientBrush(track, isChecked ? LeftSideBackColor1 : RightSideBackColor1, isChecked ? LeftSideBackColor2 : RightSideBackColor2, LinearGradientMode.Vertical))
            {
                g.FillPath(brush, path);
            }

            // The button sits at the right when on and at the left when off; the text fills the rest.
            var knob = new Rectangle(isChecked ? track.Right - button : track.X, track.Y, button, button);
            var textArea = new Rectangle(isChecked ? track.X : track.X + button, track.Y, track.Width - button, track.Height);
            using (var path = Rounded(knob))
            using (var brush = new SolidBrush(ButtonColor))
            {
                g.FillPath(brush, path);
            }

            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(foreColor))
            {
                g.DrawString(text ?? string.Empty, font, brush, textArea, format);
            }
        }

        private static GraphicsPath Rounded(Rectangle r)
        {
            var path = new GraphicsPath();
            int d = r.Height;
            path.AddArc(r.X, r.Y, d, d, 90, 180);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 180);
            path.CloseFigure();
            return path;
        }
    }
}
