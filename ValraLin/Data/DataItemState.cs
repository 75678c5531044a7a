namespace ValraLin.Data
{
    /// <summary>DataItem.State values, as the listings compare them.</summary>
    public static class DataItemState
    {
        public const int New = (int)DataStates.New;

        /// <summary>A saved item changed since it was loaded.</summary>
        public const int Edited = (int)DataStates.Modified;
    }
}
