namespace ValraLin.Data.Enums
{
    /// <summary>
    /// The database type codes DbConnectionType.GetDatabaseType returns, by database name.
    /// </summary>
    public static class DbDataBaseType
    {
        public const int MsSql = DbConnectionType.Sql;
    }
}
