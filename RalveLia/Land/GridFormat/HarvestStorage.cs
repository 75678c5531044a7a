/*
 * Sets up band 0 of a store grid. Three date columns share one UltraTextEditor, a date data filter
 * is added to CleanDate only, and the key, store and year columns are right-aligned.
 */
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Land.GridFormat
{
    public static class HarvestStorage
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            var textEditor = new UltraTextEditor();
            main.Columns["CleanDate"].EditorComponent = textEditor;
            main.Columns["CleanDate"].Editor.DataFilter = new DateEditorDataFilter();
            // InsectDateIn and InsectDateOut reuse the same editor component as CleanDate but set
            // no data filter of their own here.
            main.Columns["InsectDateIn"].EditorComponent = textEditor;
            main.Columns["InsectDateOut"].EditorComponent = textEditor;

            main.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["StoreId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["StoreYear"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
