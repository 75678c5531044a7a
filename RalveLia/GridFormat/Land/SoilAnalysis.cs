/*
 * Sets up a grid's first band. The Agronomist column takes its value list from
 * PersonsValueList.Populate(), and SoilAnalysisDate is edited through an UltraTextEditor carrying
 * a DateEditorDataFilter. The numeric columns get fixed-decimal formats and right alignment,
 * grouped by precision: Ph at one decimal, the fourteen element columns at four, and Cost and
 * OrganicMatter at two.
 */
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.GridFormat.Land
{
    public static class SoilAnalysis
    {
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            //get band
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            
            //set value lists
            band.Columns["Agronomist"].ValueList = PersonsValueList.Populate();

            //set filters
            UltraTextEditor editor = new UltraTextEditor();
            band.Columns["SoilAnalysisDate"].EditorComponent = editor;
            // The filter is attached through the column's Editor after EditorComponent is
            // assigned, so it sits on the new UltraTextEditor's editor.
            band.Columns["SoilAnalysisDate"].Editor.DataFilter = new DateEditorDataFilter();

            //set formats
            band.Columns["Ph"].Format = "#0.0";
            // Four decimal places pad short values, so 0.25 shows as "0.2500". None of these
            // formats use a thousands separator.
            band.Columns["Nitrogen"].Format = "#0.0000";
            band.Columns["Phosphate"].Format = "#0.0000";
            band.Columns["Potash"].Format = "#0.0000";
            band.Columns["Boron"].Format = "#0.0000";
            band.Columns["Calcium"].Format = "#0.0000";
            band.Columns["Copper"].Format = "#0.0000";
            band.Columns["Chlorine"].Format = "#0.0000";
            band.Columns["Iron"].Format = "#0.0000";
            band.Columns["Magnesium"].Format = "#0.0000";
            band.Columns["Manganese"].Format = "#0.0000";
            band.Columns["Molybdenum"].Format = "#0.0000";
            band.Columns["Sodium"].Format = "#0.0000";
            band.Columns["Sulphur"].Format = "#0.0000";
            band.Columns["Zinc"].Format = "#0.0000";
            band.Columns["Cost"].Format = "#0.00";
            band.Columns["OrganicMatter"].Format = "#0.00";

            //set alignments
            band.Columns["Ph"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Nitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Phosphate"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Potash"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Boron"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Calcium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Copper"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Chlorine"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Iron"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Magnesium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Manganese"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Molybdenum"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Sodium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Sulphur"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Zinc"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Cost"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["OrganicMatter"].CellAppearance.TextHAlign = HAlign.Right;
        }
    }
}
