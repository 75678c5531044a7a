/*
 * Collects schema changes as an ordered list of command records and runs them against a connection
 * later. Each Add, Drop or Rename method only appends a CyvirenDbCommand, and nothing touches the
 * database until Execute is called. Execute picks a path from the connection's database type. Type
 * 1 renders the whole list into one script through MsSqlQuery and runs it as a single command. Any
 * other type hands each record in turn to OleDbAction. Both paths walk Commands in insertion
 * order, so a table must be added before any column, key or index that refers to it.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using ValraLin.Data.Db.MsSql;
using ValraLin.Data.Db.OleDb;
using ValraLin.Data.Enums;

namespace ValraLin.Data.Db.CyvirenDb
{
	public class CyvirenDbBuilder
	{
		public CyvirenDbBuilder()
		{
			this.Commands = new List<CyvirenDbCommand>();
		}

		/// <summary>
		/// The property is get-only, but the list itself is mutable, so callers may also add,
		/// remove or reorder entries before Execute. The list is never cleared, so executing twice
		/// reruns every entry.
		/// </summary>
		public List<CyvirenDbCommand> Commands { get; }

		public void AddCommand(CyvirenDbCommand command)
		{
			this.Commands.Add(command);
		}

		public void RunCommand(string commandtext)
		{
			// On the MsSql path the text goes into the script unchanged, followed by a line break.
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.RunCommand, CustomCommand = commandtext });
		}

		public void AddTable(string tableName, List<CyvirenDbColumn> columns)
		{
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.AddTable, Table = CyvirenDbTable.CreateTable(tableName, columns) });
		}

		public void DropTable(string tableName)
		{
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.DropTable, Table = CyvirenDbTable.CreateTable(tableName) });
		}

		public void RenameTable(string originalName, string newName)
		{
			// Table carries the new name and OriginalTable the current one; the column fields stay
			// null.
			this.Commands.Add(new CyvirenDbCommand
			{
				CommandType = CyvirenDbCommandType.RenameTable,
				Table = CyvirenDbTable.CreateTable(newName),
				OriginalTable = CyvirenDbTable.CreateTable(originalName)
			});
		}

		public void AddColumn(string tableName, CyvirenDbColumn column)
		{
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.AddColumn, Table = CyvirenDbTable.CreateTable(tableName), Column = column });
		}

		public void DropColumn(string tableName, string columnName)
		{
			// Only the column's name is set; the generic column keeps its default type and value.
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.DropColumn, Table = CyvirenDbTable.CreateTable(tableName), Column = CyvirenDbColumn.CreateGeneric(columnName) });
		}

		public void RenameColumn(string tableName, string originalName, CyvirenDbColumn column)
		{
			// OriginalColumn holds just the old name, while Column is the full new definition, so
			// its type and default come from the caller.
			this.Commands.Add(new CyvirenDbCommand
			{
				CommandType = CyvirenDbCommandType.RenameColumn,
				Table = CyvirenDbTable.CreateTable(tableName),
				OriginalColumn = CyvirenDbColumn.CreateGeneric(originalName),
				Column = column
			});
		}

		public void ReTypeColumn(string tableName, CyvirenDbColumn column)
		{
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.ReTypeColumn, Table = CyvirenDbTable.CreateTable(tableName), Column = column });
		}

		public void ChangeMaxTextLength(string tableName, string columnName, int maxLength)
		{
			// The column is built as a string column, so it also carries an empty-string default
			// alongside the new length.
			this.Commands.Add(new CyvirenDbCommand
			{
				CommandType = CyvirenDbCommandType.ChangeMaxTextLength,
				Table = CyvirenDbTable.CreateTable(tableName),
				Column = CyvirenDbColumn.CreateString(columnName, maxLength)
			});
		}

		public void AddForeignKey(string keyName, string masterTable, string masterColumn, string slaveTable, string slaveColumn)
		{
			// The Original slots are reused for the slave side. Table and Column name the master
			// side, OriginalTable and OriginalColumn name the slave side, and KeyName names the
			// constraint.
			this.Commands.Add(new CyvirenDbCommand
			{
				CommandType = CyvirenDbCommandType.AddForeignKey,
				KeyName = keyName,
				Table = CyvirenDbTable.CreateTable(masterTable),
				Column = CyvirenDbColumn.CreateGeneric(masterColumn),
				OriginalTable = CyvirenDbTable.CreateTable(slaveTable),
				OriginalColumn = CyvirenDbColumn.CreateGeneric(slaveColumn)
			});
		}

		public void DropForeignKey(string keyName, string tableName)
		{
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.DropForeignKey, KeyName = keyName, Table = CyvirenDbTable.CreateTable(tableName) });
		}

		public void AddIndex(string indexName, string tableName, string columnName)
		{
			// KeyName holds the index name; foreign-key commands use the same field for the key
			// name.
			this.Commands.Add(new CyvirenDbCommand
			{
				CommandType = CyvirenDbCommandType.AddIndex,
				KeyName = indexName,
				Table = CyvirenDbTable.CreateTable(tableName),
				Column = CyvirenDbColumn.CreateGeneric(columnName)
			});
		}

		public void DropIndex(string indexName, string tableName)
		{
			this.Commands.Add(new CyvirenDbCommand { CommandType = CyvirenDbCommandType.DropIndex, KeyName = indexName, Table = CyvirenDbTable.CreateTable(tableName) });
		}

		public void Execute(CyvirenConnection connection)
		{
			// Unwraps the inner DbConnection and takes the same path as the overload below.
			this.Execute(connection.InnerConnection());
		}

		public void Execute(DbConnection connection)
		{
			// Type code 1 selects the single-script MsSql path; every other value, including
			// unknown ones, falls to the per-command OleDb path.
			if (DbConnectionType.GetDatabaseType(connection) == 1)
				this.ExecuteMsSql(connection);
			else
				this.ExecuteOleDb(connection);
		}

		public string CreateMsSqlQuery(DbConnection connection)
		{
			var result = new StringBuilder(1024);

			// The script first switches to the connection's current database, with the name placed
			// in square brackets. With an empty Commands list the result is just this line.
			result.AppendLine("USE [" + connection.Database + "]");

			// Each command's text is appended in list order followed by a line break; a command
			// type with no case here adds nothing to the script.
			foreach (var command in this.Commands)
			{
				switch (command.CommandType)
				{
					case CyvirenDbCommandType.RunCommand:
						result.AppendLine(command.CustomCommand);
						break;

					case CyvirenDbCommandType.AddTable:
						result.AppendLine(MsSqlQuery.AddTable(command));
						break;

					case CyvirenDbCommandType.DropTable:
						result.AppendLine(MsSqlQuery.DropTable(command));
						break;

					case CyvirenDbCommandType.RenameTable:
						result.AppendLine(MsSqlQuery.RenameTable(command));
						break;

					case CyvirenDbCommandType.AddColumn:
						result.AppendLine(MsSqlQuery.AddColumn(command));
						break;

					case CyvirenDbCommandType.DropColumn:
						result.AppendLine(MsSqlQuery.DropColumn(command));
						break;

					case CyvirenDbCommandType.RenameColumn:
						result.AppendLine(MsSqlQuery.RenameColumn(command));
						break;

					case CyvirenDbCommandType.ReTypeColumn:
						result.AppendLine(MsSqlQuery.ReTypeColumn(command));
						break;

					case CyvirenDbCommandType.ChangeMaxTextLength:
						result.AppendLine(MsSqlQuery.ChangeMaxTextLength(command));
						break;

					case CyvirenDbCommandType.AddForeignKey:
						result.AppendLine(MsSqlQuery.AddForeignKey(command));
						break;

					case CyvirenDbCommandType.DropForeignKey:
						result.AppendLine(MsSqlQuery.DropForeignKey(command));
						break;

					case CyvirenDbCommandType.AddIndex:
						result.AppendLine(MsSqlQuery.AddIndex(command));
						break;

					case CyvirenDbCommandType.DropIndex:
						result.AppendLine(MsSqlQuery.DropIndex(command));
						break;
				}
			}

			return result.ToString();
		}

		private void ExecuteOleDb(DbConnection connection)
		{
			// Unlike the MsSql path, each record is run by its own OleDbAction call, so an
			// exception from one record stops the loop and later records are not run.
			foreach (var command in this.Commands)
			{
				switch (command.CommandType)
				{
					case CyvirenDbCommandType.RunCommand:
						OleDbAction.RunCommand(command, connection);
						break;

					case CyvirenDbCommandType.AddTable:
						OleDbAction.AddTable(command, connection);
						break;

					case CyvirenDbCommandType.DropTable:
						OleDbAction.DropTable(command, connection);
						break;

					case CyvirenDbCommandType.RenameTable:
						OleDbAction.RenameTable(command, connection);
						break;

					case CyvirenDbCommandType.AddColumn:
						OleDbAction.AddColumn(command, connection);
						break;

					case CyvirenDbCommandType.DropColumn:
						OleDbAction.DropColumn(command, connection);
						break;

					case CyvirenDbCommandType.RenameColumn:
						OleDbAction.RenameColumn(command, connection);
						break;

					case CyvirenDbCommandType.ReTypeColumn:
						OleDbAction.ReTypeColumn(command, connection);
						break;

					case CyvirenDbCommandType.ChangeMaxTextLength:
						OleDbAction.ChangeMaxTextLength(command, connection);
						break;

					case CyvirenDbCommandType.AddForeignKey:
						OleDbAction.AddForeignKey(command, connection);
						break;

					case CyvirenDbCommandType.DropForeignKey:
						OleDbAction.DropForeignKey(command, connection);
						break;

					case CyvirenDbCommandType.AddIndex:
						OleDbAction.AddIndex(command, connection);
						break;

					case CyvirenDbCommandType.DropIndex:
						OleDbAction.DropIndex(command, connection);
						break;
				}
			}
		}

		private void ExecuteMsSql(DbConnection connection)
		{
			// The whole script goes out as one command. ADO.NET requires the connection to be open
			// for ExecuteNonQuery, and the command object is disposed afterwards even if execution
			// throws.
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = this.CreateMsSqlQuery(connection);

				cmd.ExecuteNonQuery();
			}
		}
	}
}
