using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column numberic formatting for the Bcs Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Bcs
    {
        /// <summary>
        /// Formats required columns for the Bcs grid.
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            // Only the top band is configured here.
            var band = grid.DisplayLayout.Bands[0];
            // Formatting
            band.Columns["Score"].Format = "#0.00";
            // Alignment
            band.Columns["Score"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
