using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Stock.Reports;

namespace RalveLia.Nvz.Reports.Booklet
{
    /// <summary>The booklet's contents: each section with the page it starts on.</summary>
    public class rptContents : ListReport
    {
        private readonly List<Tuple<int, string>> pages;

        public rptContents(List<Tuple<int, string>> pages) : base("Contents", string.Empty, ("Section", "Section", 6.5f), ("Page", "Page", 1f))
        {
            this.pages = pages;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => pages.Select(item => new object[] { item.Item2, item.Item1 });
    }
}
