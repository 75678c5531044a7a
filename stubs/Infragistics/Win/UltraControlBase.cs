// Stand-in for Infragistics.Win control basics: the styling settings every control keeps, and the drawing
// helpers that the stand-in controls share.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A control that draws itself from its appearance.</summary>
    public class UltraControlBase : Control, ISupportInitialize
    {
        public UltraControlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        }

        public string StyleSetName { get; set; }
        public string StyleLibraryName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Drawing from an appearance, shared by the stand-in controls.</summary>
    internal static class AppearanceDraw
    {
        public static Color Back(AppearanceBase a, Color own) { return a != null && !a.BackColor.IsEmpty ? a.BackColor : own; }
        public static Color Fore(AppearanceBase a, Color own) { return a != null && !a.ForeColor.IsEmpty ? a.ForeColor : own; }
        public static Font Font(AppearanceBase a, Font own) { return a == null ? own : a.FontData.ToFont(own); }

        public static ContentAlignment Align(HAlign h, VAlign v, ContentAlignment own)
        {
            int col = h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : -1;
            int row = v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : -1;
            if (col < 0 && row < 0) return own;
            int ownBits = (int)own, ownRow = ownBits >= 0x100 ? 2 : ownBits >= 0x10 ? 1 : 0;
            int ownCol = (ownBits & 0x111) != 0 ? 0 : (ownBits & 0x222) != 0 ? 1 : 2;
            if (col < 0) col = ownCol;
            if (row < 0) row = ownRow;
            return (ContentAlignment)((1 << col) << (4 * row));
        }

        public static TextFormatFlags Flags(ContentAlignment align, bool wrap, bool ellipsis)
        {
            var f = TextFormatFlags.NoPrefix;
            int bits = (int)align;
            if ((bits & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter; else if ((bits & 0x444) != 0) f |= TextFormatFlags.Right;
            if (bits >= 0x100) f |= TextFormatFlags.Bottom; else if (bits >= 0x10) f |= TextFormatFlags.VerticalCenter;
            if (wrap) f |= TextFormatFlags.WordBreak; else f |= TextFormatFlags.SingleLine;
            if (ellipsis) f |= TextFormatFlags.EndEllipsis;
            return f;
        }

        /// <summary>The appearance's image, where it holds one.</summary>
        public static Image Image(AppearanceBase a) { return a?.Image as Image; }

        /// <summary>Draws the image inside the bounds as the appearance aligns it, and gives back the space it took.</summary>
        public static Rectangle DrawImage(Graphics g, AppearanceBase a, Rectangle bounds, Size size, bool enabled)
        {
            var img = Image(a);
            if (img == null) return Rectangle.Empty;
            if (size.IsEmpty) size = img.Size;
            size = new Size(Math.Min(size.Width, bounds.Width), Math.Min(size.Height, bounds.Height));
            int x = a.ImageHAlign == HAlign.Center ? bounds.X + (bounds.Width - size.Width) / 2 : a.ImageHAlign == HAlign.Right ? bounds.Right - size.Width : bounds.X;
            int y = a.ImageVAlign == VAlign.Top ? bounds.Y : a.ImageVAlign == VAlign.Bottom ? bounds.Bottom - size.Height : bounds.Y + (bounds.Height - size.Height) / 2;
            var r = new Rectangle(new Point(x, y), size);
            if (size.Width <= 0 || size.Height <= 0) return r;
            if (enabled) g.DrawImage(img, r); else ControlPaint.DrawImageDisabled(g, new Bitmap(img, size), x, y, Color.Transparent);
            return r;
        }

        public static void DrawBorder(Graphics g, Rectangle r, UIElementBorderStyle style, Color color)
        {
            if (style == UIElementBorderStyle.Default || style == UIElementBorderStyle.None) return;
            if (color.IsEmpty) color = SystemColors.ControlDark;
            var bs = style == UIElementBorderStyle.Dotted ? ButtonBorderStyle.Dotted : style == UIElementBorderStyle.Dashed ? ButtonBorderStyle.Dashed
                : style == UIElementBorderStyle.Inset ? ButtonBorderStyle.Inset : style == UIElementBorderStyle.Raised || style == UIElementBorderStyle.RaisedSoft || style == UIElementBorderStyle.RoundedRaised ? ButtonBorderStyle.Outset : ButtonBorderStyle.Solid;
            ControlPaint.DrawBorder(g, r, color, bs);
        }
    }
}
