using System.Linq;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The receipt of one ScotMoves submission: each animal sent in it and how it stands.</summary>
    public class rptScotMovesReceipt : CattleListReport<ISmApplication>
    {
        public rptScotMovesReceipt(string title, string internalId) : base(title, "Reference " + internalId,
            SmApplicationFactory.LoadAll().Cast<ISmApplication>().Concat(SmTradeFactory.LoadAll()).Where(a => a.InternalId == internalId).OrderBy(a => a.TransactionRow),
            a => new object[] { a.Eartag, D(a.EventDate), SmApplicationType.ToString(a.ApplicationType), Contact(a.MovedFrom), Contact(a.MovedTo), D(a.DateSent), SmApplicationStatus.ToString(a.ApplicationStatus) },
            ("Eartag", 1.3f), ("Date", 0.8f), ("Application", 1.3f), ("From", 1.1f), ("To", 1.1f), ("Sent", 0.8f), ("Status", 1.1f)) { }
    }
}
