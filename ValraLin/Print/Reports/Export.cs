/*
 * Saves a section report document to an Excel, RTF or PDF file. Each format has two public static
 * methods. One shows a save dialog and returns false if the user cancels, or true once the export
 * has run. The other takes a path and does the writing, so callers that already know the file name
 * can skip the dialog.
 */
using System.IO;
using GrapeCity.ActiveReports;

namespace ValraLin.Print.Reports
{
    public class Export
    {
        /// <summary>
        /// Builds a save dialog for .xls files, with an "All Files" filter as a fallback.
        /// AddExtension plus DefaultExt appends ".xls" when the user types a name with no
        /// extension. A return of true means only that the export call returned; exceptions from
        /// the exporter propagate out of this method.
        /// </summary>
        public static bool ToSpreadsheet(GrapeCity.ActiveReports.Document.SectionDocument document)
        {
            using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Title = "Export to Excel";
                dlg.AddExtension = true;
                dlg.DefaultExt = "xls";
                dlg.Filter = "Microsoft Excel (*.xls)|*.xls|All Files (*.*)|*.*";

                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

                // The path overload is called inside the using block, while the dialog still
                // exists. Its FileName is read before the dialog is disposed.
                ToSpreadsheet(document, dlg.FileName);
            }

            return true;
        }

        public static bool ToRtf(GrapeCity.ActiveReports.Document.SectionDocument document)
        {
            using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Title = "Export to Word or Text File";
                dlg.AddExtension = true;
                dlg.DefaultExt = "doc";
                // The dialog offers .doc, .rtf and .txt. Whichever one is chosen, the path
                // overload writes the file with RtfExport, so the file's content is produced by
                // the RTF exporter.
                dlg.Filter = "Microsoft Word (*.doc)|*.doc|Rich Text File (*.rtf)|*.rtf|Text Document (*.txt)|*.txt|All Files (*.*)|*.*";

                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

                ToRtf(document, dlg.FileName);
            }

            return true;
        }

        public static bool ToPdf(GrapeCity.ActiveReports.Document.SectionDocument document)
        {
            using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Title = "Export to PDF";
                dlg.AddExtension = true;
                dlg.DefaultExt = "pdf";
                dlg.Filter = "Adobe PDF (*.pdf)|*.pdf|All Files (*.*)|*.*";

                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

                ToPdf(document, dlg.FileName);
            }

            return true;
        }

        /// <summary>
        /// Creates a new XlsExport for each call and disposes it right after writing. No exporter
        /// instance or state is shared between calls. An existing file at the path is handled by
        /// the exporter itself.
        /// </summary>
        public static void ToSpreadsheet(GrapeCity.ActiveReports.Document.SectionDocument document, string path)
        {
            using (GrapeCity.ActiveReports.Export.Excel.Section.XlsExport xls = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport())
            {
                xls.Export(document, path);
            }
        }

        public static void ToRtf(GrapeCity.ActiveReports.Document.SectionDocument document, string path)
        {
            using (GrapeCity.ActiveReports.Export.Word.Section.RtfExport rtf = new GrapeCity.ActiveReports.Export.Word.Section.RtfExport())
            {
                rtf.Export(document, path);
            }
        }

        public static void ToPdf(GrapeCity.ActiveReports.Document.SectionDocument document, string path)
        {
            using (GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport pdf = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport())
            {
                pdf.Export(document, path);
            }
        }
    }
}
