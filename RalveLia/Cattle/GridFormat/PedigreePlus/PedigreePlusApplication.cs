/*
 * Formats the top band of a PedigreePlus application grid. Status and registration type codes get
 * value lists, and the sent date uses a text editor with a date-and-time data filter. The
 * application and official ids are right-aligned. Unlike the Abri and Grassroots formatters, this
 * one sets up no society column.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.WebServices.PedigreePlus.Enums;

using RalveLia.Data.Cattle.Enums;
using ValraLin.Grid;

namespace RalveLia.Cattle.GridFormat.PedigreePlus
{
    public static class PedigreePlusApplication
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            Band.Columns["ApplicationStatus"].CreateValueList(PedigreePlusApplicationStatus.ValuePairs());
            Band.Columns["RegistrationType"].CreateValueList(BreedSocietyRegistrationType.ValuePairs(true));

            var dateTimeEditor = new UltraTextEditor();
            Band.Columns["DateSent"].EditorComponent = dateTimeEditor;
            Band.Columns["DateSent"].Editor.DataFilter = new DateTimeEditorDataFilter();
             
            Band.Columns["PedigreePlusApplicationId"].CellAppearance.TextHAlign = HAlign.Right; 
            Band.Columns["OfficialId"].CellAppearance.TextHAlign = HAlign.Right; 
        }
    }
}
