namespace RalveLia.Stock
{
    /// <summary>
    /// Load types of the embryo screen, as the menu numbers them: 0 all, 1 available, 2 used.
    /// </summary>
    public static class ShowAs
    {
        public const int All = 0;
        public const int Available = 1;
        public const int Used = 2;
    }
}

namespace RalveLia.Stock.SeedItems.Enums
{
    /// <summary>
    /// Load types of the stock screens, as the menu numbers them (MenuSections.Stock_LoadArgs); named as frmSeed names them.
    /// </summary>
    public static class DefaultLoadTypes
    {
        public const int All = 0;
        public const int Available = 1;
        public const int Empty = 2;
        public const int Expired = 3;
    }

    /// <summary>Batch codes of the stock screens.</summary>
    public static class BatchTypes
    {
        public const int Seed = RalveLia.Data.Common.Enums.BatchType.StockSeed;
    }
}

namespace RalveLia.Stock.SprayItems
{
    /// <summary>Severities as the spray dialogs name them: High stops a save, Medium warns.</summary>
    public static class Priority
    {
        public const int High = ValraLin.Data.Validation.Severity.Error;
        public const int Medium = ValraLin.Data.Validation.Severity.Warning;
    }
}

namespace RalveLia.Stock
{
    /// <summary>Severities as the feed and fertiliser pages name them.</summary>
    public static class ValidationType
    {
        public const int Error = ValraLin.Data.Validation.Severity.Error;
        public const int WARNING = ValraLin.Data.Validation.Severity.Warning;
    }
}

namespace RalveLia.Stock
{
    /// <summary>Unit codes as extension calls, as the medicine panel makes them; see Units.</summary>
    internal static class UnitExtensions
    {
        public static decimal Convert(this int from, decimal value, int to) => ValraLin.Data.Units.Convert(from, value, to);
        public static System.Collections.Generic.List<int> CompatibleTypes(this int unit) => ValraLin.Data.Units.CompatibleTypes(unit);
        public static bool IsCompatible(this int unitA, int unitB) => ValraLin.Data.Units.IsCompatible(unitA, unitB);
    }
}
