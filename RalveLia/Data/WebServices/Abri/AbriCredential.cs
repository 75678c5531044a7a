/*
 * Holds one society's login record for the WsCattleAbriCredential table and moves it between
 * memory and the database through AbriCredentialFactory. Property setters change a field and set
 * dirty only when the value really differs. DbInsert, DbUpdate and DbDelete each hand the item to
 * a new factory, with Parameters binding the column values for insert and update. DataReader fills
 * every field from a loaded row and then calls AcceptChanges, so a freshly loaded item is not seen
 * as changed. An AES instance is created on each read and each write to convert the password
 * column.
 */
using System;
using System.Data;

using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;


using RalveLia.Data.Cattle;
using RalveLia.Data.Db;

namespace RalveLia.Data.WebServices.Abri
{
    //AUTO-GENERATED CODE - DO NOT MODIFY!!
    public class AbriCredential : DataItem
    {
        #region Fields

        /// <summary>
        /// One login per society; the password is held as plain text in memory and encrypted only
        /// when read from or written to the database.
        /// </summary>
        protected int credentialId;

        protected int society;

        protected string username;

        protected string password;

        protected string email;

        protected bool active;

        protected int pureDefault;

        protected int crossDefault;

        #endregion

        #region Construction

        /// <summary>
        /// PureDefault and CrossDefault start at -1 in code, while the database default for these
        /// columns is 0.
        /// </summary>
        public AbriCredential()
        {
			// -1 marks a credential that has no stored row yet; PrimaryKey reads and writes this
			// same field.
			credentialId = -1;
            // Society 1 and active true match the column defaults set in the factory's
            // DbTableSetup.
            society = 1;
            username = String.Empty;
            password = String.Empty;
            email = String.Empty;
            active = true;
            pureDefault = -1;
            crossDefault = -1;
        }

        #endregion

        /// <summary>
        /// Maps to CredentialId, which is the factory's DbKeyColumn; the setter lets the base
        /// DataItem code assign the key.
        /// </summary>
        public override int PrimaryKey
        {
            get { return credentialId; }
            set { credentialId = value; }
        }

        #region Properties

        /// <summary>
        /// Read-only here, so the id changes only through PrimaryKey or DataReader.
        /// </summary>
        public int CredentialId { get { return credentialId; } }

        public int Society
        {
            get { return society; }
            set
            {
                // An equal value returns early, so dirty stays false and a later save is not
                // triggered by reassigning the same value.
                if (society == value) { return; }
                society = value;
                dirty = true;
            }
        }

        public string Username
        {
            get { return username; }
            set
            {
                if (username == value) { return; }
                username = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Setting the plain password here is encrypted on save by Parameters.
        /// </summary>
        public string Password
        {
            get { return password; }
            set
            {
                if (password == value) { return; }
                password = value;
                dirty = true;
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                if (email == value) { return; }
                email = value;
                dirty = true;
            }
        }

        public bool Active
        {
            get { return active; }
            set
            {
                if (active == value) { return; }
                active = value;
                dirty = true;
            }
        }

        public int PureDefault
        {
            get { return pureDefault; }
            set
            {
                if (pureDefault == value) { return; }
                pureDefault = value;
                dirty = true;
            }
        }

        public int CrossDefault
        {
            get { return crossDefault; }
            set
            {
                if (crossDefault == value) { return; }
                crossDefault = value;
                dirty = true;
            }
        }

        #endregion

        protected override void DbInsert()
        {
            // Parameters is passed as a callback and binds only the modify columns, never
            // CredentialId.
            new AbriCredentialFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new AbriCredentialFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new AbriCredentialFactory().DbDelete(this);
        }

        /// <summary>
        /// The password column is decrypted as it is read, so Password holds the plain value after
        /// loading.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            AES aes = new AES();
            // Direct casts need non-null columns; a NULL value read from the row would throw here.
            this.credentialId = (int)reader["CredentialId"];
            this.society = (int)reader["Society"];
            this.username = (string)reader["Username"];
            this.password = aes.DecryptString((string)reader["Password"]);
            this.email = (string)reader["Email"];
            this.active = (bool)reader["Active"];
            this.pureDefault = (int)reader["PureDefault"];
            this.crossDefault = (int)reader["CrossDefault"];
            // Clears the dirty state so the values just read count as unchanged.
            AcceptChanges();
        }

        /// <summary>
        /// The password is encrypted on every insert or update, so the stored column never holds
        /// the plain text value.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            AES aes = new AES();
            // Each parameter name is a DbModifyColumns entry with an @ prefix.
            cmd.AddParameter("@Society", DbType.Int32).Value = society;
            cmd.AddParameter("@Username", DbType.String).Value = username;
            cmd.AddParameter("@Password", DbType.String).Value = aes.EncryptToString(password);
            cmd.AddParameter("@Email", DbType.String).Value = email;
            cmd.AddParameter("@Active", DbType.Boolean).Value = active;
            cmd.AddParameter("@PureDefault", DbType.Int32).Value = pureDefault;
            cmd.AddParameter("@CrossDefault", DbType.Int32).Value = crossDefault;
        }

        // Methods
        public void SetCredentials(string angusUsername, string angusPassword)
        {
            AES aes = new AES();
            username = angusUsername;
            password = aes.EncryptToString(angusPassword);
            // Unlike the property setters, this sets dirty without comparing, so the next save
            // writes even if both values are unchanged.
            dirty = true;
        }

    }
}
