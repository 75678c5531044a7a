namespace RalveLia.Data.Enums
{
    /// <summary>
    /// The database a profile opens (DbProfile.DatabaseType): a server reached over the network (1)
    /// or the local stand-alone database (2, the default), which an archive (Text) also is.
    /// </summary>
    public static class DbType
    {
        public const int Remote = ValraLin.Data.Enums.DbConnectionType.Sql;
        public const int StandAlone = ValraLin.Data.Enums.DbConnectionType.OleDb;
        public const int Text = StandAlone;
    }

    /// <summary>The PedigreePlus application status codes under the name the breed society screens use.</summary>
    public class PedigreePlusApplicationEnum : WebServices.PedigreePlus.Enums.PedigreePlusApplicationStatus { }
}
