/*
 * Holds a database profile: an Id, a server address and an integer database type.
 */
namespace ValraLin.Data.Db
{

    public class DbProfile
    {
        public DbProfile()
        {
            // Id and ServerAddress start empty rather than null, and DatabaseType defaults to 2.
            this.Id = string.Empty;
            this.ServerAddress = string.Empty;
            this.DatabaseType = 2;
        }

        public DbProfile(string userId, int databaseType)
        {
            this.Id = userId;
            this.ServerAddress = string.Empty;
            this.DatabaseType = databaseType;
        }

        public DbProfile(string userId, string address, int databaseType)
        {
            this.Id = userId;
            this.ServerAddress = address;
            this.DatabaseType = databaseType;
        }

        public string Id { get; set; }
        public string ServerAddress { get; set; }
        public int DatabaseType { get; set; }
    }
}
