/*
 * Scans every type in the assembly that holds Location and pairs each with a type named after it
 * plus "Factory" whose public instance DbTableName gives the table. For each such table it acts on
 * public properties declared on the type that carry the given attribute type. Merge and Replace
 * rewrite matching column values with UPDATE statements, and InUse counts matching rows and stops
 * at the first table that has any. All three run inside Execute.DbExecute with the shared
 * Connection.DbConnection, and they build the SQL as text from table, column and integer values.
 */
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;

using ValraLin.Data.Db;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace RalveLia.Data.Contacts
{
    public class ContactTools
    {
        public static void Merge(Type attributeType, int master, List<int> slaves)
        {
            Execute.DbExecute(() =>
            {
                foreach (var type in Assembly.GetAssembly(typeof(Location)).GetTypes())
                {
                    // Type.GetType gets the type's full name plus "Factory" with no assembly name,
                    // so it finds only a factory in the same namespace, in this assembly or
                    // mscorlib. Otherwise it returns null and the type is skipped.
                    var factoryType = Type.GetType($"{type}Factory");
                    if (factoryType == null) continue;

                    var tableProperty = factoryType.GetProperty("DbTableName", BindingFlags.Public | BindingFlags.Instance);
                    if (tableProperty == null) continue;

                    // A new factory instance is created only to read the table name, which needs a
                    // public parameterless constructor on the factory.
                    var value = tableProperty.GetValue(Activator.CreateInstance(factoryType), null);
                    if (value == null) continue;

                    string table = value.ToString();
                    // DeclaredOnly leaves out inherited properties, so marked columns declared on
                    // a base class are not touched for this table.
                    foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (Attribute.IsDefined(property, attributeType))
                        {
                            using (var command = Connection.DbConnection.CreateCommand())
                            {
                                // Example: table "Sale", property "BuyerId", master 5 and slaves
                                // [7, 9] give UPDATE [Sale] SET [Sale].[BuyerId] = 5 WHERE
                                // [Sale].[BuyerId] IN (7,9).
                                command.CommandText = $"UPDATE [{table}] SET [{table}].[{property.Name}] = {master} WHERE [{table}].[{property.Name}] IN ({string.Join(",", slaves)})";
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }, Connection.DbConnection);
        }

        public static void Replace(Type attributeType, int original, int replacement)
        {
            Execute.DbExecute(() =>
            {
                foreach (var type in Assembly.GetAssembly(typeof(Location)).GetTypes())
                {
                    var factoryType = Type.GetType($"{type}Factory");
                    if (factoryType == null) continue;

                    var tableProperty = factoryType.GetProperty("DbTableName", BindingFlags.Public | BindingFlags.Instance);
                    if (tableProperty == null) continue;

                    var value = tableProperty.GetValue(Activator.CreateInstance(factoryType), null);
                    if (value == null) continue;

                    string table = value.ToString();
                    foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (Attribute.IsDefined(property, attributeType))
                        {
                            using (var command = Connection.DbConnection.CreateCommand())
                            {
                                // Example: original 7 and replacement 5 turn every 7 in each
                                // marked column into 5 and leave other values alone.
                                command.CommandText = $"UPDATE [{table}] SET [{table}].[{property.Name}] = {replacement} WHERE [{table}].[{property.Name}] = {original}";
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }, Connection.DbConnection);
        }

        public static bool InUse(Type attributeType, int locationId)
        {
            return Execute.DbExecute(() =>
            {
                foreach (var type in Assembly.GetAssembly(typeof(Location)).GetTypes())
                {
                    var properties = new List<string>();

                    var factoryType = Type.GetType($"{type}Factory");
                    if (factoryType == null) continue;

                    var tableProperty = factoryType.GetProperty("DbTableName", BindingFlags.Public | BindingFlags.Instance);
                    if (tableProperty == null) continue;

                    foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (Attribute.IsDefined(property, attributeType))
                        {
                            properties.Add(property.Name);
                        }
                    }

                    // Tables with no marked column are skipped before any factory instance is
                    // created.
                    if (properties.Count == 0) continue;

                    object value = tableProperty.GetValue(Activator.CreateInstance(factoryType), null);
                    if (value == null) continue;

                    string table = value.ToString();
                    using (var command = Connection.DbConnection.CreateCommand())
                    {
                        var where = new List<string>();
                        foreach (var property in properties)
                        {
                            where.Add($"[{table}].[{property}] = {locationId}");
                        }

                        // One OR clause is made per marked column. Columns A and B with id 3 give
                        // WHERE [T].[A] = 3 OR [T].[B] = 3.
                        command.CommandText = "SELECT COUNT(1) FROM [" + table + "] WHERE " + string.Join(" OR ", where);
                        var result = command.ExecuteScalar();
                        // ExecuteScalar returns an object, and only a boxed Int32 above zero
                        // counts as in use.
                        if (result is int && (int)result > 0)
                        {
                            // Returning here ends the scan, so later tables are never queried once
                            // one match is found.
                            return true;
                        }
                    }
                }
                return false;
            }, Connection.DbConnection);
        }
    }
}
