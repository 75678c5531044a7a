using ValraLin.Grid;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column formatting for the Performance Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Performance
    {
        /// <summary>
        /// Applies the format settings, alignment, editors and rendering for cell output
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            // Only the top band is configured.
            var band = grid.DisplayLayout.Bands[0];

            // Alignment
            band.Columns["TotalLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // These columns are centred only. No format is set, so they show their default text.
            band.Columns["QtyLive"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["QtyDied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["QtyMale"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["QtyFemale"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["LambingGrade"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["AvgWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // BreedingYear is centred like the counts but has no format string.
            band.Columns["BreedingYear"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Formatting
            band.Columns["AvgWeight"].Format = "#,##0.00";
        }
    }
}
