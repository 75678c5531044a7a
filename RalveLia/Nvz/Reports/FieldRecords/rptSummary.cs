using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Stock.Reports;
using ValraLin.Data;
using static RalveLia.Data.Settings;

namespace RalveLia.Nvz.Reports.FieldRecords
{
    /// <summary>
    /// The guidance pro forma: for each field, its crops of the records year and the fertilisers
    /// and manures applied to it, with the nitrogen of each application.
    /// </summary>
    public class rptSummary : ListReport
    {
        private readonly List<Field> fields;

        public rptSummary(List<Field> fields) : base("Field Records", "Year " + NvzReports.FieldRecords.Year,
            ("Field", "Field", 1.6f), ("Crop", "Crop", 1.4f), ("Date", "Date", 0.9f), ("Fertiliser / Manure", "Product", 1.8f), ("Area (ha)", "Area", 0.8f), ("kg N/ha", "Nitrogen", 0.9f))
        {
            this.fields = fields;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => fields.OrderBy(field => field.FieldName).SelectMany(field =>
            CropFactory.LoadFieldYear(field.FieldId, NvzReports.FieldRecords.Year)
                .Select(crop => new object[] { field.FieldName, Globals.CropTypes.FindName(crop.CropType), crop.CropDate.IsBlank() ? string.Empty : crop.CropDate.ToShortDateString(), string.Empty, crop.CropArea.ToString("#,##0.00"), string.Empty })
            .Concat(FertFactory.LoadFieldYear(field.FieldId, NvzReports.FieldRecords.Year).Where(fert => fert.OperationStatus != Data.Land.Enums.PlanStatus.Plan).OrderBy(fert => fert.OperationDate)
                .Select(fert => new object[] { field.FieldName, string.Empty, fert.OperationDate.ToShortDateString(), fert.ProductOrAction, fert.AreaApplied.ToString("#,##0.00"), fert.NitrogenAppliedKgPerHa.ToString("#,##0.00") })));
    }
}
