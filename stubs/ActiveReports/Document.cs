// Stand-in for ActiveReports: the laid-out document of a run report, its pages and what each page
// holds (text, lines, boxes, pictures, in inches), drawn with System.Drawing for the viewer and printer.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        public PagesCollection Pages { get; } = new PagesCollection();
        public Printer Printer { get; } = new Printer();

        /// <summary>Prints every page on the printer named by Printer (the default one when empty).</summary>
        public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
        {
            using (var print = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(this.Printer.PrinterName)) print.PrinterSettings.PrinterName = this.Printer.PrinterName;
                if (showPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = print, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK) return false;
                    }
                }

                int index = 0;
                print.PrintPage += (sender, e) =>
                {
                    Page page = this.Pages[index++];
                    e.Graphics.PageUnit = GraphicsUnit.Pixel;
                    float dpi = e.Graphics.DpiX;
                    page.Draw(e.Graphics, new PointF(-e.PageSettings.HardMarginX * dpi / 100f, -e.PageSettings.HardMarginY * dpi / 100f), dpi);
                    e.HasMorePages = index < this.Pages.Count;
                };
                if (this.Pages.Count > 0) print.Print();
            }
            return true;
        }
    }

    public class Printer
    {
        public string PrinterName { get; set; }
    }

    public class PagesCollection : Collection<Section.Page>
    {
        public void AddRange(PagesCollection pages)
        {
            foreach (Section.Page page in pages.ToArray()) this.Add(page);
        }

        private Section.Page[] ToArray()
        {
            var pages = new Section.Page[this.Count];
            this.CopyTo(pages, 0);
            return pages;
        }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    internal enum ItemKind { Text, Line, Box, Image }

    /// <summary>One thing laid on a page; the rectangle is in inches from the paper's top left corner.</summary>
    internal class PageItem
    {
        public ItemKind Kind;
        public RectangleF Bounds;
        public string Text;
        public Font Font;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Transparent;
        public TextAlignment Alignment;
        public VerticalTextAlignment VerticalAlignment;
        public bool Wrap = true;
        public PaddingEx Padding;
        public Color LineColor = Color.Black;
        public float LineWeight = 1f;
        public PointF From, To;
        public float Radius;
        public Image Image;
        public SizeModes SizeMode;
        public PictureAlignment PictureAlignment;
        // Text that is known only once the run ends: page numbers, totals.
        public ReportInfo Info;
        public Engine.Summary Summary;
        public SectionReportModel.TextBox SummaryBox;

        public PageItem Offset(float x, float y)
        {
            var item = (PageItem)this.MemberwiseClone();
            item.Bounds.Offset(x, y);
            item.From = new PointF(this.From.X + x, this.From.Y + y);
            item.To = new PointF(this.To.X + x, this.To.Y + y);
            return item;
        }

        /// <summary>The text's rectangle inside its padding (points to inches).</summary>
        public RectangleF TextBounds => RectangleF.FromLTRB(this.Bounds.Left + this.Padding.Left / 72f, this.Bounds.Top + this.Padding.Top / 72f,
            this.Bounds.Right - this.Padding.Right / 72f, this.Bounds.Bottom - this.Padding.Bottom / 72f);

        /// <summary>Where a picture is drawn inside its box for its size mode and alignment.</summary>
        public RectangleF ImageBounds()
        {
            RectangleF box = this.Bounds;
            // Mono gives some bitmaps 0 dpi: those are taken at 96.
            float w = this.Image.Width / (this.Image.HorizontalResolution > 0 ? this.Image.HorizontalResolution : 96), h = this.Image.Height / (this.Image.VerticalResolution > 0 ? this.Image.VerticalResolution : 96);
            if (this.SizeMode == SizeModes.Zoom)
            {
                float scale = Math.Min(box.Width / w, box.Height / h);
                w *= scale;
                h *= scale;
            }
            float x = box.Left, y = box.Top;
            switch (this.PictureAlignment)
            {
                case PictureAlignment.TopRight: x = box.Right - w; break;
                case PictureAlignment.Center: x = box.Left + (box.Width - w) / 2; y = box.Top + (box.Height - h) / 2; break;
            }
            return new RectangleF(x, y, w, h);
        }
    }

    /// <summary>A laid-out page: its size, margins and contents, plus the drawing calls made on it after the run.</summary>
    public class Page
    {
        internal readonly System.Collections.Generic.List<PageItem> Items = new System.Collections.Generic.List<PageItem>();

        public float Width { get; set; }
        public float Height { get; set; }
        public Margins Margins { get; set; } = new Margins();
        public Font Font { get; set; } = new Font("Arial", 10f);
        public Color ForeColor { get; set; } = Color.Black;

        /// <summary>Size in inches that text takes at the given width.</summary>
        public SizeF MeasureParagraphHeight(string text, float width, Font font, StringFormat format)
        {
            return Measure.Size(text, font, width, format);
        }

        /// <summary>Writes text in the current Font and ForeColor on one line, unwrapped; position and size in inches.</summary>
        public void DrawText(string text, float x, float y, float width, float height)
        {
            this.Items.Add(new PageItem { Kind = ItemKind.Text, Text = text, Font = this.Font, ForeColor = this.ForeColor, Bounds = new RectangleF(x, y, width, height), Wrap = false });
        }

        /// <summary>Draws the page with its top left corner at origin (pixels), at scale pixels to the inch.</summary>
        internal void Draw(Graphics g, PointF origin, float scale)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Region old = g.Clip;
            g.SetClip(new RectangleF(origin.X, origin.Y, this.Width * scale, this.Height * scale), CombineMode.Intersect);
            foreach (PageItem item in this.Items) DrawItem(g, item, origin, scale);
            g.Clip = old;
        }

        private static void DrawItem(Graphics g, PageItem item, PointF origin, float scale)
        {
            Func<RectangleF, RectangleF> px = r => new RectangleF(origin.X + r.X * scale, origin.Y + r.Y * scale, r.Width * scale, r.Height * scale);
            switch (item.Kind)
            {
                case ItemKind.Line:
                    using (var pen = new Pen(item.LineColor, Math.Max(1f, item.LineWeight * scale / 96f)))
                        g.DrawLine(pen, origin.X + item.From.X * scale, origin.Y + item.From.Y * scale, origin.X + item.To.X * scale, origin.Y + item.To.Y * scale);
                    break;
                case ItemKind.Box:
                    using (GraphicsPath path = Path(px(item.Bounds), item.Radius))
                    {
                        if (item.BackColor.A != 0)
                            using (var brush = new SolidBrush(item.BackColor)) g.FillPath(brush, path);
                        if (item.LineColor.A != 0)
                            using (var pen = new Pen(item.LineColor, Math.Max(1f, item.LineWeight * scale / 96f))) g.DrawPath(pen, path);
                    }
                    break;
                case ItemKind.Image:
                    if (item.Image != null) g.DrawImage(item.Image, px(item.ImageBounds()));
                    break;
                default:
                    if (item.BackColor.A != 0)
                        using (var brush = new SolidBrush(item.BackColor)) g.FillRectangle(brush, px(item.Bounds));
                    if (string.IsNullOrEmpty(item.Text) || item.Font == null) break;
                    using (var font = new Font(item.Font.FontFamily, item.Font.SizeInPoints * scale / g.DpiY, item.Font.Style, GraphicsUnit.Point))
                    using (var brush = new SolidBrush(item.ForeColor))
                    using (var format = new StringFormat(item.Wrap ? 0 : StringFormatFlags.NoWrap))
                    {
                        format.Alignment = item.Alignment == TextAlignment.Right ? StringAlignment.Far : item.Alignment == TextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                        format.LineAlignment = item.VerticalAlignment == VerticalTextAlignment.Bottom ? StringAlignment.Far : item.VerticalAlignment == VerticalTextAlignment.Middle ? StringAlignment.Center : StringAlignment.Near;
                        format.Trimming = StringTrimming.Character;
                        g.DrawString(item.Text, font, brush, px(item.TextBounds), format);
                    }
                    break;
            }
        }

        private static GraphicsPath Path(RectangleF r, float radius)
        {
            var path = new GraphicsPath();
            float d = Math.Min(r.Width, r.Height) * radius / 100f * 2f;
            if (d <= 0)
            {
                path.AddRectangle(r);
                return path;
            }
            path.AddArc(r.Left, r.Top, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Top, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }

    /// <summary>Measures text in inches on a 96 dpi bitmap. libgdiplus lays text out with Pango, which is not
    /// thread-safe: a report run on a worker thread while a viewer shows (the program's preview builds its report
    /// so) is measured on the viewer's thread, where the windows paint their text.</summary>
    internal static class Measure
    {
        private const float Dpi = 96f;
        public static readonly Graphics Graphics = Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>The last viewer made.</summary>
        public static Control Viewer;

        public static SizeF Size(string text, Font font, float width, StringFormat format)
        {
            Control viewer = Viewer;
            if (viewer != null && viewer.IsHandleCreated && !viewer.IsDisposed && viewer.InvokeRequired)
                return (SizeF)viewer.Invoke(new Func<SizeF>(() => Size(text, font, width, format)));
            lock (Graphics)
            {
                SizeF size = Graphics.MeasureString(string.IsNullOrEmpty(text) ? " " : text, font, new SizeF(Math.Max(width, 0.01f) * Dpi, float.MaxValue), format);
                return new SizeF(size.Width / Dpi, size.Height / Dpi);
            }
        }

        public static float TextHeight(string text, Font font, float width, bool wrap)
        {
            using (var format = new StringFormat(wrap ? 0 : StringFormatFlags.NoWrap)) return Size(text, font, width, format).Height;
        }
    }
}
