/*
 * Stores the login used for one breed society's Grassroots service, one table row per credential.
 * The password passes through the AES helper in both directions, so the in-memory value is the
 * decrypted form. GrassrootsCredential reads and writes its row through DataReader and Parameters,
 * and Update makes sure the farm connection is open before saving. GrassrootsCredentialFactory
 * builds one instance lazily per thread. It looks a credential up by society, reports whether that
 * credential is active, and defines the table's columns.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Grassroots {

	public class GrassrootsCredential: DataItem {
		protected int credentialId;
		protected int society;
		protected string username;
		protected string password;
		protected string email;
		protected bool active;
		protected int pureDefault;
		protected int crossDefault;

		/// <summary>
		/// Active defaults to true, so a new credential counts as active before it is saved. Both
		/// defaults start at -1.
		/// </summary>
		public GrassrootsCredential() {
			credentialId = -1;
			society = 301;
			username = "";
			password = "";
			email = "";
			active = true;
			pureDefault = -1;
			crossDefault = -1;
		}

		public override int PrimaryKey { get { return credentialId; } set { credentialId = value; } }

		public int CredentialId => credentialId;

		public int Society {
			get { return society; }
			set { if (society == value) return; society = value; dirty = true; }
		}
		public string Username {
			get { return username; }
			set { if (username == value) return; username = value; dirty = true; }
		}
		public string Password {
			get { return password; }
			set { if (password == value) return; password = value; dirty = true; }
		}
		public string Email {
			get { return email; }
			set { if (email == value) return; email = value; dirty = true; }
		}
		public bool Active {
			get { return active; }
			set { if (active == value) return; active = value; dirty = true; }
		}
		public int PureDefault {
			get { return pureDefault; }
			set { if (pureDefault == value) return; pureDefault = value; dirty = true; }
		}
		public int CrossDefault {
			get { return crossDefault; }
			set { if (crossDefault == value) return; crossDefault = value; dirty = true; }
		}

		/// <summary>
		/// If the shared farm connection is already open, the save runs on it as it is. Otherwise
		/// the connection is opened for this save and disposed when the using block ends.
		/// </summary>
		public override void Update() {
			if (Farm.Connection.DbConnection.IsOpen) base.Update();
			else using (Farm.Connection.DbConnection) {
					Farm.Connection.DbConnection.Open();
					base.Update();
				}
		}

		protected override void DbInsert() { new GrassrootsCredentialFactory().DbInsert(this, Parameters, true); }
		protected override void DbUpdate() { new GrassrootsCredentialFactory().DbUpdate(this, Parameters); }
		protected override void DbDelete() { new GrassrootsCredentialFactory().DbDelete(this); }

		public override void DataReader(DbDataReader reader) {
			// The Password column holds the output of EncryptToString, so it is decrypted here and
			// Password holds the readable value after a load.
			var encrypt = new AES();
			this.credentialId = (int)reader["CredentialId"];
			this.society = (int)reader["Society"];
			this.username = (string)reader["Username"];
			this.password = encrypt.DecryptString((string)reader["Password"]);
			this.email = (string)reader["Email"];
			this.active = (bool)reader["Active"];
			this.pureDefault = (int)reader["PureDefault"];
			this.crossDefault = (int)reader["CrossDefault"];
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd) {
			var encrypt = new AES();
			cmd.AddParameter("@Society", System.Data.DbType.Int32).Value = this.society;
			cmd.AddParameter("@Username", System.Data.DbType.String).Value = this.username;
			// The password is encrypted on every write, mirroring the decrypt in DataReader, so
			// the stored value is what DataReader expects to decrypt.
			cmd.AddParameter("@Password", System.Data.DbType.String).Value = encrypt.EncryptToString(this.password);
			cmd.AddParameter("@Email", System.Data.DbType.String).Value = this.email;
			cmd.AddParameter("@Active", System.Data.DbType.Boolean).Value = this.active;
			cmd.AddParameter("@PureDefault", System.Data.DbType.Int32).Value = this.pureDefault;
			cmd.AddParameter("@CrossDefault", System.Data.DbType.Int32).Value = this.crossDefault;
		}

		/// <summary>
		/// Sets both fields together and raises dirty unconditionally, unlike the property setters,
		/// so the item counts as changed even when the values are the same.
		/// </summary>
		public void SetCredentials(string grassrootsUsername, string grassrootsPassword) {
			username = grassrootsUsername;
			password = grassrootsPassword;
			dirty = true;
		}
	}

	public class GrassrootsCredentialFactory : DataFactory<GrassrootsCredential> {

		/// <summary>
		/// A [ThreadStatic] field is null on each new thread, so the ?? in factory builds one
		/// instance per thread on first use.
		/// </summary>
		[ThreadStatic]
		private static GrassrootsCredentialFactory _factory;
		private static GrassrootsCredentialFactory factory => _factory ?? (_factory = new GrassrootsCredentialFactory());

		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		/// <summary>
		/// Only the first row matching the society is returned. Active treats a null result as
		/// inactive.
		/// </summary>
		public static GrassrootsCredential Load(int society) {
			var paras = new DbParameterList();
			paras.Add("@Society", System.Data.DbType.Int32, society);
			return factory.LoadFirst(paras, CreateQuery(factory.SelectAll, factory.WhereSociety));
		}
		public static bool Active(int society) {
			var credential = Load(society);
			if(credential == null) return false;
			return credential.Active;
		}

		public static BatchableList<GrassrootsCredential> LoadAll() { return factory.LoadAllItems(); }

		/// <summary>
		/// Puts the key column first, then the modify columns; Union drops any repeats.
		/// </summary>
		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

		public override string[] DbModifyColumns => new[] { "Society", "Username", "Password", "Email", "Active", "PureDefault", "CrossDefault" };
		public override string DbTableName => "WsCattleGrassrootsCredential";
		public override string DbKeyColumn => "CredentialId";

		public string WhereSociety => "WHERE [" + DbTableName + "].[Society] = @Society";

		/// <summary>
		/// Creates the table with an auto-increment key and defaults that match the constructor,
		/// except Society, which defaults to 0 here. ConcurrencyId, 32 characters wide, is added in
		/// a separate call.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder) {
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn> {
					PhsDbColumn.CreateAutoIncrement("CredentialId", true),
					PhsDbColumn.CreateInt32("Society", 0),
					PhsDbColumn.CreateString("Username", 255, ""),
					PhsDbColumn.CreateString("Password", 255, ""),
					PhsDbColumn.CreateString("Email", 255, ""),
					PhsDbColumn.CreateBoolean("Active", true),
					PhsDbColumn.CreateInt32("PureDefault", -1),
					PhsDbColumn.CreateInt32("CrossDefault", -1)
				}
			);
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
	}

}
