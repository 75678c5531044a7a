/*
 * Builds a Visual FoxPro OLE DB connection string, doubling single quotes in the path so the
 * quoted Data Source value stays intact.
 */
namespace RalveLia.Importer.JalleVo
{
    public class JalleVoConnectionString
    {
        public static string CreateConnectionString(string databasePath)
        { 
            const string baseConnectionString = "Provider=VFPOLEDB.1;Data Source='OurPath'";
            return baseConnectionString.Replace("OurPath", databasePath.Replace("'", "''"));            
        } 
    }
} 
