namespace RalveLia.Cattle.TradeItems
{
    /// <summary>A value that occurs more than once in a list, and how many times it occurs.</summary>
    public class Duplicate<TKey, TCount>
    {
        public Duplicate(TKey key, TCount count)
        {
            Key = key;
            Count = count;
        }

        public TKey Key { get; }

        public TCount Count { get; }
    }
}
