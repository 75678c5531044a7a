/*
 * A note recorded against a cattle ear tag, stored in the PortalCattleNote table and loaded
 * together with any matching animal. PortalCattleNote holds the values and marks itself dirty when
 * a setter changes one. Its insert, update and delete hooks each create a PortalCattleNoteFactory
 * and hand it the Parameters method. The factory builds the query that joins notes to CattleAnimal
 * and CattleAnimalExtra by ear tag, and DataReader reads that joined row back. DbTableSetup and
 * DbRelationshipSetup describe the table and its ear-tag index to the schema builder.
 */
using ValraLin.Data.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;

namespace RalveLia.Data.Portal
{
	public class PortalCattleNote : DataItem, IPortalCattleDataItem
	{
		protected int noteId;
		protected string animalEartag;
		protected string animalEid;
		protected DateTime timeStamp;
		protected string noteMessage;
		protected int actionCount;

		public PortalCattleNote()
		{
			Animal = null;
			// The key stays -1 until a database value is read in or assigned through PrimaryKey.
			noteId = -1;
			animalEartag = string.Empty;
			animalEid = string.Empty;
			this.timeStamp = Constants.BLANK_DATE;
			this.noteMessage = string.Empty;
			this.actionCount = 0;
		}

		public Animal Animal { get; set; }

		/// <summary>
		/// Setting the key does not mark the note dirty, unlike the value setters below.
		/// </summary>
		public override int PrimaryKey { get { return noteId; } set { noteId = value; } }
		public int NoteId { get { return noteId; } }
		/// <summary>
		/// Each value setter compares first, so assigning the value already held leaves the note
		/// clean.
		/// </summary>
		public string AnimalEartag { get { return animalEartag; } set { if (animalEartag != value) { animalEartag = value; dirty = true; } } }
		public string AnimalEid { get { return animalEid; } set { if (animalEid != value) { animalEid = value; dirty = true; } } }
		public DateTime TimeStamp { get { return timeStamp; } set { if (timeStamp != value) { timeStamp = value; dirty = true; } } }
		public string NoteMessage { get { return noteMessage; } set { if (noteMessage != value) { noteMessage = value; dirty = true; } } }
		public int ActionCount { get { return this.actionCount; } set { if (this.actionCount != value) { this.actionCount = value; dirty = true; } } }

		// **** Database ****

		protected override void DbInsert()
		{
			var factory = new PortalCattleNoteFactory();
			factory.DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			var factory = new PortalCattleNoteFactory();
			factory.DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			var factory = new PortalCattleNoteFactory();
			factory.DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			// Animal columns come from the LEFT JOIN in SelectAll; when a note's ear tag matches
			// no animal, AnimalId is null and Animal is not built here.
			if (!reader.IsDBNull(nameof(Animal.AnimalId)))
			{
				Animal = new Animal();
				// The animal reads its own columns from the same joined row and is given this
				// note's Concurrency.
				Animal.DataReader(reader, Concurrency);
			}

			// Column names come from nameof on the properties, so renaming a property also changes
			// the column it reads.
			noteId = (int)reader[nameof(PortalCattleNote.NoteId)];
			animalEartag = (string)reader[nameof(PortalCattleNote.AnimalEartag)];
			animalEid = (string)reader[nameof(PortalCattleNote.AnimalEid)];
			timeStamp = (DateTime)reader[nameof(PortalCattleNote.TimeStamp)];
			noteMessage = (string)reader[nameof(PortalCattleNote.NoteMessage)];
			actionCount = (int)reader[nameof(PortalCattleNote.ActionCount)];
			// Accepting changes after the load means the values just read are not treated as
			// pending edits.
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			// The key is not bound. Keep this order in step with DbModifyColumns: OLE DB matches
			// parameters by position, not by name.
			cmd.AddParameter("@AnimalEartag", System.Data.DbType.String).Value = animalEartag;
			cmd.AddParameter("@AnimalEid", System.Data.DbType.String).Value = animalEid;
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp;
			cmd.AddParameter("@NoteMessage", System.Data.DbType.String).Value = noteMessage;
			cmd.AddParameter("@ActionCount", System.Data.DbType.Int32).Value = this.actionCount;
		}
	}

