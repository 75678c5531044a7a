/*
 * Formats the top band of an Abri application grid in one pass that keeps no state. Coded columns
 * get value lists built from their enums, and the submission date gets a text editor with a
 * date-and-time data filter. The id, message and pelvic columns are right-aligned. Every key used
 * here must already be a column of the bound data when it runs.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.WebServices.Abri.Enums;
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.GridFormat.Abri
{
    public static class AbriApplication
    {
        public static void Load(PhsGrid grid)
        {
            // Only the top band is configured, so any child bands keep their default layout.
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            Band.Columns["Society"].CreateValueList(BreedSociety.ValuePairs());
            Band.Columns["RegistrationType"].CreateValueList(BreedSocietyRegistrationType.ValuePairs(true));
            Band.Columns["ApplicationStatus"].CreateValueList(AbriApplicationStatus.ValuePairs());
            Band.Columns["AbriDnaTestType"].CreateValueList(AbriDnaTestType.AllValuePairs());
            Band.Columns["AbriCaesareanType"].CreateValueList(AbriCaesareanType.ValuePairs(true));

            var dateTimeEditor = new UltraTextEditor();
            Band.Columns["SubmissionDate"].EditorComponent = dateTimeEditor;
            // EditorComponent has to be set first, because the filter is attached through the
            // column's Editor, which then comes from that component.
            Band.Columns["SubmissionDate"].Editor.DataFilter = new DateTimeEditorDataFilter();

            Band.Columns["AbriId"].CellAppearance.TextHAlign = HAlign.Right; 
            Band.Columns["MessageId"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["AbriPelvicA"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["AbriPelvicB"].CellAppearance.TextHAlign = HAlign.Right;
        }
    }
}
