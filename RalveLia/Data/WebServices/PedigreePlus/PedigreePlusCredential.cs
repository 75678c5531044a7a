/*
 * Holds one society's login for the web service along with two default values. The password stays
 * plain text in memory; Parameters encrypts it with AES when the record is written, and DataReader
 * decrypts it when the record is read. The username and password can only be changed together
 * through SetCredentials. ToServiceCredentials passes them to the service's Credentials type.
 */
using System;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.PedigreePlus;

namespace RalveLia.Data.WebServices.PedigreePlus
{

	/// <summary>A cattle pedigree plus society credential</summary>
	public class PedigreePlusCredential : DataItem
	{
		#region Member Variables

		protected int credentialId;
		protected int society;
		protected string username;
		protected string password;
		protected bool active;
		protected int pureDefault;
		protected int crossDefault;

		#endregion

		#region Constructors

		public PedigreePlusCredential() : base()
		{
			// The -1 values match the PureDefault and CrossDefault column defaults in the
			// factory's table setup. A new credential starts out active.
			credentialId = -1;
			society = 0;
			username = string.Empty;
			password = string.Empty;
			active = true;
			pureDefault = -1;
			crossDefault = -1;
        }

        #endregion

        #region Public Properties

        /// <summary>Data database table primary key</summary>
        public override int PrimaryKey
		{
			get { return credentialId; }
			set { credentialId = value; }
		}

		public int CredentialId
		{
			get { return credentialId; }
		}

		public int Society
		{
			get { return society; }
			set
			{
				if (society == value) return;
				society = value;
				dirty = true;
			}
		}

		public bool Active
		{
			get { return active; }
			set
			{
				if (active == value) return;
				active = value;
				dirty = true;
			}
		}

		public int PureDefault
		{
			get { return pureDefault; }
			set
			{
				if (pureDefault == value) return;
				pureDefault = value;
				dirty = true;
			}
		}

		public int CrossDefault
		{
			get { return crossDefault; }
			set
			{
				if (crossDefault == value) return;
				crossDefault = value;
				dirty = true;
			}
		}

		/// <summary>
		/// Read-only here; change it with SetCredentials.
		/// </summary>
		public string Username
		{
			get { return username; }
		}

		public string Password
		{
			get { return password; }
		}
		#endregion

		#region Database Functions

		/// <summary>Inserts an object into the database</summary>
		protected override void DbInsert()
		{
			new PedigreePlusCredentialFactory().DbInsert(this, Parameters, true);
		}
		/// <summary>Updates an object into the database</summary>
		protected override void DbUpdate()
		{
			new PedigreePlusCredentialFactory().DbUpdate(this, Parameters);
		}
		/// <summary>Deletes an object from the database</summary>
		protected override void DbDelete()
		{
			new PedigreePlusCredentialFactory().DbDelete(this);
		}
		/// <summary>Populates an object from a database DataReader</summary>
		public override void DataReader(DbDataReader reader)
		{
			var aes = new AES();
			credentialId = (int)reader["CredentialId"];
			society = (int)reader["Society"];
			username = (string)reader["Username"];
			// The column holds the text that Parameters encrypted, and it is turned back into
			// plain text for the field.
			password = aes.DecryptString((string)reader["Password"]);
			active = (bool)reader["Active"];
			pureDefault = (int)reader["PureDefault"];
			crossDefault = (int)reader["CrossDefault"];
			AcceptChanges();
		}

		/// <summary>Creates the command parameters</summary>
		private void Parameters(DbCommand cmd)
		{
			var aes = new AES();

			cmd.AddParameter("@Society", DbType.Int32).Value = society;
			cmd.AddParameter("@Username", DbType.String).Value = username;
			// Each call creates a new AES instance, and DataReader does the same, so reading the
			// password back depends on both creating matching instances.
			cmd.AddParameter("@Password", DbType.String).Value = aes.EncryptToString(password);
			cmd.AddParameter("@Active", DbType.Boolean).Value = active;
			cmd.AddParameter("@PureDefault", DbType.Int32).Value = pureDefault;
			cmd.AddParameter("@CrossDefault", DbType.Int32).Value = crossDefault;
		}

		#endregion

		#region General Functions

		/// <summary>
		/// Unlike the property setters, this always marks the record dirty, even when the values
		/// are unchanged. It does not check for null or empty input.
		/// </summary>
		public void SetCredentials(string societyUsername, string societyPassword)
		{
			username = societyUsername;
			password = societyPassword;
			dirty = true;
		}

		/// <summary>
		/// Copies the plain-text username and password into a new Credentials object on each call.
		/// </summary>
		public Credentials ToServiceCredentials()
		{
			return new Credentials()
			{
				Username = username,
				Password = password,
			};
		}

		#endregion

	}
}
