/*
 * Formats the first band of two field grids: Load prepares the current field list on a
 * CyvirenGrid, and History prepares the field history list on a PhsGrid. Both attach value lists
 * to the soil, watercourse and zone code columns, apply number formats, and right-align the
 * numeric and key columns. History covers a subset of Load's columns, has no Holding list and adds
 * FieldHistoryId. A change to a shared column therefore has to be made in both methods.
 */
using RalveLia.Common.ValueLists;
using RalveLia.Data.Land.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;

namespace RalveLia.Land.GridFormat
{
    public static class Field
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            // The Holding list is built by HoldingValueList.Populate with "N/A" as its argument,
            // instead of from enum value pairs like the other lists.
            main.Columns["Holding"].ValueList = HoldingValueList.Populate("N/A");
            main.Columns["SoilType"].CreateValueList(SoilType.ValuePairs());
            main.Columns["SoilCategory"].CreateValueList(SoilCategory.ValuePairs());
            main.Columns["Watercourse"].CreateValueList(Watercourse.ValuePairs());
            main.Columns["NvZone"].CreateValueList(NvzActionProgramme.ValuePairs());

            // Area and acre columns show two decimals with thousands separators, so 1234.5
            // displays as 1,234.50.
            main.Columns["TotalArea"].Format = "#,##0.00";
            main.Columns["CroppableArea"].Format = "#,##0.00";
            main.Columns["SpreadableArea"].Format = "#,##0.00";
            main.Columns["SpreadableAreaOrganic"].Format = "#,##0.00";
            main.Columns["SprayableArea"].Format = "#,##0.00";
            main.Columns["TotalAcres"].Format = "#,##0.00";
            main.Columns["CroppableAcres"].Format = "#,##0.00";
            main.Columns["SpreadableAcres"].Format = "#,##0.00";
            main.Columns["SpreadableAcresOrganic"].Format = "#,##0.00";
            main.Columns["SprayableAcres"].Format = "#,##0.00";
            // The precision columns keep four decimals, so 12.34567 displays as 12.3457 where the
            // other area columns would show 12.35.
            main.Columns["PrecisionTotalArea"].Format = "#,##0.0000";
            main.Columns["PrecisionCroppableArea"].Format = "#,##0.0000";

            // Key and identifier columns are right-aligned along with the numeric ones.
            main.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["FieldId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["CroppableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SpreadableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SpreadableAreaOrganic"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SprayableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalAcres"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["CroppableAcres"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SpreadableAcres"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SpreadableAcresOrganic"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SprayableAcres"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["PrecisionTotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["PrecisionCroppableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// Takes a PhsGrid rather than a CyvirenGrid and sets up only the columns named here, a
        /// smaller set than Load handles.
        /// </summary>
        public static void History(PhsGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            main.Columns["SoilType"].CreateValueList(SoilType.ValuePairs());
            main.Columns["SoilCategory"].CreateValueList(SoilCategory.ValuePairs());
            main.Columns["Watercourse"].CreateValueList(Watercourse.ValuePairs());
            main.Columns["NvZone"].CreateValueList(NvzActionProgramme.ValuePairs());

            // Only the four hectare area columns get a format here; no acre or precision columns
            // are touched.
            main.Columns["TotalArea"].Format = "#,##0.00";
            main.Columns["CroppableArea"].Format = "#,##0.00";
            main.Columns["SpreadableArea"].Format = "#,##0.00";
            main.Columns["SprayableArea"].Format = "#,##0.00";

            main.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["FieldHistoryId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["FieldId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["CroppableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SpreadableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SprayableArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
