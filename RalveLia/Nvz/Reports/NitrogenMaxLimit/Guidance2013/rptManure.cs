using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.Tools;
using RalveLia.Stock.Reports;
using static RalveLia.Data.Settings;

namespace RalveLia.Nvz.Reports.NitrogenMaxLimit.Guidance2013
{
    /// <summary>
    /// The crop group's organic manure applications of the year with the crop-available nitrogen
    /// of each; every application is added to the shared limit that the workings page reads.
    /// </summary>
    public class rptManure : ListReport
    {
        private readonly NMaxLimit limit;

        public rptManure(NMaxLimit limit) : base("Manure - " + NMaxCropGroup.ToString(NvzReports.NitrogenMaxLimit.CropGroup), "Year " + NvzReports.NitrogenMaxLimit.Year,
            ("Field", "FieldName", 2.5f), ("Area (ha)", "Area", 1.2f), ("Total N (kg)", "Total", 1.2f), ("Availability %", "Availability", 1.3f), ("Available N (kg)", "Nitrogen", 1.3f))
        {
            this.limit = limit;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => NMaxCropGroup.ConvertFromGroup(NvzReports.NitrogenMaxLimit.CropGroup)
            .SelectMany(cropType => FertFactory.LoadOrganicCropTypeYear(cropType, NvzReports.NitrogenMaxLimit.Year)).OrderBy(fert => fert.FieldName).ToList()
            .Select(fert => (fert, results: limit.AddFert(fert)))
            .Select(item => new object[] { item.fert.FieldName, item.fert.AreaApplied.ToString("#0.00"), (item.results.Qty * item.results.NitrogenPerTonne).ToString("#,##0.00"),
                item.results.Availability.ToString("#0"), item.results.CropAvailableNitrogen.ToString("#,##0.00") });
    }
}
