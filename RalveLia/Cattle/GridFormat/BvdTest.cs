/*
 * Maps the stored result codes in the first band's BvdTestResult column to display text through a
 * value list.
 */
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class BvdTest
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands [0];

            // Bvd test result
            b.Columns["BvdTestResult"].CreateValueList(BvdTestResult.ValuePairs());
        }
    }
}
