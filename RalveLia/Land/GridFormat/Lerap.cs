/*
 * Prepares band 0 of a Lerap grid. Dose, nozzle and watercourse-width columns get enum value
 * lists, and CarriedOutBy gets a persons list. LerapDate gets a text editor with a date filter,
 * and the key and buffer-zone columns are right-aligned.
 */
using RalveLia.Common.ValueLists;
using RalveLia.Data.Land.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Land.GridFormat
{
    public static class Lerap
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            main.Columns["Dose"].CreateValueList(SprayDose.ValuePairs());
            main.Columns["SprayerNozzle"].CreateValueList(SprayNozzle.ValuePairs());
            // WatercourseWidth reuses the Watercourse pairs that Field also uses for its
            // Watercourse column.
            main.Columns["WatercourseWidth"].CreateValueList(Watercourse.ValuePairs());
            // The persons list from PersonsValueList.Populate is assigned directly as the
            // ValueList rather than built from value pairs.
            main.Columns["CarriedOutBy"].ValueList = PersonsValueList.Populate();
            var textEditor = new UltraTextEditor();
            main.Columns["LerapDate"].EditorComponent = textEditor;
            main.Columns["LerapDate"].Editor.DataFilter = new DateEditorDataFilter();

            main.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["LerapId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["BufferZone"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
