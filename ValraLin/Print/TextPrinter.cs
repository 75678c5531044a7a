using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace ValraLin.Print
{
    public class TextPrinter
    {
        private PrintDocument printDocument;
        /// <summary>
        /// Holds the text still to print. Each printed page trims it, so one job runs at a time per
        /// instance.
        /// </summary>
        private string printStr;

        public void PrintText(string txt)
        {
            
            printDocument = new PrintDocument();
            printDocument.DocumentName = "RalveLia - Print Text";

            printDocument.PrintPage += PrintDocument_PrintPage;
            // Set before Print starts, because the PrintPage handler reads and trims this field.
            printStr = txt;
            printDocument.Print();
        }

        public void PrintTextFile(string path)
        {
            printDocument = new PrintDocument();
            printDocument.DocumentName = Path.GetFileName(path);

            printDocument.PrintPage += PrintDocument_PrintPage;

            // FileMode.Open throws if the file does not exist, before any page is printed.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    printStr = sr.ReadToEnd();
                }
            }

            printDocument.Print();
        }

        /// <summary>
        /// Called once per page until HasMorePages is false, so this state carries over between
        /// calls.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font printFont = new Font("Arial", 10))
            {
                int charactersOnPage;
                int linesPerPage;

                // We draw the text into a column the size of the page's printable area, 
                // and the PrintPage method will get called again if there is more text 
                // than can fit on the page.
                e.Graphics.MeasureString(printStr, printFont, e.MarginBounds.Size,
                    StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);

                e.Graphics.DrawString(printStr, printFont, Brushes.Black,
                    e.MarginBounds, StringFormat.GenericTypographic);

                // Remove the portion of the string that has been printed.
                printStr = printStr.Substring(charactersOnPage);

                // Check to see if more pages are to be printed.
                e.HasMorePages = (printStr.Length > 0);
            }
        }
    }
}
