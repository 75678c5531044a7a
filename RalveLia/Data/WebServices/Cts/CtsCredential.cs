/*
 * Persisted per-holding login for the web service: holding number, username, password, sublocation
 * and a cross-check flag. Setters mark the item dirty only when the value really changes, and the
 * overridden DbInsert, DbUpdate and DbDelete hand the work to CtsCredentialFactory, with
 * Parameters supplying the column values. In memory the password is plain text: DataReader runs
 * the stored value through AES.DecryptString, and Parameters runs it through AES.EncryptToString
 * on the way back. GetUserCredentials turns the username and password into the XML user element
 * used in requests.
 */
using System;
using System.Data;
using ValraLin.Data;
using ValraLin.Data.Cryptology;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsCredential : DataItem
    {
        protected int credentialId;

        protected string holdingNumber;

        protected string username;

        protected string password;

        protected string subLocation;

        protected bool includeCrossCheck;

        public CtsCredential() : base()
        {
            // -1 is the key of an unsaved credential; CredentialId is read-only, so only
            // PrimaryKey and DataReader change it.
            credentialId = -1;
            holdingNumber = string.Empty;
            username = string.Empty;
            password = string.Empty;
            subLocation = string.Empty;
            includeCrossCheck = true;
        }

        /// <summary>
        /// The setter writes the key without setting dirty, so assigning a key does not on its own
        /// flag the item as changed.
        /// </summary>
        public override int PrimaryKey
        {
            get { return credentialId; }
            set { credentialId = value; }
        }

        public int CredentialId
        {
            get { return credentialId; }
        }

        public string HoldingNumber
        {
            get { return holdingNumber; }
            set { if (holdingNumber != value) { holdingNumber = value; dirty = true; } }
        }

        public string Username
        {
            get { return username; }
            set { if (username != value) { username = value; dirty = true; } }
        }

        public string Password
        {
            get { return password; }
            set { if (password != value) { password = value; dirty = true; } }
        }

        public string SubLocation
        {
            get { return subLocation; }
            set { if (subLocation != value) { subLocation = value; dirty = true; } }
        }

        public bool IncludeCrossCheck
        {
            get { return includeCrossCheck; }
            set { if (includeCrossCheck != value) { includeCrossCheck = value; dirty = true; } }
        }

        public string FormattedHoldingNumber
        {
            get
            {
                return ValraLin.Data.HoldingNumber.Format(holdingNumber, '/');
            }
        }

        protected override void DbInsert()
        {
            new CtsCredentialFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new CtsCredentialFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new CtsCredentialFactory().DbDelete(this);
        }

        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // Each column is cast directly, so every column read here must be non-NULL in the row
            // or the cast throws.
            AES aes = new AES();
            credentialId = (int)reader[@"CredentialId"];
            holdingNumber = (string)reader[@"HoldingNumber"];
            username = (string)reader[@"Username"];
            password = aes.DecryptString((string)reader[@"Password"]);
            subLocation = (string)reader[@"SubLocation"];
            includeCrossCheck = (bool)reader[@"IncludeCrossCheck"];
            // Called after every field has been written straight to its backing field, bypassing
            // the dirty-setting property setters.
            AcceptChanges();
        }

        /// <summary>
        /// Supplies the non-key column values for insert and update; the password goes out through
        /// AES.EncryptToString, the counterpart of the decrypt in DataReader.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            AES aes = new AES();
            cmd.AddParameter(@"@HoldingNumber", DbType.String).Value = holdingNumber;
            cmd.AddParameter(@"@Username", DbType.String).Value = username;
            cmd.AddParameter(@"@Password", DbType.String).Value = aes.EncryptToString(password);
            cmd.AddParameter(@"@SubLocation", DbType.String).Value = subLocation;
            cmd.AddParameter(@"@IncludeCrossCheck", DbType.Boolean).Value = includeCrossCheck;
        }

        public string GetUserCredentials()
        {
            // Username and password are trimmed and XML-escaped so that no character can break out
            // of the attribute; for example, a username jo<1 is written as Usr="jo&lt;1".
            return @"<CTS_OL_User Usr=""" + System.Security.SecurityElement.Escape(username.Trim()) + @""" Pwd=""" + System.Security.SecurityElement.Escape(password.Trim()) + @""" />";
        }
    }
}