	public class PortalCattleNoteFactory : DataFactory<PortalCattleNote>
	{
		/// <summary>
		/// ThreadStatic gives each thread its own factory. The getter creates it on first use
		/// because a field initializer would run only once, leaving other threads with null.
		/// </summary>
		[ThreadStatic]
		private static PortalCattleNoteFactory _factory;
		private static PortalCattleNoteFactory factory
		{
			get { return _factory ?? (_factory = new PortalCattleNoteFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return global::RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalCattleNote> LoadAll()
		{
			return factory.LoadAllItems();
		}
		public static int LoadCount()
		{
			return factory.LoadScalar<int>(null, factory.SelectCount, 0);
		}

		/// <summary>
		/// Deletes every note with a statement built for the current profile's database type, and
		/// returns the number of rows affected.
		/// </summary>
		public static int DeleteAll()
		{
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				using (var cmd = global::RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = ValraLin.Data.Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(global::RalveLia.Data.Globals.Profile.DatabaseType, factory.DbTableName);
					return cmd.ExecuteNonQuery();
				}
			}, global::RalveLia.Data.Db.Farm.Connection.DbConnection);
		}

		public override string[] DbSelectColumns
		{
			// The key comes first, then the modify columns, and Union drops any duplicate names;
			// that gives six names, starting with NoteId and ending with ActionCount.
			get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns
		{
			get
			{
				return new string[]
				{
				nameof(PortalCattleNote.AnimalEartag)
				,nameof(PortalCattleNote.AnimalEid)
				,nameof(PortalCattleNote.TimeStamp)
				,nameof(PortalCattleNote.NoteMessage)
				,nameof(PortalCattleNote.ActionCount)
				};
			}
		}

		public override string[] DbTableHierarchy
		{
			get { return new[] { DbTableName, new AnimalFactory().DbTableName }; }
		}

		public override string DbTableName
		{
			get { return @"PortalCattleNote"; }
		}

		public override string DbKeyColumn
		{
			get { return nameof(PortalCattleNote.NoteId); }
		}

		public override string SelectAll
		{
			get
			{
				var items = new AnimalFactory();
				var extras = new AnimalExtraFactory();

				var args = new List<DataFactorySelectArgs>()
				{
					new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns),
					new DataFactorySelectArgs(items.DbTableName, items.DbSelectColumns),
					new DataFactorySelectArgs(extras.DbTableName, extras.DbSelectColumns),
				};

				// Jet needs the inner pair of joins in parentheses when three tables are joined.
				// Notes link by ear tag text, so a note with no matching animal still returns one
				// row, with null animal columns.
				return $@"SELECT {SelectStatement(args)} FROM [{this.DbTableName}] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) ON [{this.DbTableName}].[AnimalEartag] = [CattleAnimal].[{nameof(Animal.Eartag)}]";
			}
		}

		// **** DB Tables, Relationships, and Indexes ****

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			//Table
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn>
				{
				PhsDbColumn.CreateAutoIncrement(nameof(PortalCattleNote.NoteId), true),
				PhsDbColumn.CreateString(nameof(PortalCattleNote.AnimalEartag),20,String.Empty),
				PhsDbColumn.CreateDateTime(nameof(PortalCattleNote.TimeStamp)),
				PhsDbColumn.CreateString(nameof(PortalCattleNote.NoteMessage),255,String.Empty)
				});
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32(nameof(PortalCattleNote.ActionCount)));
			// ConcurrencyId is created in the table but appears in neither DbModifyColumns nor
			// Parameters, so this class never writes it itself.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString(nameof(PortalCattleNote.AnimalEid), 255, string.Empty));
			builder.ChangeMaxTextLength(factory.DbTableName, nameof(PortalCattleNote.NoteMessage), 255);
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Indexes AnimalEartag, the column that the SelectAll join matches on.
			builder.AddIndex("PortalCattleNote_AnimalEartag_Index", "PortalCattleNote", "AnimalEartag");
		}
	}
}
