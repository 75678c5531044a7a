namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// The chart types of the console weight graph (optWeightGraph.Settings.ChartType); 1, the
    /// default, draws columns and any other value a line.
    /// </summary>
    public static class OptionWeightGraphChartType
    {
        public const int LineGraph = 0;
        public const int ColumnChart = 1;
    }
}
