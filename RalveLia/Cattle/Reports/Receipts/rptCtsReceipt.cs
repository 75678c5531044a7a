using System.Linq;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Cts.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The receipt of one cattle tracing transaction: each animal sent in it and how it stands.</summary>
    public class rptCtsReceipt : CattleListReport<CtsApplication>
    {
        public rptCtsReceipt(string title, string transactionId) : base(title, "Transaction " + transactionId, CtsApplicationFactory.LoadTransaction(transactionId).OrderBy(a => a.TransactionRow),
            a => new object[] { a.Event.Eartag, D(a.Event.EventDate), CtsApplicationType.ToString(a.ApplicationType), D(a.SubmissionDate), CtsApplicationStatus.ToString(a.Status), a.ReceiptNumber },
            ("Eartag", 1.4f), ("Date", 0.9f), ("Application", 1.5f), ("Sent", 0.9f), ("Status", 1.4f), ("Receipt", 1.4f)) { }
    }
}
