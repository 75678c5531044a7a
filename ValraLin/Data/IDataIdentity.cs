namespace ValraLin.Data
{
    /// <summary>
    /// What DataFactory needs to write one row: its key and the concurrency stamp kept per table.
    /// </summary>
    public interface IDataIdentity
    {
        int PrimaryKey { get; set; }

        string GetConcurrencyId(string table);

        void SetConcurrencyId(string table, string concurencyId);
    }
}
