/*
 * Formats the top band of a Grassroots application grid in one stateless pass. Society,
 * registration type and status codes get value lists, and the submission date uses a text editor
 * with a date-and-time data filter. The Grassroots and message ids are right-aligned.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Grassroots.Enums;
using ValraLin.Grid;

namespace RalveLia.Cattle.GridFormat.Grassroots
{
    public static class GrassrootsApplication
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            Band.Columns["Society"].CreateValueList(BreedSociety.ValuePairs());
            Band.Columns["RegistrationType"].CreateValueList(BreedSocietyRegistrationType.ValuePairs(true));
            Band.Columns["ApplicationStatus"].CreateValueList(GrassrootsApplicationStatus.ValuePairs());

            var dateTimeEditor = new UltraTextEditor();
            Band.Columns["SubmissionDate"].EditorComponent = dateTimeEditor;
            // The filter goes on after EditorComponent, because the column's Editor only reflects
            // the new component once it is set.
            Band.Columns["SubmissionDate"].Editor.DataFilter = new DateTimeEditorDataFilter();

            Band.Columns["GrassrootsId"].CellAppearance.TextHAlign = HAlign.Right; 
            Band.Columns["MessageId"].CellAppearance.TextHAlign = HAlign.Right;
        }
    }
}
