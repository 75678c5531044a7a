/*
 * Sets up the first band of a TbTest grid. Test type, result, method and stage codes each get a
 * value list for display text, and the Avian, Bovine, Avian2 and Bovine2 readings are
 * right-aligned.
 */
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class TbTest
    {
        public static void Load(CyvirenGrid grid)
        {
	        var b = grid.DisplayLayout.Bands[0];

	        // Decisions
	        b.Columns["TestType"].CreateValueList(TbTestType.ValuePairs());
	        b.Columns["TbTestResult"].CreateValueList(TbTestResult.ValuePairs());
	        // TbTestMethod.ValuePairs takes a true argument, unlike the other three value list
	        // calls here.
	        b.Columns["TbTestMethod"].CreateValueList(TbTestMethod.ValuePairs(true));
	        b.Columns["TbTestStage"].CreateValueList(TbTestStage.ValuePairs());
	        
	        // Justify
	        b.Columns["Avian"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
	        b.Columns["Bovine"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
	        b.Columns["Avian2"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
	        b.Columns["Bovine2"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
