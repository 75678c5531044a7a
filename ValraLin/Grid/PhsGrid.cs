namespace ValraLin.Grid
{
    /// <summary>PhsGrid is the older name of CyvirenGrid, kept for the screens that use it.</summary>
    public class PhsGrid : CyvirenGrid
    {
    }

    /// <summary>PhsEditGrid is the older name of CyvirenEditGrid, kept for the screens that use it.</summary>
    public class PhsEditGrid : CyvirenEditGrid
    {
    }
}
