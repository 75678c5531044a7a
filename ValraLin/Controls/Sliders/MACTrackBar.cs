using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls.Sliders
{
    /// <summary>
    /// Track bar with the colour and size settings that the screens' designers set.
    /// </summary>
    public class MACTrackBar : TrackBar
    {
        public Color TrackerColor { get; set; } = SystemColors.Highlight;
        public Color TrackLineColor { get; set; } = SystemColors.ControlDark;
        public Color BorderColor { get; set; } = SystemColors.ActiveBorder;
        public Color TickColor { get; set; } = SystemColors.ControlDark;
        [DefaultValue(6)] public int IndentHeight { get; set; } = 6;
        [DefaultValue(4)] public int TickHeight { get; set; } = 4;
        [DefaultValue(4)] public int TrackLineHeight { get; set; } = 4;
        public Size TrackerSize { get; set; } = new Size(16, 16);
        [DefaultValue(MACBorderStyle.None)] public MACBorderStyle BorderStyle { get; set; }
        [DefaultValue(false)] public bool AllowRangeChange { get; set; }

        /// <summary>Raised with the new value whenever the value changes.</summary>
        public new event ValueChangedHandler ValueChanged;

        // Its designers give it a transparent back colour, which a plain TrackBar refuses.
        public MACTrackBar() => SetStyle(ControlStyles.SupportsTransparentBackColor, true);

        protected override void OnValueChanged(System.EventArgs e)
        {
            base.OnValueChanged(e);
            ValueChanged?.Invoke(this, Value);
        }
    }
}
