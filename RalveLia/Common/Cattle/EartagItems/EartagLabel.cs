namespace RalveLia.Common.Cattle.EartagItems
{
    /// <summary>The cattle eartag label of ValraLin under the name these screens use.</summary>
    public class EartagLabel : ValraLin.Cattle.EartagItems.EartagLabel
    {
    }
}
