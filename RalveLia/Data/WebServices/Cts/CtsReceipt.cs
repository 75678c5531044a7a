/*
 * Builds a GetResults XML request for a receipt number and reads the receipt reply CTS sends back.
 * CreateReceipt returns plain XML text with the user's credentials in the Authentication block.
 * ReadReceipt pulls out the receipt number and the system exception message. IsError then reports
 * whether that message is non-empty.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsReceipt
    {
        /// <summary>The advice shown for an authentication failure (CTWS800).</summary>
        public const string AuthenticationFailureMessage = "Authentication failure, please ensure you have entered your user ID and password correctly via View->Credentials->CTS Web Services. If this problem persists contact BCMS 0345 050 1234";

        public CtsReceipt()
        {
            ReceiptNumber = string.Empty;
            ErrorMessage = string.Empty;
        }

        public string ReceiptNumber { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// The error state comes only from ErrorMessage, so any non-empty message counts as an
        /// error.
        /// </summary>
        public bool IsError => ErrorMessage != string.Empty;

        /// <summary>
        /// Unlike Download, this request fixes ProgramVersion at 1.0 and returns the XML unencoded.
        /// receiptnum is inserted exactly as given.
        /// </summary>
        public static string CreateReceipt(string receiptnum, CtsCredential credentials)
        {
            var packet = new StringBuilder();

            packet.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            packet.Append("<GetResults SchemaVersion=\"1.0\" ");
            packet.Append("ProgramName=\"RalveLia Ltd - RalveLia\" ");
            packet.Append("ProgramVersion=\"1.0\" ");
            packet.Append("RequestTimeStamp=\"" + System.DateTime.Today.Year + "-" + System.DateTime.Today.Month + "-" + System.DateTime.Today.Day + "T" + System.DateTime.Now.TimeOfDay + "\" ");
            packet.AppendLine(">");
            packet.AppendLine("<Authentication>");
            packet.AppendLine(credentials.GetUserCredentials());
            packet.AppendLine("</Authentication>");
            packet.AppendLine("<Receipt Num=\"" + receiptnum + "\"/>");
            packet.AppendLine("</GetResults>");
            return packet.ToString();
        }

        /// <summary>
        /// Reads only the first Receipt element and the first SystemException element.
        /// </summary>
        public static CtsReceipt ReadReceipt(string txt)
        {
            CtsReceipt ret = new CtsReceipt();
            using (StringReader sr = new StringReader(txt))
            {
                XPathDocument doc = new XPathDocument(sr);
                XPathNavigator nav = doc.CreateNavigator();
                // The receipt namespace is fixed here, whereas CtsResults takes its namespace as a
                // parameter.
                XPathExpression xpath = nav.Compile("//ctws:Receipt");
                XmlNamespaceManager man = new XmlNamespaceManager(nav.NameTable);
                man.AddNamespace("ctws", "http://defra.bcms.ctws/asynchronous_receipt");
                xpath.SetContext(man);
                XPathNodeIterator rows = nav.Select(xpath);
                rows.MoveNext();
                ret.ReceiptNumber = rows.Current.GetAttribute("Num", string.Empty);

                xpath = nav.Compile("//ctws:SystemException");
                xpath.SetContext(man);
                rows = nav.Select(xpath);
                rows.MoveNext();
                // For this code the raw ExMsg is replaced by the credential advice constant; for
                // every other code the service's own text is kept.
                if (rows.Current.GetAttribute("ExNum", string.Empty) == "CTWS800")
                    ret.ErrorMessage = AuthenticationFailureMessage;
                else
                    ret.ErrorMessage = rows.Current.GetAttribute("ExMsg", string.Empty);
            }

            return ret;
        }
    }
}
