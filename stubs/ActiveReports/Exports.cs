// Stand-in for ActiveReports: the document exports. PDF is written through PDFsharp with the pages as
// laid out; Excel, Word (RTF) and HTML get the pages' text, row by row, in the plainest form of each format.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GrapeCity.ActiveReports.Export
{
    /// <summary>The text of a page as rows of cells, top to bottom and left to right.</summary>
    internal static class TextRows
    {
        public static List<List<string>> Of(Page page)
        {
            var rows = new List<List<string>>();
            float top = float.MinValue;
            foreach (PageItem item in page.Items.Where(item => item.Kind == ItemKind.Text && !string.IsNullOrWhiteSpace(item.Text))
                .OrderBy(item => Math.Round(item.Bounds.Top, 1)).ThenBy(item => item.Bounds.Left))
            {
                if (rows.Count == 0 || item.Bounds.Top - top > 0.05f)
                {
                    rows.Add(new List<string>());
                    top = item.Bounds.Top;
                }
                rows[rows.Count - 1].Add(item.Text.Trim());
            }
            return rows;
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public class PdfExport : IDisposable
    {
        public int ImageResolution { get; set; } = 300;

        public void Export(SectionDocument document, string filePath)
        {
            using (var stream = File.Create(filePath)) this.Export(document, stream);
        }

        public void Export(SectionDocument document, Stream stream)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            using (var pdf = new PdfDocument())
            {
                foreach (Page page in document.Pages)
                {
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromInch(page.Width);
                    pdfPage.Height = XUnit.FromInch(page.Height);
                    using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                    {
                        foreach (PageItem item in page.Items) Draw(g, item);
                    }
                }
                pdf.Save(stream, false);
            }
        }

        private static XRect Points(RectangleF r) => new XRect(r.Left * 72.0, r.Top * 72.0, r.Width * 72.0, r.Height * 72.0);
        private static XColor Colour(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);

        private static void Draw(XGraphics g, PageItem item)
        {
            switch (item.Kind)
            {
                case ItemKind.Line:
                    g.DrawLine(new XPen(Colour(item.LineColor), item.LineWeight * 0.75), item.From.X * 72.0, item.From.Y * 72.0, item.To.X * 72.0, item.To.Y * 72.0);
                    break;
                case ItemKind.Box:
                    XPen pen = item.LineColor.A == 0 ? null : new XPen(Colour(item.LineColor), item.LineWeight * 0.75);
                    XBrush fill = item.BackColor.A == 0 ? null : new XSolidBrush(Colour(item.BackColor));
                    XRect box = Points(item.Bounds);
                    double d = Math.Min(box.Width, box.Height) * item.Radius / 100.0 * 2.0;
                    if (pen == null && fill == null) break;
                    if (d > 0) g.DrawRoundedRectangle(pen, fill, box, new XSize(d, d));
                    else g.DrawRectangle(pen, fill, box);
                    break;
                case ItemKind.Image:
                    using (var stream = new MemoryStream())
                    {
                        item.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        stream.Position = 0;
                        using (XImage image = XImage.FromStream(stream)) g.DrawImage(image, Points(item.ImageBounds()));
                    }
                    break;
                default:
                    if (item.BackColor.A != 0) g.DrawRectangle(new XSolidBrush(Colour(item.BackColor)), Points(item.Bounds));
                    DrawText(g, item);
                    break;
            }
        }

        /// <summary>Breaks the text into lines that fit the box and writes them with the item's alignment.</summary>
        private static void DrawText(XGraphics g, PageItem item)
        {
            if (string.IsNullOrEmpty(item.Text) || item.Font == null) return;
            var style = XFontStyleEx.Regular;
            if (item.Font.Bold) style |= XFontStyleEx.Bold;
            if (item.Font.Italic) style |= XFontStyleEx.Italic;
            if (item.Font.Underline) style |= XFontStyleEx.Underline;
            var font = new XFont(item.Font.FontFamily.Name, item.Font.SizeInPoints, style);
            XRect box = Points(item.TextBounds);

            var lines = new List<string>();
            foreach (string paragraph in item.Text.Replace("\r\n", "\n").Split('\n'))
            {
                if (!item.Wrap)
                {
                    lines.Add(paragraph);
                    continue;
                }
                string line = string.Empty;
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && g.MeasureString(longer, font).Width > box.Width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else line = longer;
                }
                lines.Add(line);
            }

            double height = font.GetHeight();
            double y = box.Top;
            if (item.VerticalAlignment == VerticalTextAlignment.Middle) y += (box.Height - height * lines.Count) / 2;
            else if (item.VerticalAlignment == VerticalTextAlignment.Bottom) y += box.Height - height * lines.Count;
            var brush = new XSolidBrush(Colour(item.ForeColor));
            foreach (string line in lines)
            {
                if (y + height > box.Bottom + height / 2 && y > box.Top) break;
                double width = g.MeasureString(line, font).Width;
                double x = item.Alignment == TextAlignment.Right ? box.Right - width : item.Alignment == TextAlignment.Center ? box.Left + (box.Width - width) / 2 : box.Left;
                g.DrawString(line, font, brush, x, y, XStringFormats.TopLeft);
                y += height;
            }
        }

        public void Dispose() { }
    }

    /// <summary>
    /// Gives PDFsharp its fonts from DejaVu (Debian's fonts-dejavu-core): serif faces for Times,
    /// mono for Courier, sans for the rest; italics are slanted by PDFsharp.
    /// </summary>
    internal class DejaVuFontResolver : IFontResolver
    {
        private const string Folder = "/usr/share/fonts/truetype/dejavu";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string name = (familyName ?? string.Empty).ToLowerInvariant();
            string face = name.Contains("times") || name.Contains("serif") && !name.Contains("sans") ? "DejaVuSerif"
                : name.Contains("courier") || name.Contains("mono") ? "DejaVuSansMono" : "DejaVuSans";
            return new FontResolverInfo(bold ? face + "-Bold" : face, false, italic);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(Folder, faceName + ".ttf"));
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
    /// <summary>Writes an Excel 2003 XML workbook: one worksheet row per line of text, one cell per text.</summary>
    public class XlsExport : IDisposable
    {
        public void Export(SectionDocument document, string filePath)
        {
            var xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            xml.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n<Worksheet ss:Name=\"Report\"><Table>\n");
            foreach (Page page in document.Pages)
            {
                foreach (List<string> row in TextRows.Of(page))
                {
                    xml.Append("<Row>");
                    foreach (string cell in row)
                    {
                        bool number = decimal.TryParse(cell, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value);
                        xml.Append(number
                            ? "<Cell><Data ss:Type=\"Number\">" + value.ToString(CultureInfo.InvariantCulture) + "</Data></Cell>"
                            : "<Cell><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(cell) + "</Data></Cell>");
                    }
                    xml.Append("</Row>\n");
                }
            }
            xml.Append("</Table></Worksheet>\n</Workbook>\n");
            File.WriteAllText(filePath, xml.ToString(), new UTF8Encoding(false));
        }

        public void Dispose() { }
    }
}

