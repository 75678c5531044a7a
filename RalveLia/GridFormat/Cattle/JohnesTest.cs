/*
 * Sets up the top band of a PhsGrid for Johne's test records. It adds value lists for the test
 * type and result columns, and gives the four optical density columns fixed decimal formats and
 * right alignment.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.Cattle.Enums;

namespace RalveLia.GridFormat.Cattle
{
    public static class JohnesTest
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            // Both coded columns take their labels from the enum value pairs.
            band.Columns["TestType"].CreateValueList(JohnesTestType.ValuePairs());
            band.Columns["TestResult"].CreateValueList(JohnesTestResult.ValuePairs());

            // The three OD readings show three decimals ("#0.000"), so 0.1234 shows as "0.123".
            // PercentageOd shows two.
            band.Columns["PositiveOd"].Format = "#0.000";
            band.Columns["NegativeOd"].Format = "#0.000";
            band.Columns["OpticalDensity"].Format = "#0.000";
            band.Columns["PercentageOd"].Format = "#0.00";

            band.Columns["PositiveOd"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["NegativeOd"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["OpticalDensity"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PercentageOd"].CellAppearance.TextHAlign = HAlign.Right;
        }
    }
}
