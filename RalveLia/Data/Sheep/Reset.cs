using System;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Wipes the sheep records once they are archived: the table of every sheep factory in the
    /// database's list, except the flocks, sheep types and management groups they are kept under.
    /// </summary>
    public static class Reset
    {
        public static void ResetSheep()
        {
            var kept = new[] { typeof(FlockFactory), typeof(SheepTypeFactory), typeof(ManagementGroupFactory) };
            var tables = Database.FactoryList.Select(name => typeof(Reset).Assembly.GetType(name))
                .Where(type => type != null && type.Namespace == typeof(Reset).Namespace && !type.IsAbstract && !kept.Contains(type))
                .Select(type => type.GetProperty("DbTableName")?.GetValue(Activator.CreateInstance(type, true)) as string)
                .Where(table => !string.IsNullOrEmpty(table)).Distinct().ToList();

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();
                foreach (var table in tables)
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = $"DELETE FROM [{table}]";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
