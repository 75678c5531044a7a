// Stand-in for the grid's exporters: UltraGridExcelExporter writes the grid's visible columns and filtered-in
// rows into a workbook; UltraGridDocumentExporter writes them as a PDF table through PDFsharp.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid
{
    internal static class GridExportData
    {
        internal static List<UltraGridColumn> Columns(UltraGridBase grid) =>
            grid.DisplayLayout.Bands[0].OrderedColumns.Where(column => !column.Hidden).ToList();

        internal static List<UltraGridRow> Rows(UltraGridBase grid) =>
            grid.Rows.GetFilteredInNonGroupByRows().Where(row => !row.Hidden).ToList();
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        /// <summary>Writes into the workbook's selected worksheet (else its first, else a new one).</summary>
        public Worksheet Export(UltraGrid grid, Workbook workbook)
        {
            var sheet = workbook.WindowOptions.SelectedWorksheet ?? (workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1"));
            return Export(grid, sheet);
        }

        public Worksheet Export(UltraGrid grid, Worksheet sheet)
        {
            var columns = GridExportData.Columns(grid);
            for (int c = 0; c < columns.Count; c++)
            {
                var header = sheet.Rows[0].Cells[c];
                header.Value = columns[c].Header.Caption ?? columns[c].Key;
                header.Bold = true;
                sheet.Columns[c].Width = Math.Max(8, columns[c].Width / 7) * 256;
            }
            int r = 1;
            foreach (var row in GridExportData.Rows(grid))
            {
                for (int c = 0; c < columns.Count; c++)
                {
                    var column = columns[c];
                    object value = column.GetValue(row);
                    bool asText = column.ValueList != null || !string.IsNullOrEmpty(column.Format) || value is Enum || value is System.Drawing.Image;
                    sheet.Rows[r].Cells[c].Value = value is System.Drawing.Image ? null : asText ? column.GetText(value) : value;
                }
                r++;
            }
            return sheet;
        }

        public void Export(UltraGrid grid, string fileName)
        {
            var workbook = new Workbook();
            Export(grid, workbook.Worksheets.Add("Sheet1"));
            workbook.Save(fileName);
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;

    public class UltraGridDocumentExporter : Component
    {
        /// <summary>Writes the grid as a landscape table, its header repeated on each page.</summary>
        public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
        {
            FontResolver.Install();
            var columns = GridExportData.Columns(grid);
            var rows = GridExportData.Rows(grid);
            var document = new PdfDocument();
            var font = new XFont(FontResolver.Family, 8);
            var bold = new XFont(FontResolver.Family, 8, XFontStyleEx.Bold);
            const double margin = 30, rowHeight = 14;
            PdfPage page = null;
            XGraphics graphics = null;
            double y = 0, scale = 1;
            double totalWidth = Math.Max(1, columns.Sum(c => Math.Max(20, c.Width)));

            Action<string[], XFont> drawLine = (texts, f) =>
            {
                double x = margin;
                for (int c = 0; c < columns.Count; c++)
                {
                    double w = Math.Max(20, columns[c].Width) * scale;
                    var rect = new XRect(x + 2, y, w - 4, rowHeight);
                    string text = texts[c] ?? string.Empty;
                    while (text.Length > 1 && graphics.MeasureString(text, f).Width > rect.Width) text = text.Substring(0, text.Length - 1);
                    var align = columns[c].CellAppearance.TextHAlign == HAlign.Right ? XStringFormats.CenterRight
                        : columns[c].CellAppearance.TextHAlign == HAlign.Center ? XStringFormats.Center : XStringFormats.CenterLeft;
                    graphics.DrawString(text, f, XBrushes.Black, rect, align);
                    x += w;
                }
                y += rowHeight;
                graphics.DrawLine(XPens.LightGray, margin, y, margin + totalWidth * scale, y);
            };
            var headers = columns.Select(c => c.Header.Caption ?? c.Key).ToArray();

            Action newPage = () =>
            {
                graphics?.Dispose();
                page = document.AddPage();
                page.Orientation = PdfSharp.PageOrientation.Landscape;
                graphics = XGraphics.FromPdfPage(page);
                scale = Math.Min(1, (page.Width.Point - 2 * margin) / totalWidth);
                y = margin;
                if (!string.IsNullOrEmpty(grid.Text))
                {
                    graphics.DrawString(grid.Text, new XFont(FontResolver.Family, 12, XFontStyleEx.Bold), XBrushes.Black, new XPoint(margin, y + 10));
                    y += 20;
                }
                drawLine(headers, bold);
            };

            newPage();
            foreach (var row in rows)
            {
                if (y + rowHeight > page.Height.Point - margin) newPage();
                drawLine(columns.Select(c => row.Cells[c].Text).ToArray(), font);
            }
            graphics.Dispose();
            document.Save(fileName);
        }

        /// <summary>PDFsharp's fonts: the system's Arial where there is one, else DejaVu Sans.</summary>
        private sealed class FontResolver : PdfSharp.Fonts.IFontResolver
        {
            internal const string Family = "Arial";
            private static readonly string[] Regular = { @"C:\Windows\Fonts\arial.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf" };
            private static readonly string[] Bold = { @"C:\Windows\Fonts\arialbd.ttf", "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", "/usr/share/fonts/truetype/liberation/LiberationSans-Bold.ttf" };

            internal static void Install()
            {
                if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                    PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FontResolver();
            }

            public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) =>
                new PdfSharp.Fonts.FontResolverInfo(isBold ? "bold" : "regular");

            public byte[] GetFont(string faceName)
            {
                var file = (faceName == "bold" ? Bold : Regular).FirstOrDefault(File.Exists)
                    ?? Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).First();
                return File.ReadAllBytes(file);
            }
        }
    }
}
