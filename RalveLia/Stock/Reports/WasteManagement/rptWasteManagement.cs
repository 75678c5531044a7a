using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.Reports.WasteManagement
{
    /// <summary>Waste disposed of in the period, oldest first: what and how.</summary>
    public class rptWasteManagement : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptWasteManagement(DateTime from, DateTime to) : base("Waste Management", Period(from, to),
            ("Disposed", "DisposalDate", 1.0f), ("What", "What", 3.2f), ("How", "How", 3.3f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => WasteManagementFactory.LoadBetween(from, to).OrderBy(item => item.DisposalDate)
            .Select(item => new object[] { item.DisposalDate.ToShortDateString(), item.What, item.How });
    }
}
