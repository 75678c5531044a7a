/*
 * Sets up the top band of an Abri weight grid in one stateless pass. Society and status codes show
 * through value lists, the submission date gets a date-and-time data filter, and the two id
 * columns are right-aligned.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.WebServices.Abri.Enums;

using RalveLia.Data.Cattle.Enums;
using ValraLin.Grid;

namespace RalveLia.Cattle.GridFormat.Abri
{
    public static class AbriWeight
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            Band.Columns["Society"].CreateValueList(BreedSociety.ValuePairs());
            Band.Columns["ApplicationStatus"].CreateValueList(AbriApplicationStatus.ValuePairs());

            var dateTimeEditor = new UltraTextEditor();
            Band.Columns["SubmissionDate"].EditorComponent = dateTimeEditor;
            Band.Columns["SubmissionDate"].Editor.DataFilter = new DateTimeEditorDataFilter();

            Band.Columns["AbriWeightId"].CellAppearance.TextHAlign = HAlign.Right; 
            Band.Columns["MessageId"].CellAppearance.TextHAlign = HAlign.Right; 
        }
    }
}
