using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.BiodiversityReport
{
    /// <summary>
    /// The biodiversity record the organic certifier asks for: each habitat of the holding with
    /// the fields it covers, how it is managed and the schemes or grants behind it.
    /// </summary>
    public class rptOfg : ListReport
    {
        private readonly List<Biodiversity> lines;

        public rptOfg(List<Biodiversity> lines) : base("Biodiversity", string.Empty,
            ("Habitat", "Habitat", 1.6f), ("Fields", "Fields", 1.6f), ("Management Practices", "ManagementPractices", 2.5f), ("Schemes / Grants", "SchemesGrants", 1.8f))
        {
            this.lines = lines;
        }

        protected override IEnumerable<object[]> Rows() => lines
            .Select(item => new object[] { BiodiversityHabitat.ToString(item.Habitat), item.Fields, item.ManagementPractices, item.SchemesGrants });
    }
}
