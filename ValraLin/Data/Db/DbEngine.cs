using ValraLin.Data.Enums;

namespace ValraLin.Data.Db
{
    /// <summary>The database a profile opens, as its DbProfile.DatabaseType: Access is a local OleDb file.</summary>
    public enum DbEngine
    {
        Sql = DbConnectionType.Sql,
        Access = DbConnectionType.OleDb
    }

    public static class Profiles
    {
        /// <summary>Where a profile's database is kept; Local is the user's own OleDb file.</summary>
        public static class Usage
        {
            public const int Local = DbConnectionType.OleDb;
        }
    }
}
