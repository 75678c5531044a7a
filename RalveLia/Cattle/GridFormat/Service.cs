/*
 * Configures the first band of a service grid. One text editor is shared by four date columns,
 * with a date data filter set through PdDate. DueDays gets its own editor with a filter for -1.
 * The result, vet, AI operator and twin status columns get value lists, and costs show as
 * right-aligned currency.
 */
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using ValraLin.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.GridFormat
{
    public static class Service
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];
            
            // EditMask for PD date
            var tb = new UltraTextEditor();
            b.Columns["PdDate"].EditorComponent = tb;
            b.Columns["PdDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

            // DueDate and serviceEndDate doesn't need an editor mask, because it has a datepicker
            b.Columns["PdDueDate"].EditorComponent = tb;
            b.Columns["DueDate"].EditorComponent = tb;
            b.Columns["ServiceEndDate"].EditorComponent = tb;

            // DueDays can be -1, so we need a different editor mask
            var tb1 = new UltraTextEditor();
            // tb1 is not shared with any of the date columns.
            b.Columns["DueDays"].EditorComponent = tb1;
            b.Columns["DueDays"].Editor.DataFilter = new ValraLin.Grid.DataFilters.Int32MinusOneFilter("-1");

            // valuelists
            b.Columns["PdResult"].CreateValueList(PdResult.ValuePairs());
            // PdVet and AiPerformedBy each get the result of a separate persons populate call.
            b.Columns["PdVet"].ValueList = PersonsValueList.Populate();
            b.Columns["AiPerformedBy"].ValueList = PersonsValueList.Populate();
            b.Columns["PdTwinStatus"].CreateValueList(TwinStatus.ValuePairs(true));
            
            // Format
            b.Columns["ServiceCost"].Format = "c";
            // The "c" format uses the current culture's currency symbol and decimal places.
            b.Columns["PdVetCost"].Format = "c";
            
            // Justify
            b.Columns["ServiceCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["PdVetCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["DueDays"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // DueDays and SemenLink are aligned but given no format string.
            b.Columns["SemenLink"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
