using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.Reports.FeedMixReport
{
    /// <summary>Feed mixes produced in the period, oldest first.</summary>
    public class rptFeedMix : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptFeedMix(DateTime from, DateTime to) : base("Feed Mixes", Period(from, to),
            ("Produced", "DateProduced", 0.9f), ("Recipe", "RecipeName", 1.9f), ("Quantity", "Qty", 1.2f), ("Produced By", "ProducedBy", 1.4f),
            ("Sample", "SampleKept", 0.6f), ("Notes", "MixNotes", 1.5f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => FeedMixFactory.LoadProducedBetween(from, to).OrderBy(item => item.DateProduced)
            .Select(item => new object[] { item.DateProduced.ToShortDateString(), item.RecipeName, Qty(item.Qty, item.QtyUnit),
                Globals.Contacts.FindContactName(item.ProducedBy), item.SampleKept ? "Yes" : "No", item.MixNotes });
    }
}
