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
    /// The crop group's crops of the year with the N max limit of each; every crop is added to
    /// the shared limit that the workings page reads.
    /// </summary>
    public class rptCrop : ListReport
    {
        private readonly NMaxLimit limit;

        public rptCrop(NMaxLimit limit) : base("N Max Limit - " + NMaxCropGroup.ToString(NvzReports.NitrogenMaxLimit.CropGroup), "Year " + NvzReports.NitrogenMaxLimit.Year,
            ("Field", "FieldName", 2.5f), ("Area (ha)", "Area", 1.2f), ("Base Limit", "BaseLimit", 1.2f), ("Adjusted Limit", "Adjusted", 1.3f), ("Limit (kg)", "Limit", 1.3f))
        {
            this.limit = limit;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => NMaxCropGroup.ConvertFromGroup(NvzReports.NitrogenMaxLimit.CropGroup)
            .SelectMany(cropType => CropFactory.LoadCropTypeYear(cropType, NvzReports.NitrogenMaxLimit.Year)).OrderBy(crop => crop.FieldName).ToList()
            .Select(crop => (crop, results: limit.AddCrop(crop)))
            .Select(item => new object[] { item.crop.FieldName, item.crop.CropArea.ToString("#0.00"), item.results.BaseLimit.ToString("#,##0"),
                item.results.AdjustedLimited.ToString("#,##0"), (item.results.AdjustedLimited * item.crop.CropArea).ToString("#,##0.00") });
    }
}
