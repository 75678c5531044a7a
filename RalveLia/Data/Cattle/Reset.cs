using System;
using System.Collections.Generic;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Wipes the cattle records: the table of every cattle factory in the database's list; the
    /// management groups and pens go only when asked for.
    /// </summary>
    public static class Reset
    {
        public static void ResetCattle(bool managementGroups, bool managementPens)
        {
            var kept = new List<Type>();
            if (!managementGroups) kept.Add(typeof(ManagementGroupFactory));
            if (!managementPens) kept.Add(typeof(ManagementPenFactory));
            var tables = RalveLia.Data.Database.FactoryList.Select(name => typeof(Reset).Assembly.GetType(name))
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
