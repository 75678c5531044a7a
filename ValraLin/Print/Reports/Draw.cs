/*
 * Draws text straight onto every page of an already rendered section report: Centre writes a
 * message in the middle of each page, and PageNumbers writes "n of total" near the bottom right.
 * Both measure text in screen pixels with TextRenderer and divide by the screen DPI to get page
 * inches.
 */
using GrapeCity.ActiveReports;
using ValraLin.Drawing;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Print.Reports
{
    public static class Draw
    {
        public static void Centre(SectionReport report, string message)
        {
            foreach (var page in report.Document.Pages)
            {
                var size = new SizeF();
                page.Font = new Font("Arial", 14, FontStyle.Bold);
                page.ForeColor = Color.DimGray;
                size = page.MeasureParagraphHeight(message, page.Width, page.Font, StringFormat.GenericTypographic);

                // Pixel size divided by screen DPI gives page inches, and half of it is subtracted.
                // For example, 192 px at 96 dpi is 2 in, so x is half the page width minus 1 in.
                var x = page.Width / 2 - TextRenderer.MeasureText(message, page.Font).Width / ValraLin.Drawing.Screen.GetDpi() / 2;
                // The same conversion works vertically: the text's pixel height over DPI, halved,
                // is subtracted from the page's vertical centre.
                var y = page.Height / 2 - TextRenderer.MeasureText(message, page.Font).Height / ValraLin.Drawing.Screen.GetDpi() / 2;
                page.DrawText(message, x, y, size.Width, size.Height);
            }
        }

        public static void PageNumbers(this SectionReport report)
        {
            int pageNumber = 0;
            foreach (var page in report.Document.Pages)
            {
                // Pre-increment starts numbering at 1, so the third of five pages reads "3 of 5".
                string pageDescription = $"{++pageNumber} of {report.Document.Pages.Count}";

                var size = new SizeF();
                size = page.MeasureParagraphHeight(pageDescription, page.Width, page.Font, StringFormat.GenericTypographic);

                // Subtracting the full text width in inches makes the text end at the right
                // margin, whereas Centre subtracts only half.
                var x = page.Width -page.Margins.Right - TextRenderer.MeasureText(pageDescription, page.Font).Width / ValraLin.Drawing.Screen.GetDpi();
                var y = page.Height - page.Margins.Bottom - 0.25f;

                page.ForeColor = Color.DimGray;
                page.Font = new Font("Arial Narrow", 9.75f); 
                page.DrawText(pageDescription, x, y, size.Width, size.Height);
            }
        }
    }
}
