using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land.Assurance;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.RodentControlReport
{
    /// <summary>Rodent control checks made in the period, oldest first.</summary>
    public class rptRodentControl : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptRodentControl(DateTime from, DateTime to) : base("Rodent Control", Period(from, to),
            ("Checked", "DateChecked", 0.9f), ("Checked By", "CheckedBy", 1.4f), ("Station", "Station", 1.2f), ("Bait", "BaitType", 1.2f),
            ("Observations", "Observations", 2.8f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => RodentControlFactory.LoadBetween(from, to).OrderBy(item => item.DateChecked)
            .Select(item => new object[] { item.DateChecked.ToShortDateString(), item.CheckedBy, item.Station, item.BaitType, item.Observations });
    }
}
