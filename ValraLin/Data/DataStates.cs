namespace ValraLin.Data
{
    /// <summary>
    /// The save state DataItem.State reports, which picks the Db call that Update makes.
    /// </summary>
    public enum DataStates
    {
        Unchanged,
        New,
        Modified,
        Deleted
    }
}
