/*
 * Stores the ScotEid login in the WsScotEidCredential table, with the password encrypted by AES on
 * every write and decrypted on every read, so it is plain text only in memory. ScotEidCredential
 * tracks changes through its setters, and its DbInsert, DbUpdate and DbDelete overrides hand the
 * work to ScotEidCredentialFactory, with Parameters supplying the column values. Load returns the
 * first stored row, or a fresh empty credential when there is none.
 */
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Db;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.WebServices.ScotEid
{
	public class ScotEidCredential : DataItem
	{
		protected int credentialId;
		protected string username;
		protected string password;
		protected bool isAgent;

		public ScotEidCredential()
		{
			// Starts at -1; DataReader sets it to the stored CredentialId.
			credentialId = -1;
			username = string.Empty;
			password = string.Empty;
			isAgent = false;
		}

		public override int PrimaryKey { get => credentialId; set => credentialId = value; }
		public int CredentialId => credentialId;

		public string Username
		{
			get => username;
			set
			{
				// Assigning an equal value returns early, so dirty is set only by a real change;
				// Password and IsAgent follow the same rule.
				if (username == value) return;
				username = value;
				dirty = true;
			}
		}

		public string Password
		{
			get => password;
			set
			{
				if (password == value) return;
				password = value;
				dirty = true;
			}
		}

		public bool IsAgent
		{
			get => isAgent;
			set
			{
				if (isAgent == value) return;
				isAgent = value;
				dirty = true;
			}
		}

		protected override void DbInsert() => new ScotEidCredentialFactory().DbInsert(this, Parameters, true);

		protected override void DbUpdate() => new ScotEidCredentialFactory().DbUpdate(this, Parameters);

		protected override void DbDelete() => new ScotEidCredentialFactory().DbDelete(this);

		/// <summary>
		/// Fields are assigned directly, bypassing the setters, and AcceptChanges runs last. The
		/// Password column holds AES text, which is decrypted here with a new AES instance.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			var aes = new AES();
			credentialId = (int)reader["CredentialId"];
			username = (string)reader["Username"];
			password = aes.DecryptString((string)reader["Password"]);

			isAgent = (bool)reader["IsAgent"];
			AcceptChanges();
		}

		/// <summary>
		/// The key column is not supplied. The password is encrypted as the command is built, so
		/// the 255-character column limits the encrypted text, not the plain password.
		/// </summary>
		void Parameters(DbCommand cmd)
		{
			var aes = new AES();
			cmd.AddParameter("@Username", System.Data.DbType.String).Value = username;
			cmd.AddParameter("@Password", System.Data.DbType.String).Value = aes.EncryptToString(password);
			cmd.AddParameter("@IsAgent", System.Data.DbType.Boolean).Value = isAgent;
		}
	}

	public class ScotEidCredentialFactory : DataFactory<ScotEidCredential>
	{
		/// <summary>
		/// ThreadStatic gives each thread its own factory, created lazily on first use by the ??=
		/// below; an inline initializer would run on one thread only.
		/// </summary>
		[ThreadStatic] static ScotEidCredentialFactory? _factory;
		static ScotEidCredentialFactory factory => _factory ??= new ScotEidCredentialFactory();

		public override CyvirenConnection DatabaseConnection => Connection.DbConnection;

		/// <summary>
		/// With several rows, only the first one LoadAllItems yields is used.
		/// </summary>
		public static ScotEidCredential Load() => factory.LoadAllItems().FirstOrDefault() ?? new ScotEidCredential();


		/// <summary>
		/// The key column comes first, then the modify columns; Union drops duplicates, giving
		/// CredentialId, Username, Password, IsAgent.
		/// </summary>
		public override string[] DbSelectColumns => new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
		public override string[] DbModifyColumns => new string[] { "Username", "Password", "IsAgent" };

		public override string DbTableName => "WsScotEidCredential";
		public override string DbKeyColumn => "CredentialId";

		public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>() {
				ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("CredentialId", true),
				ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("Username", 255, ""),
				ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("Password", 255, "")
			});

			// IsAgent and ConcurrencyId are added with AddColumn after the base table is defined;
			// ConcurrencyId is not among the select or modify columns.
			builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("IsAgent", false));
			builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
	}
}
