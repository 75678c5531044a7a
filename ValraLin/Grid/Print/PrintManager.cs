/*
 * Builds an rptGrid report from an UltraGrid and print settings, passing only the visible columns
 * of the grid's first band.
 */
using GrapeCity.ActiveReports;
using Infragistics.Win.UltraWinGrid;
using System.Linq;

namespace ValraLin.Grid.Print
{
    public static class PrintManager
    {
        /// <summary>
        /// Match A4 paper in inches, portrait and landscape.
        /// </summary>
        public const float PortraitWidth = 8.27F;
        public const float LandscapeWidth = 11.69F;

        public static rptGrid Report(UltraGrid grid, PrintSettings settings)
        {
            // Columns from child bands are never included.
            return new rptGrid(grid, settings, grid.DisplayLayout.Bands[0].Columns.OfType<UltraGridColumn>().Where(item => !(item.Hidden)).ToList());
        }
    }
}
