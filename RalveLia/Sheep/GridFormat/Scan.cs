using ValraLin.Grid;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column alignment formatting for the Scan Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Scan
    {
        /// <summary>
        /// Alignment of the column.
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            // Only the top band is configured.
            var band = grid.DisplayLayout.Bands[0];
            // Centring is the only setting applied in this grid.
            band.Columns["QtyScanned"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