namespace GrapeCity.ActiveReports.Export.Word.Section
{
    /// <summary>Writes RTF: each line of text on its own line, cells parted by tabs, a page break between pages.</summary>
    public class RtfExport : IDisposable
    {
        public void Export(SectionDocument document, string filePath)
        {
            var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs20\n");
            for (int i = 0; i < document.Pages.Count; i++)
            {
                if (i > 0) rtf.Append("\\page\n");
                foreach (List<string> row in TextRows.Of(document.Pages[i]))
                    rtf.Append(string.Join("\\tab ", row.Select(Escape))).Append("\\par\n");
            }
            rtf.Append("}");
            File.WriteAllText(filePath, rtf.ToString(), Encoding.ASCII);
        }

        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') escaped.Append('\\').Append(c);
                else if (c > 127) escaped.Append("\\u").Append((int)(short)c).Append('?');
                else escaped.Append(c);
            }
            return escaped.ToString();
        }

        public void Dispose() { }
    }
}

namespace GrapeCity.ActiveReports.Export.Html.Section
{
    /// <summary>Writes one HTML page: a table per report page, a row per line of text.</summary>
    public class HtmlExport : IDisposable
    {
        public void Export(SectionDocument document, string filePath)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Report</title></head><body>\n");
            foreach (Page page in document.Pages)
            {
                html.Append("<table>\n");
                foreach (List<string> row in TextRows.Of(page))
                    html.Append("<tr>").Append(string.Concat(row.Select(cell => "<td>" + System.Net.WebUtility.HtmlEncode(cell) + "</td>"))).Append("</tr>\n");
                html.Append("</table>\n<hr>\n");
            }
            html.Append("</body></html>\n");
            File.WriteAllText(filePath, html.ToString(), new UTF8Encoding(false));
        }

        public void Dispose() { }
    }
}
