/*
 * Configures an Infragistics grid layout to show imported CSV read items. Boolean flags choose
 * which optional columns may appear, and each chosen column is kept only when at least one read
 * item has a non-default value for it. The visible columns are put in order starting with EarTag,
 * and optional Find and Remove button columns go at the end. Widths, captions, formats and
 * alignment are then set, and the grid is made view-only.
 */
using System.Collections.Generic;
using System.Linq;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using ValraLin.Data.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Sheep.CsvItems
{
    /// <summary>
    /// The flags are meant to be set before GridLayout is called, which reads them once per layout.
    /// </summary>
    public class ImportCsvColumns
    {

        #region Properties

        public bool Weight { get; set; }
        public bool ScanQty { get; set; }
        public bool Score { get; set; }
        public bool SprayNumber { get; set; }
        public bool ManagementTag { get; set; }
        public bool Breed { get; set; }
        public bool DateOfBirth { get; set; }
        public bool Gender { get; set; }
        public bool Sire { get; set; }
        public bool GeneticDam { get; set; }
        public bool Colour { get; set; }

        public bool QtyLive { get; set; }
        public bool QtyDead { get; set; }

        public bool Notes { get; set; }

        /// <summary>
        /// By default no Find column is added, but a Remove column is.
        /// </summary>
        public bool FindButton { get; set; } = false;
        public bool RemoveButton { get; set; } = true;

        #endregion


        /// <summary>
        /// Only the first band is configured. If readItems is null, the LINQ Any calls throw as
        /// soon as an optional flag is set.
        /// </summary>
        public void GridLayout(UltraGridLayout layout, List<ReadItem> readItems)
        {

            UltraGridBand band = layout.Bands[0];

            // Each button column is added here, and its name is listed later in the method under
            // the same flag, so the name only appears once the column exists.
            if (FindButton)
            {
                band.AddColumnFind();
            }

            if (RemoveButton)
            {
                band.AddColumnRemove();
            }

            // EarTag is always shown first. With an empty readItems list, every Any check fails,
            // so only EarTag and the enabled buttons remain.
            List<string> columnNames = new List<string>();
            columnNames.Add("EarTag");

            if (Weight)
            {
                // The flag alone is not enough. With weights 0 and 12.5 the column is shown, but
                // with all weights 0 it is left out.
                if (readItems.Any(item => item.Weight > 0.0M))
                {
                    columnNames.Add("Weight");
                }
            }

            if (ScanQty)
            {
                if (readItems.Any(item => item.QtyScanned > 0.0M))
                {
                    columnNames.Add("QtyScanned");
                }
            }

            if (Score)
            {
                if (readItems.Any(item => item.Score > 0.0M))
                {
                    columnNames.Add("Score");
                }
            }

            if (SprayNumber)
            {
                if (readItems.Any(item => !item.SprayNumber.Empty()))
                {
                    columnNames.Add("SprayNumber");
                }
            }

            if (ManagementTag)
            {
                if (readItems.Any(item => !item.MTag.Empty()))
                {
                    columnNames.Add("MTag");
                }
            }

            if (Breed)
            {
                if (readItems.Any(item => !item.Breed.Empty()))
                {
                    columnNames.Add("Breed");
                }
            }

            if (DateOfBirth)
            {
                // A date of birth counts as present when it is not null.
                if (readItems.Any(item => item.DateOfBirth != null))
                {
                    columnNames.Add("DateOfBirth");
                }
            }

            if (Gender)
            {
                // A gender value of 0 is treated as unset.
                if (readItems.Any(item => item.Gender != 0))
                {
                    columnNames.Add("Gender");
                }
            }

            if (Sire)
            {
                if (readItems.Any(item => !item.Sire.Empty()))
                {
                    columnNames.Add("Sire");
                }
            }

            if (GeneticDam)
            {
                if (readItems.Any(item => !item.GeneticDam.Empty()))
                {
                    columnNames.Add("GeneticDam");
                }
            }

            // Colour
            if (Colour)
            {
                if (readItems.Any(item => !item.Colour.Empty()))
                {
                    columnNames.Add("Colour");
                }
            }

            // Qty Live
            if (QtyLive)
            {
                // The QtyLive and QtyDead flags control the QtyBorn and UntaggedDead columns.
                if (readItems.Any(item => item.QtyBorn > 0))
                {
                    columnNames.Add("QtyBorn");
                }
            }

            // Qty Dead
            if (QtyDead)
            {
                if (readItems.Any(item => item.UntaggedDead > 0))
                {
                    columnNames.Add("UntaggedDead");
                }
            }
            
            // The buttons come after every data column.
            if (FindButton)
            {
                columnNames.Add("Find");
            }

            if (RemoveButton)
            {
                columnNames.Add("Remove");
            }

            // The array order is the order the columns are shown in.
            band.ColumnsShowInOrder(columnNames.ToArray());

            // These settings look up each column by key, whether or not it was chosen for display
            // above.
            band.Columns["EarTag"].MinWidth = 130;
            band.Columns["Sire"].MinWidth = 130;
            band.Columns["GeneticDam"].MinWidth = 130;
            band.Columns["Colour"].MinWidth = 100;
            
            band.Columns["Weight"].StaticWidth(70);
            band.Columns["QtyScanned"].StaticWidth(70);
            band.Columns["Score"].StaticWidth(70);
            band.Columns["SprayNumber"].StaticWidth(80);
            band.Columns["MTag"].StaticWidth(80);
            band.Columns["Breed"].StaticWidth(100);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["Gender"].StaticWidth(70);
            // The gender column shows values from PhsSex.ValuePairs instead of raw numbers.
            band.Columns["Gender"].CreateValueList(PhsSex.ValuePairs(true), null);

            band.Columns["EarTag"].Header.Caption = "Eartag";
            band.Columns["SprayNumber"].Header.Caption = "Spray Num";
            band.Columns["DateOfBirth"].Header.Caption = "DOB";
            band.Columns["GeneticDam"].Header.Caption = "Genetic Dam";
            band.Columns["QtyBorn"].Header.Caption = "Qty (Live)";
            band.Columns["UntaggedDead"].Header.Caption = "Qty (Dead)";

            // For example, 1234.5 displays as "1,234.50", and a score of 7 displays as "7.0".
            band.Columns["Weight"].Format = "#,##0.00";
            band.Columns["Score"].Format = "#0.0";
            band.Columns["DateOfBirth"].Format = "dd/MM/yyyy";
            
            band.CellAppearance(HAlign.Right,"Weight", "QtyScanned", "Score", "TbAvian", "TbBovine", "QtyBorn", "UntaggedDead");
            
            // The ordered columns are resized to fit the grid width, and the grid shows only the
            // first band.
            band.ViewOnly();
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.MaxBandDepth = 1;
            layout.ViewStyle = ViewStyle.SingleBand;
        }

    }
}
