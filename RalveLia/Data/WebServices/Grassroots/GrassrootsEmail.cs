/*
 * Keeps the email address each breed society uses for a given message type, one row per society
 * and type. GrassrootsEmail reads and writes its row through DataReader and Parameters, with dirty
 * tracking that reacts only to real changes. GrassrootsEmailFactory looks an address up by society
 * and type. When no row exists, Load does not return null: it builds an unsaved item carrying the
 * society's built-in default address.
 */
using System;
using System.Data.Common;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Grassroots {

	public class GrassrootsEmail: DataItem {
		protected int grassrootsEmailId;
		protected int society;
		protected int messageType;
		protected string emailAddress;

		/// <summary>
		/// Society and type start at 0 and the key at -1. Load overwrites society, type and address
		/// when it builds a fallback.
		/// </summary>
		public GrassrootsEmail() {
			grassrootsEmailId = -1;
			society = 0;
			messageType = 0;
			emailAddress = "";
		}

		public override int PrimaryKey { get { return grassrootsEmailId; } set { grassrootsEmailId = value; } }

		public int GrassrootsEmailId => grassrootsEmailId;

		public int Society {
			get { return society; }
			set { if (society == value) return; society = value; dirty = true; }
		}
		public int MessageType {
			get { return messageType; }
			set { if (messageType == value) return; messageType = value; dirty = true; }
		}
		public string EmailAddress {
			get { return emailAddress; }
			set { if (emailAddress == value) return; emailAddress = value; dirty = true; }
		}

		protected override void DbInsert() { new GrassrootsEmailFactory().DbInsert(this, Parameters, true); }
		protected override void DbUpdate() { new GrassrootsEmailFactory().DbUpdate(this, Parameters); }
		protected override void DbDelete() { new GrassrootsEmailFactory().DbDelete(this); }

		/// <summary>
		/// Direct casts mean a NULL EmailAddress throws. AcceptChanges leaves the loaded item
		/// clean.
		/// </summary>
		public override void DataReader(DbDataReader reader) {
			this.grassrootsEmailId = (int)reader["GrassrootsEmailId"];
			this.society = (int)reader["Society"];
			this.messageType = (int)reader["MessageType"];
			this.emailAddress = (string)reader["EmailAddress"];
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd) {
			cmd.AddParameter("@Society", System.Data.DbType.Int32).Value = this.society;
			cmd.AddParameter("@MessageType", System.Data.DbType.Int32).Value = this.messageType;
			cmd.AddParameter("@EmailAddress", System.Data.DbType.String).Value = this.emailAddress;
		}
	}

	public class GrassrootsEmailFactory : DataFactory<GrassrootsEmail> {

		[ThreadStatic]
		private static GrassrootsEmailFactory _factory;
		private static GrassrootsEmailFactory factory => _factory ?? (_factory = new GrassrootsEmailFactory());

		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		/// <summary>
		/// Queries by society and type together and uses only the first match.
		/// </summary>
		public static GrassrootsEmail Load(int society, int messageType) {
			var paras = new DbParameterList();
			paras.Add("@Society", System.Data.DbType.Int32, society);
			paras.Add("@MessageType", System.Data.DbType.Int32, messageType);
			var email = factory.LoadFirst(paras, CreateQuery(factory.SelectAll, factory.WhereSocietyMessageType));
			// The fallback is filled through the property setters, so it is marked dirty whenever
			// a value differs from the constructor default. For society 0 with type 0 the default
			// address is empty, nothing changes, and the item stays clean.
			if (email == null) {
				email = new GrassrootsEmail();
				email.Society = society;
				email.MessageType = messageType;
				email.EmailAddress = DefaultEmailAddress(society, messageType);
			}
			return email;
		}

		public static BatchableList<GrassrootsEmail> LoadAll() { return factory.LoadAllItems(); }

		/// <summary>
		/// The address is chosen by society alone. Any society outside the listed cases gets an
		/// empty string.
		/// </summary>
		public static string DefaultEmailAddress(int society, int messageType) {
			switch (society) {
				case 301: return "secretary@society301.example";
				case 302: return "secretary@society302.example";
				case 303: return "secretary@society303.example";
				case 304: return "secretary@society304.example";
				case 305: return "secretary@society305.example";
				case 306: return "secretary@society306.example";
				default: return string.Empty;
			}
		}

		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

		public override string[] DbModifyColumns => new[] { "Society", "MessageType", "EmailAddress" };
		public override string DbTableName => "WsCattleGrassrootsEmail";
		public override string DbKeyColumn => "GrassrootsEmailId";

		/// <summary>
		/// Both conditions are parameters, and Load fills them.
		/// </summary>
		public string WhereSocietyMessageType => "WHERE [" + DbTableName + "].[Society] = @Society AND [" + DbTableName + "].[MessageType] = @MessageType";

		public static void DbTableSetup(PhsDbBuilder builder) {
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn> {
					PhsDbColumn.CreateAutoIncrement("GrassrootsEmailId", true),
					PhsDbColumn.CreateInt32("Society", 0),
					PhsDbColumn.CreateInt32("MessageType", 0),
					PhsDbColumn.CreateString("EmailAddress", 255, "")
				}
			);
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
	}
}
