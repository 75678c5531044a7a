/*
 * Defines integer codes for the email export formats and builds the code-to-text pairs that fill
 * the format dropdown.
 */
namespace ValraLin.Print
{
    using ValraLin.Data;

    public class ExportType
    {
        public const int PdfAttachment = 0;
        public const int WordAttachment = 1;
        public const int ExcelAttachment = 2;
        public const int HtmlAttachment = 3;
        public const int HtmlMessage = 4;

        public static DisplayPairList<int> ValuePairs()
        {
            // The pairs are added in alphabetical order of their display text rather than by code,
            // so the list order differs from the numeric order.
            var result = new DisplayPairList<int>();

            result.Add(ExcelAttachment, "Excel Attachment");
            result.Add(HtmlAttachment, "HTML Attachment");
            result.Add(HtmlMessage, "Email Message");
            result.Add(PdfAttachment, "PDF Attachment");
            result.Add(WordAttachment, "Word Attachment");

            return result;
        }
    }
}
