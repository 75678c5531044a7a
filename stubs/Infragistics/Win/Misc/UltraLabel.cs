// Stand-in for Infragistics.Win.Misc.UltraLabel: a label that draws its text and image from its appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : UltraControlBase
    {
        private bool hot;

        public UltraLabel()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public DefaultableBoolean UseHotTracking { get; set; }
        public bool AutoEllipsis { get; set; }
        public bool UseMnemonic { get; set; } = true;
        public bool WrapText { get; set; } = true;
        public Size ImageSize { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        /// <summary>The space kept free inside each edge: Width on the left and right, Height above and below.</summary>
        public new Size Padding { get; set; }

        protected override Size DefaultSize => new Size(100, 23);

        private AppearanceBase Shown { get { return hot && UseHotTracking == DefaultableBoolean.True && HotTrackAppearance != null ? HotTrackAppearance : null; } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var font = AppearanceDraw.Font(Appearance, Font);
            int width = proposedSize.Width > 1 && WrapText && !AutoSize ? proposedSize.Width : int.MaxValue;
            var size = TextRenderer.MeasureText(Text, font, new Size(width, int.MaxValue), TextFormatFlags.NoPrefix | (width == int.MaxValue ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak));
            var img = AppearanceDraw.Image(Appearance);
            if (img != null)
            {
                var isz = ImageSize.IsEmpty ? img.Size : ImageSize;
                size = new Size(size.Width + isz.Width + 2, Math.Max(size.Height, isz.Height));
            }
            return new Size(size.Width + 2 * Padding.Width + 2, size.Height + 2 * Padding.Height + 2);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }
        protected override void OnAutoSizeChanged(EventArgs e) { base.OnAutoSizeChanged(e); FitSize(); }

        private void FitSize()
        {
            if (AutoSize && Dock == DockStyle.None) Size = GetPreferredSize(Size.Empty);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            var cursor = (UseHotTracking == DefaultableBoolean.True ? HotTrackAppearance?.Cursor : null) ?? Appearance?.Cursor;
            if (cursor != null) Cursor = cursor;
            if (UseHotTracking == DefaultableBoolean.True) Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            if (UseHotTracking == DefaultableBoolean.True) Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            var back = AppearanceDraw.Back(Shown, AppearanceDraw.Back(Appearance, Color.Empty));
            if (!back.IsEmpty && back.A > 0)
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = new Rectangle(Padding.Width, Padding.Height, Width - 2 * Padding.Width, Height - 2 * Padding.Height);
            var shown = Shown;
            var imgApp = AppearanceDraw.Image(shown) != null ? shown : Appearance;
            var img = AppearanceDraw.DrawImage(e.Graphics, imgApp, r, ImageSize, Enabled);
            if (!img.IsEmpty && !string.IsNullOrEmpty(Text))
            {
                // The text takes the side of the label that the image leaves free.
                if (img.X - r.X < r.Right - img.Right) r = Rectangle.FromLTRB(img.Right + 2, r.Top, r.Right, r.Bottom);
                else r = Rectangle.FromLTRB(r.Left, r.Top, img.Left - 2, r.Bottom);
            }
            var font = AppearanceDraw.Font(Appearance, Font);
            var fore = AppearanceDraw.Fore(shown, AppearanceDraw.Fore(Appearance, ForeColor));
            var align = AppearanceDraw.Align(Appearance?.TextHAlign ?? HAlign.Default, Appearance?.TextVAlign ?? VAlign.Default, ContentAlignment.TopLeft);
            var flags = AppearanceDraw.Flags(align, WrapText, AutoEllipsis);
            if (UseMnemonic) flags &= ~TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, Text, font, r, Enabled ? fore : SystemColors.GrayText, flags);
            AppearanceDraw.DrawBorder(e.Graphics, new Rectangle(0, 0, Width - 1, Height - 1), BorderStyleOuter, Appearance?.BorderColor ?? Color.Empty);
            if (font != Font) font.Dispose();
            base.OnPaint(e);
        }
    }
}
