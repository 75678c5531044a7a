/*
 * Copies database tables from an OLE DB source to a SQL Server destination and prepares blank OLE
 * DB files. OleDbToSql first gathers the source data into one DataSet: copies of the first table
 * from two raw loaders, whatever BatchFactory adds, and one table per type named in
 * Database.FactoryList, all read over a single open connection. It then empties DbSetting at the
 * destination and bulk copies each DataSet table into the destination table of the same name.
 * StatusChanged reports the read phase and the write phase. CreateBlank builds a new .mdb under a
 * temporary profile id, and the RemoveConstraints methods drop relationships from fixed file
 * paths.
 */
using ValraLin.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Linq;
using System.IO;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Data.Migration
{
	public class DataCopy
	{
		public event StringEventHandler StatusChanged;
		protected void OnStatusChanged(string status)
		{
			// With no subscribers the null-conditional call does nothing, so status reporting is
			// optional for callers.
			StatusChanged?.Invoke(this, new StringEventArgs(status));
		}

		public void OleDbToSql(DbProfile source, DbProfile destination)
		{
			var ds = new DataSet();

			OnStatusChanged("Reading Source Data");
			// Copy is needed because a DataTable can belong to only one DataSet, and the loaded
			// table already belongs to the DataSet its loader returned.
			ds.Tables.Add(global::RalveLia.Data.Business.Identity.LoadRawData(source).Tables[0].Copy());
			ds.Tables.Add(global::RalveLia.Data.Update.TaskChecker.LoadRawData(source).Tables[0].Copy());

			using (var conn = (OleDbConnection)global::RalveLia.Data.Db.Farm.Connection.CreateConnection(source).InnerConnection())
			{
				conn.Open();
				BatchFactory.LoadRawData(ds, conn);

                // Each entry is a type name resolved with Type.GetType, and its table name and
                // column list are read by reflection from a new instance; for example, columns
                // NoteId and AnimalEartag give "SELECT [NoteId],[AnimalEartag] FROM
                // [PortalCattleNote]".
                foreach (var factoryType in Database.FactoryList)
                {
                    var type = Type.GetType(factoryType);
                    var inst = Activator.CreateInstance(type);
                    string tableName = (string)type.GetProperty("DbTableName").GetValue(inst);
                    string[] columns = (string[])type.GetProperty("DbSelectColumns").GetValue(inst);
                    string columnsCsv = string.Join(",", columns.Select(item => $"[{item}]"));
                    using (var adapter = new OleDbDataAdapter($"SELECT {columnsCsv} FROM [{tableName}]", conn))
                    {
                        // Filling under tableName names the DataTable after the source table, and
                        // that name becomes the bulk copy destination below.
                        adapter.Fill(ds, tableName);
                    }
                }



            }

            OnStatusChanged("Writing Data");
			using (var conn = (SqlConnection)global::RalveLia.Data.Db.Farm.Connection.CreateConnection(destination).InnerConnection())
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					// Only DbSetting is emptied first; every other destination table just receives
					// the copied rows on top of what it holds.
					cmd.CommandText = "DELETE FROM [DbSetting]";
					cmd.ExecuteNonQuery();
				}
				foreach (DataTable table in ds.Tables)
				{
					// KeepIdentity writes the source key values instead of letting the server
					// assign new identity values, so rows that refer to each other by key still
					// match after the copy.
					using (var sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, null))
					{ 
						sqlBulkCopy.DestinationTableName = table.TableName;
						foreach (DataColumn column in table.Columns)
						{
							// Columns are mapped by name, so the destination column order does not
							// matter, but each source column name must exist in the destination
							// table or WriteToServer throws.
							sqlBulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
						}
						// Rows go to the server in batches of 10,000, and each bulk copy operation
						// may take up to 120 seconds.
						sqlBulkCopy.BatchSize = 10000;
						sqlBulkCopy.BulkCopyTimeout = 120;
						sqlBulkCopy.DestinationTableName = table.TableName;
						sqlBulkCopy.WriteToServer(table);
						sqlBulkCopy.Close();
					}
				}
			}
		}

		public void SqlToOleDb(DbProfile source, DbProfile destination)
		{
		}

		public void CreateBlank()
		{
			// The profile id is swapped so that the .mdb file name and Database.Build both run
			// while the id is "NEWER", and the saved id is put back afterwards.
			var saveId = Globals.Profile.Id;
			Globals.Profile.Id = "NEWER";
			PhsIO.CreateMdb(Path.Combine(@Settings.Application.DataDirectory, string.Format("{0}.mdb", Globals.Profile.Id)));

			Database.Build();
			Globals.Profile.Id = saveId;
		}

		public void RemoveConstraints()
		{
			// Works on the file named in the connection string rather than on the current profile.
			using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='S:\\BLANK\\NEWEST.mdb';OLE DB Services=-4"))
			{
				con.Open();
				// The foreign key schema can list a key once per column, so repeat drops of a key
				// already removed fail; the empty catch lets the loop carry on with the remaining
				// keys.
				foreach (DataRow row in con.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, null).Rows)
				{
					try
					{
						using (var cmd = con.CreateCommand())
						{
							cmd.CommandText = "ALTER TABLE [" + row["FK_TABLE_NAME"] + "] DROP CONSTRAINT " + row["FK_NAME"];
							cmd.ExecuteNonQuery();
						}
					}
					catch
					{
					}
				}
			}
		}

		public void RemoveConstraints2()
		{
			using (var conn = new PhsConnection(new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='S:\\BLANK\\NEWER.mdb';OLE DB Services=-4")))
			{
				conn.Open();
				// Relationships are collected first and dropped afterward, so the system table is
				// not read while it is being changed. A relationship spanning several columns is
				// kept once.
				var dict = new System.Collections.Generic.Dictionary<string, string>();
				using (var cmd = conn.CreateCommand())
				{
					cmd.CommandText = "SELECT szRelationship, szObject FROM Msysrelationships";
					using (var reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							dict[(string)reader["szRelationship"]] = (string)reader["szObject"];
						}
					}
				}
				foreach (var item in dict)
				{
					using (var cmd = conn.CreateCommand())
					{
						// The key is the relationship name and the value is the table that holds
						// the constraint, which is the table the ALTER TABLE must target.
						cmd.CommandText = "ALTER TABLE [" + item.Value + "] DROP CONSTRAINT " + item.Key;
						cmd.ExecuteNonQuery();
					}
				}
			}
		}
	}
}
