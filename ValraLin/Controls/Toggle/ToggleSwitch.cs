using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls.Toggle.Renderers;

namespace ValraLin.Controls.Toggle
{
    /// <summary>
    /// On/off switch: a click, or the space bar, turns it over and raises CheckedChanged. The
    /// side showing is drawn by the renderer of its Style, with OnText or OffText on it.
    /// </summary>
    public class ToggleSwitch : Control
    {
        public enum ToggleSwitchStyle
        {
            Carbon
        }

        public delegate void CheckedChangedDelegate(object sender, EventArgs e);

        private bool isChecked;
        private ToggleSwitchStyle style = ToggleSwitchStyle.Carbon;
        private ToggleSwitchRendererBase renderer = new ToggleSwitchCarbonRenderer();

        public ToggleSwitch()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(50, 19);
        }

        public event CheckedChangedDelegate CheckedChanged;

        [DefaultValue(false)]
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value == isChecked) return;
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Setting the style puts back that style's own renderer.</summary>
        [DefaultValue(ToggleSwitchStyle.Carbon)]
        public ToggleSwitchStyle Style
        {
            get { return style; }
            set { style = value; SetRenderer(new ToggleSwitchCarbonRenderer()); }
        }

        [DefaultValue("")]
        public string OnText { get; set; } = string.Empty;

        [DefaultValue("")]
        public string OffText { get; set; } = string.Empty;

        public Font OnFont { get; set; } = Control.DefaultFont;

        public Font OffFont { get; set; } = Control.DefaultFont;

        [DefaultValue(typeof(Color), "Black")]
        public Color OnForeColor { get; set; } = Color.Black;

        [DefaultValue(typeof(Color), "Black")]
        public Color OffForeColor { get; set; } = Color.Black;

        /// <summary>Draws the switch with the renderer's colours from now on.</summary>
        public void SetRenderer(ToggleSwitchRendererBase newRenderer)
        {
            renderer = newRenderer ?? throw new ArgumentNullException(nameof(newRenderer));
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Focus();
            Checked = !Checked;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space) Checked = !Checked;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            renderer.Render(e.Graphics, ClientRectangle, Checked, Checked ? OnText : OffText, Checked ? OnFont : OffFont, Checked ? OnForeColor : OffForeColor);
        }
    }
}
