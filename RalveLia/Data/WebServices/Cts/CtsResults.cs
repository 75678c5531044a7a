/*
 * Parses a CTS results reply into status flags, accepted row numbers and rejected rows with their
 * errors. Parse first looks for a system exception; if it finds one, it marks the result as
 * processing or as an error and stops there. Otherwise it reads the timestamp, the transaction id,
 * the Accept rows and the Reject rows. Read is the entry point that creates a new instance and
 * parses into it. Any exception during parsing becomes an error holding the raw reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsResults
    {
        public CtsResults()
        {
            IsProcessing = false;
            IsError = false;
            Error = new CtsError();
            Accepted = new List<int>();
            Rejected = new List<CtsReject>();
            TransactionId = string.Empty;
        }

        public bool IsProcessing { get; set; }

        public bool IsError { get; set; }

        public CtsError Error { get; set; }

        public List<int> Accepted { get; set; }

        public List<CtsReject> Rejected { get; set; }

        public string TransactionId { get; set; }

        /// <summary>
        /// The constructor does not set this, so it stays null unless a results element is parsed.
        /// </summary>
        public string Timestamp { get; set; }

        public void Parse(string text, string xmlnamespace)
        {
            try
            {
                using (StringReader reader = new StringReader(text))
                {
                    XPathDocument doc = new XPathDocument(reader);
                    XPathNavigator nav = doc.CreateNavigator();
                    XPathExpression xpath = nav.Compile("//ctws:SystemException");
                    var man = new XmlNamespaceManager(nav.NameTable);
                    man.AddNamespace("ctws", xmlnamespace);
                    xpath.SetContext(man);
                    XPathNodeIterator rows = nav.Select(xpath);
                    rows.MoveNext();
                    // CTWS806 only sets IsProcessing and leaves Error empty. Any other non-empty
                    // code records its number and message.
                    if (rows.Current.GetAttribute("ExNum", string.Empty) == "CTWS806") IsProcessing = true;
                    else if (rows.Current.GetAttribute("ExNum", string.Empty) != string.Empty)
                    {
                        IsError = true;
                        Error.Number = rows.Current.GetAttribute("ExNum", string.Empty);
                        Error.Description = rows.Current.GetAttribute("ExMsg", string.Empty);
                    }

                    if (IsProcessing || IsError) return;

                    // Only the movements namespace uses MovResults; every other namespace,
                    // including the holding one, falls back to BirthResults.
                    if (xmlnamespace == "http://defra.bcms.ctws/register_movements_request_results")
                        xpath = nav.Compile("//ctws:MovResults");
                    else
                        xpath = nav.Compile("//ctws:BirthResults");
                    
                    xpath.SetContext(man);
                    rows = nav.Select(xpath);
                    rows.MoveNext();
                    Timestamp = rows.Current.GetAttribute("ResponseTimeStamp", string.Empty);

                    xpath = nav.Compile("//ctws:Results");
                    xpath.SetContext(man);
                    rows = nav.Select(xpath);
                    rows.MoveNext();
                    TransactionId = rows.Current.GetAttribute("TxnId", string.Empty);
                    
                    xpath = nav.Compile("//ctws:Accept");
                    xpath.SetContext(man);
                    rows = nav.Select(xpath);
                    // RowNum must be an integer; a bad value throws and ends up in the catch
                    // below.
                    while (rows.MoveNext())
                        Accepted.Add(int.Parse(rows.Current.GetAttribute("RowNum", string.Empty)));

                    xpath = nav.Compile("//ctws:Reject");
                    xpath.SetContext(man);
                    rows = nav.Select(xpath);
                    while (rows.MoveNext())
                    {
                        // The first child of each Reject holds the row number, and its next
                        // sibling holds the errors as children. The do-while reads the first error
                        // child before testing, then walks its siblings.
                        rows.Current.MoveToFirstChild();
                        CtsReject reject = new CtsReject(int.Parse(rows.Current.GetAttribute("RowNum", string.Empty)));
                        rows.Current.MoveToNext();
                        rows.Current.MoveToFirstChild();
                        do
                        {
                            var error = new CtsError();
                            error.Number = rows.Current.GetAttribute("Code", string.Empty);
                            // Field and Desc are joined, so Field Dob with Desc Invalid gives 'Dob
                            // - Invalid'. Sev 'w' gives severity 1; anything else gives 0.
                            error.Description = rows.Current.GetAttribute("Field", string.Empty) + " - " + rows.Current.GetAttribute("Desc", string.Empty);
                            error.Severity = rows.Current.GetAttribute("Sev", string.Empty) == "w" ? 1 : 0;
                            reject.Errors.Add(error);
                        } while (rows.Current.MoveToNext());

                        Rejected.Add(reject);
                    }

                }
            }
            catch
            {
                // Accepted and Rejected may already hold rows read before the failure. The raw
                // reply is appended to the description so it can be shown.
                IsError = true;
                Error.Number = string.Empty;
                Error.Description = "Invalid XML response from CTS (see response below)" + Environment.NewLine + text;
            }
        }

        public static CtsResults Read(string text, string xmlnamespace)
        {
            CtsResults ret = new CtsResults();
            ret.Parse(text, xmlnamespace);
            return ret;
        }
    }
}
