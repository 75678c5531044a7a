/*
 * Formats band 0 of a soil analysis grid. Agronomist gets a persons value list, and the analysis
 * date gets a text editor with a date filter. The result columns get fixed decimal formats and
 * right alignment.
 */
using RalveLia.Common.ValueLists;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Land.GridFormat
{
    public static class SoilAnalysis
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            // Uses the same persons source as the CarriedOutBy column in Lerap.
            main.Columns["Agronomist"].ValueList = PersonsValueList.Populate();
            var textEditor = new UltraTextEditor();
            main.Columns["SoilAnalysisDate"].EditorComponent = textEditor;
            main.Columns["SoilAnalysisDate"].Editor.DataFilter = new DateEditorDataFilter();
            // pH shows one decimal, so 6.47 displays as 6.5; the Format affects only how the value
            // is displayed.
            main.Columns["Ph"].Format = "#0.0";
            // Nutrient and trace element columns use four decimals with no thousands separator,
            // unlike the area formats, so 1234.5 displays as 1234.5000.
            main.Columns["Nitrogen"].Format = "#0.0000";
            main.Columns["Phosphate"].Format = "#0.0000";
            main.Columns["Potash"].Format = "#0.0000";
            main.Columns["Boron"].Format = "#0.0000";
            main.Columns["Calcium"].Format = "#0.0000";
            main.Columns["Copper"].Format = "#0.0000";
            main.Columns["Chlorine"].Format = "#0.0000";
            main.Columns["Iron"].Format = "#0.0000";
            main.Columns["Magnesium"].Format = "#0.0000";
            main.Columns["Manganese"].Format = "#0.0000";
            main.Columns["Molybdenum"].Format = "#0.0000";
            main.Columns["Sodium"].Format = "#0.0000";
            main.Columns["Sulphur"].Format = "#0.0000";
            main.Columns["Zinc"].Format = "#0.0000";
            // Cost and OrganicMatter use two decimals. Cost is shown as a plain number here, not
            // in the currency format used for harvest prices.
            main.Columns["Cost"].Format = "#0.00";
            main.Columns["OrganicMatter"].Format = "#0.00";

            // Every formatted column is also right-aligned, so a new result column needs both a
            // Format line and an alignment line.
            main.Columns["Ph"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Nitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Phosphate"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Potash"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Boron"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Calcium"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Copper"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Chlorine"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Iron"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Magnesium"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Manganese"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Molybdenum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Sodium"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Sulphur"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Zinc"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Cost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["OrganicMatter"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
