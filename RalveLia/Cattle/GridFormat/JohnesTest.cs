/*
 * Sets up the first band of a Johnes test grid. Test type and result codes get value lists for
 * display text. The three optical density columns and the percentage column get fixed decimal
 * formats and right alignment, so their decimal points line up.
 */
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class JohnesTest
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // Decisions
            b.Columns["TestType"].CreateValueList(JohnesTestType.ValuePairs());
            b.Columns["TestResult"].CreateValueList(JohnesTestResult.ValuePairs());
            
            // Format
            b.Columns["PositiveOd"].Format = "#0.000";
            // "#0.000" always shows three decimals, so 0.5 appears as 0.500, while PercentageOd
            // uses two.
            b.Columns["NegativeOd"].Format = "#0.000";
            b.Columns["OpticalDensity"].Format = "#0.000";
            b.Columns["PercentageOd"].Format = "#0.00";

            // Justify
            b.Columns["PositiveOd"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["NegativeOd"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["OpticalDensity"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["PercentageOd"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
