/*
 * Configures the columns of the root band of a crop grid for two screens. Load and Utilisation
 * each start by calling Shared, which sets value lists, number formats, centred alignment and text
 * editors with data filters. Each then adds or replaces settings on the same columns. A later
 * assignment to a column overwrites an earlier one, so Shared must run first for the
 * screen-specific lists and editors to take effect.
 */
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Land.GridFormat.DataFilters;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Grid.DataFilters;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;

namespace RalveLia.Land.GridFormat
{
    public static class Crop
    {
        /// <summary>
        /// Plain crop listing: the shared setup, plus status and crop-type dropdowns built from the
        /// plan status and global crop type pairs, with no extra -1 entry.
        /// </summary>
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];
            Shared(band);

            band.Columns["CropStatus"].CreateValueList(PlanStatus.ValuePairs());
            band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs());
        }

        /// <summary>
        /// Crop utilisation layout. It replaces several settings that Shared made, so it only works
        /// as intended when Shared runs before these lines.
        /// </summary>
        public static void Utilisation(ValraLin.Grid.CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];
            Shared(band);

            // Rebuilds the previous-crop list that Shared made, adding an entry that shows -1 as
            // "(n/a)". The status and crop type lists below show -1 as a blank.
            band.Columns["PreviousCrop"].CreateValueList(Globals.CropTypes.ValuePairs(), new DisplayPair<int>(-1, "(n/a)"));
            band.Columns["CropStatus"].CreateValueList(PlanStatus.ValuePairs(), new DisplayPair<int>(-1, " "));
            band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs(), new DisplayPair<int>(-1, " "));

            var editorDecimalNoZero = new UltraTextEditor();
            band.Columns["CropArea"].EditorComponent = editorDecimalNoZero;
            // Uses a thousands separator and two decimals, so 1234.5 appears as "1,234.50".
            band.Columns["CropArea"].Editor.DataFilter = new DecimalZeroFilter("", "#,##0.00");

            var editorInt32 = new UltraTextEditor();
            // Replaces the editor and "N/A" filter that Shared gave this column with one whose
            // filter text is empty.
            band.Columns["CroppingYear"].EditorComponent = editorInt32;
            band.Columns["CroppingYear"].Editor.DataFilter = new Int32MinusOneFilter("");
            // CropId reuses the same editor component instance as CroppingYear.
            band.Columns["CropId"].EditorComponent = editorInt32;

            var editorArea = new UltraTextEditor();
            band.Columns["CroppableArea"].EditorComponent = editorArea;
            band.Columns["CroppableArea"].Editor.DataFilter = new DecimalMinusOneFilter("", "#,##0.00");

            // Spreadable and sprayable areas share the croppable-area editor component rather than
            // getting their own.
            band.Columns["SpreadableArea"].EditorComponent = editorArea;
            band.Columns["SprayableArea"].EditorComponent = editorArea;
        }

        /// <summary>
        /// Settings common to both layouts. It expects every named column to exist in the band.
        /// </summary>
        private static void Shared(UltraGridBand band)
        {
            band.Columns["DataMode"].CreateValueList(DataMode.ValuePairs());
            band.Columns["GrassManagement"].CreateValueList(GrassManagement.ValuePairs(true));
            band.Columns["PreviousCrop"].CreateValueList(Globals.CropTypes.ValuePairs());
            band.Columns["Genus"].CreateValueList(Genus.ValuePairs());
            band.Columns["CropDiversification"].CreateValueList(CropDiversification.ValuePairs());

            // Applies the same format to each numeric column, so 0.5 shows as "0.50".
            band.Columns["CropArea"].Format = "#,##0.00";
            band.Columns["Sns"].Format = "#,##0.00";
            band.Columns["NitrogenRequirement"].Format = "#,##0.00";
            band.Columns["ExpectedYield"].Format = "#,##0.00";
            band.Columns["FinalYield"].Format = "#,##0.00";

            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["CropId"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["CroppingYear"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["CropArea"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["Sns"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["NitrogenRequirement"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["ExpectedYield"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["GrassCuts"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["FinalYield"].CellAppearance.TextHAlign = HAlign.Center;

            var editorCropDate = new UltraTextEditor();
            band.Columns["CropDate"].EditorComponent = editorCropDate;
            band.Columns["CropDate"].Editor.DataFilter = new DateEditorDataFilter();

            var editorCroppingYear = new UltraTextEditor();
            band.Columns["CroppingYear"].EditorComponent = editorCroppingYear;
            band.Columns["CroppingYear"].Editor.DataFilter = new Int32MinusOneFilter("N/A");

            var editorSns = new UltraTextEditor();
            band.Columns["Sns"].EditorComponent = editorSns;
            band.Columns["Sns"].Editor.DataFilter = new SnsDataFilter();
        }
    }
}
