namespace ValraLin.Data.Enumerations
{
    /// <summary>
    /// The kinds of farm database a profile names: a shared back-office server (the SQL type) or a
    /// single user's own database (the profile default).
    /// </summary>
    public static class DbConnectionType
    {
        public const int BackOffice = ValraLin.Data.Enums.DbConnectionType.Sql;
        public const int IndivdualAccess = ValraLin.Data.Enums.DbConnectionType.OleDb;
    }
}
