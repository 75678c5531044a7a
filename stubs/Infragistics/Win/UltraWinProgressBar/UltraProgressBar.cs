// Stand-in for Infragistics.Win.UltraWinProgressBar.UltraProgressBar: a progress bar that draws its fill
// in its FillAppearance's colour and its Text (or the percentage) over it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Segmented, Continuous }

    public class UltraProgressBar : ProgressBar, System.ComponentModel.ISupportInitialize
    {
        private string text = string.Empty;

        public UltraProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance FillAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public new ProgressBarStyle Style { get; set; }
        public bool TextVisible { get; set; } = true;
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public override string Text { get { return text; } set { text = value ?? string.Empty; Invalidate(); } }

        public new int Value { get { return base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = ClientRectangle;
            using (var b = new SolidBrush(AppearanceDraw.Back(Appearance, SystemColors.Control))) g.FillRectangle(b, r);
            int range = Maximum - Minimum;
            int w = range <= 0 ? 0 : (int)((long)r.Width * (base.Value - Minimum) / range);
            using (var b = new SolidBrush(AppearanceDraw.Back(FillAppearance, SystemColors.Highlight))) g.FillRectangle(b, r.X, r.Y, w, r.Height);
            if (TextVisible)
            {
                string shown = text.Length > 0 ? text : (range <= 0 ? 0 : (base.Value - Minimum) * 100 / range) + "%";
                var align = AppearanceDraw.Align(Appearance.TextHAlign, Appearance.TextVAlign, ContentAlignment.MiddleCenter);
                TextRenderer.DrawText(g, shown, Font, r, AppearanceDraw.Fore(Appearance, ForeColor), AppearanceDraw.Flags(align, false, true));
            }
            if (BorderStyle != UIElementBorderStyle.None) ControlPaint.DrawBorder(g, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
