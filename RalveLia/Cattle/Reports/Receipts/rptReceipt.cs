using System.Linq;

namespace RalveLia.Cattle.Reports
{
    /// <summary>A receipt: what was sent and what came back, one line each.</summary>
    public class rptReceipt : CattleListReport<(string Name, string Value)>
    {
        public rptReceipt(string title, string subtitle, params (string Name, string Value)[] lines) : base(title, subtitle, lines, line => new object[] { line.Name, line.Value },
            ("", 2f), ("", 5.5f)) { }
    }
}
