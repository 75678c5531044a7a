using RalveLia.Data.Sheep.Enums;
using ValraLin;
using ValraLin.Grid;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Value list of the Special Retag Type
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Retag
    {
        /// <summary>
        /// Formats the grid
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            // Only the top band is configured.
            var band = grid.DisplayLayout.Bands[0];
            // Formatting
            band.Columns["RetagMode"]
                .CreateValueList(RetagModeHelper.ValuePairs(true, true));
        }
    }
}
