/*
 * Formats the first band of a grid of breeding-value rows. The source column gets a value list
 * built from the EbvSource pairs, twenty numeric columns get a two-decimal format, and the id and
 * those numeric columns are right-aligned. One static call writes straight onto the grid's display
 * layout and keeps no state of its own. Each column is fetched by its key string, so every key
 * named here must exist in band 0 when the call runs, which means the grid must already carry its
 * columns.
 */
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class Ebv
    {
        /// <summary>
        /// Works on whatever grid is passed in; it binds no data and adds no columns, it only
        /// changes how existing columns look.
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            // Only the top band is touched, so any child bands keep their default formats and
            // alignment.
            var b = grid.DisplayLayout.Bands[0];

            // Ebv source
            b.Columns["EbvSource"].CreateValueList(EbvSource.ValuePairs());
            
            // Format
            b.Columns["BirthWeightEbv"].Format = "#0.00";
            // All breeding-value columns show two decimals. For example, 1.5 displays as "1.50"
            // and 0.004 as "0.00".
            b.Columns["CalvingEaseEbv"].Format = "#0.00";
            // The leading "#0" keeps at least one digit before the point, so 0.5 shows as "0.50"
            // rather than ".50", and -1.234 shows as "-1.23".
            b.Columns["MaternalCalvingEase"].Format = "#0.00";
            b.Columns["GestationLength"].Format = "#0.00";
            b.Columns["CalvingValue"].Format = "#0.00";
            b.Columns["DayGrowth200"].Format = "#0.00";
            b.Columns["DayGrowth400"].Format = "#0.00";
            b.Columns["MuscleDepth"].Format = "#0.00";
            b.Columns["FatDepth"].Format = "#0.00";
            b.Columns["BeefValue"].Format = "#0.00";
            b.Columns["DayMilk200"].Format = "#0.00";
            b.Columns["AgeFirstCalving"].Format = "#0.00";
            b.Columns["LifeSpan"].Format = "#0.00";
            b.Columns["CalvingInterval"].Format = "#0.00";
            b.Columns["MaternalValue"].Format = "#0.00";
            b.Columns["MaternalProductionValue"].Format = "#0.00";
            b.Columns["MatureCowWeight"].Format = "#0.00";
            b.Columns["BodyConditionScore"].Format = "#0.00";
            b.Columns["NetFeedEfficiency"].Format = "#0.00";
            b.Columns["InbreedingCoefficient"].Format = "#0.00";

            // Justify
            b.Columns["EbvId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // Numeric columns are right-aligned so the decimal points line up. The same columns
            // get a format above and an alignment here, so a new column needs both lines.
            b.Columns["BirthWeightEbv"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["CalvingEaseEbv"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["MaternalCalvingEase"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["GestationLength"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["CalvingValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["DayGrowth200"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["DayGrowth400"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["MuscleDepth"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["FatDepth"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["BeefValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["DayMilk200"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["AgeFirstCalving"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["LifeSpan"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["CalvingInterval"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["MaternalValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["MaternalProductionValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["MatureCowWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["BodyConditionScore"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["NetFeedEfficiency"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // EbvSource gets a value list but no alignment, and EbvId gets an alignment but no
            // format, so each keeps the grid's default for the setting it lacks.
            b.Columns["InbreedingCoefficient"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
