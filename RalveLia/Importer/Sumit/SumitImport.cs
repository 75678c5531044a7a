using System;
using System.Collections.Generic;
using RalveLia.Data.Cattle;

namespace RalveLia.Importer.Sumit
{
    /// <summary>
    /// The Sum-IT import: reads the backup's SQL Server Compact database (.sdf) and lists the
    /// cattle it imported in CattleList for the re-sync that follows. The source holds no reader
    /// for the Sum-IT tables, so Run reports that the database cannot be read.
    /// </summary>
    public class SumitImport : BaseImporter
    {
        public List<Animal> CattleList { get; } = new List<Animal>();

        public void Run(string databasePath)
        {
            OnReportStatus("Opening Sum-IT Database");
            throw new NotSupportedException("The Sum-IT database " + System.IO.Path.GetFileName(databasePath) + " cannot be read: its tables are not known to this version.");
        }
    }
}
