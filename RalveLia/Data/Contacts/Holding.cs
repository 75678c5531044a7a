using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;

namespace RalveLia.Data.Contacts
{
    /// <summary>
    ///     Represents a record from the CONTACTSHOLDING table: a holding (CPH) of the business, with
    ///     its cattle and sheep details.
    /// </summary>
    public class Holding : DataItem
    {
        #region Fields
        /// <summary>
        /// Minus one marks a record not yet saved.
        /// </summary>
        protected int holdingId = -1;
        protected string holdingNumber = string.Empty;
        protected int country = 999;
        protected string holdingName = string.Empty;
        protected string address1 = string.Empty;
        protected string address2 = string.Empty;
        protected string address3 = string.Empty;
        protected string address4 = string.Empty;
        protected string address5 = string.Empty;
        protected string postcode = string.Empty;
        protected Color colour = Color.White;
        protected int ctwsCredentials = -1;
        protected bool isCattleHolding = true;
        protected string cattleHerdNumber = string.Empty;
        protected int cattleLastEartag = 0;
        protected bool isSheepHolding = true;
        protected string sheepAlias = string.Empty;
        protected string sheepRegisterKeeper = string.Empty;
        protected string sheepFlockNumber = string.Empty;
        protected bool sheepMeat = false;
        protected bool sheepWool = false;
        protected bool sheepDairy = false;
        protected bool sheepBreeding = false;
        protected bool sheepOtherUse = false;
        protected string sheepAdditionalIdentifiers = string.Empty;
        protected bool sheepMovementReporting = false;
        protected string holdingNotes = string.Empty;
        #endregion Fields

        #region Properties
        public override int PrimaryKey
        {
            get { return holdingId; }
            set { holdingId = value; }
        }

        public int HoldingId
        {
            get { return holdingId; }
        }

        public string HoldingNumber
        {
            get { return holdingNumber; }
            set { if (holdingNumber == value) { return; } holdingNumber = value; dirty = true; }
        }

        public int Country
        {
            get { return country; }
            set { if (country == value) { return; } country = value; dirty = true; }
        }

        public string HoldingName
        {
            get { return holdingName; }
            set { if (holdingName == value) { return; } holdingName = value; dirty = true; }
        }

        public string Address1
        {
            get { return address1; }
            set { if (address1 == value) { return; } address1 = value; dirty = true; }
        }

        public string Address2
        {
            get { return address2; }
            set { if (address2 == value) { return; } address2 = value; dirty = true; }
        }

        public string Address3
        {
            get { return address3; }
            set { if (address3 == value) { return; } address3 = value; dirty = true; }
        }

        public string Address4
        {
            get { return address4; }
            set { if (address4 == value) { return; } address4 = value; dirty = true; }
        }

        public string Address5
        {
            get { return address5; }
            set { if (address5 == value) { return; } address5 = value; dirty = true; }
        }

        public string Postcode
        {
            get { return postcode; }
            set { if (postcode == value) { return; } postcode = value; dirty = true; }
        }

        public Color Colour
        {
            get { return colour; }
            set { if (colour == value) { return; } colour = value; dirty = true; }
        }

        public int CtwsCredentials
        {
            get { return ctwsCredentials; }
            set { if (ctwsCredentials == value) { return; } ctwsCredentials = value; dirty = true; }
        }

        public bool IsCattleHolding
        {
            get { return isCattleHolding; }
            set { if (isCattleHolding == value) { return; } isCattleHolding = value; dirty = true; }
        }

        public string CattleHerdNumber
        {
            get { return cattleHerdNumber; }
            set { if (cattleHerdNumber == value) { return; } cattleHerdNumber = value; dirty = true; }
        }

        public int CattleLastEartag
        {
            get { return cattleLastEartag; }
            set { if (cattleLastEartag == value) { return; } cattleLastEartag = value; dirty = true; }
        }

        public bool IsSheepHolding
        {
            get { return isSheepHolding; }
            set { if (isSheepHolding == value) { return; } isSheepHolding = value; dirty = true; }
        }

        public string SheepAlias
        {
            get { return sheepAlias; }
            set { if (sheepAlias == value) { return; } sheepAlias = value; dirty = true; }
        }

        public string SheepRegisterKeeper
        {
            get { return sheepRegisterKeeper; }
            set { if (sheepRegisterKeeper == value) { return; } sheepRegisterKeeper = value; dirty = true; }
        }

        public string SheepFlockNumber
        {
            get { return sheepFlockNumber; }
            set { if (sheepFlockNumber == value) { return; } sheepFlockNumber = value; dirty = true; }
        }

        public bool SheepMeat
        {
            get { return sheepMeat; }
            set { if (sheepMeat == value) { return; } sheepMeat = value; dirty = true; }
        }

        public bool SheepWool
        {
            get { return sheepWool; }
            set { if (sheepWool == value) { return; } sheepWool = value; dirty = true; }
        }

        public bool SheepDairy
        {
            get { return sheepDairy; }
            set { if (sheepDairy == value) { return; } sheepDairy = value; dirty = true; }
        }

        public bool SheepBreeding
        {
            get { return sheepBreeding; }
            set { if (sheepBreeding == value) { return; } sheepBreeding = value; dirty = true; }
        }

        public bool SheepOtherUse
        {
            get { return sheepOtherUse; }
            set { if (sheepOtherUse == value) { return; } sheepOtherUse = value; dirty = true; }
        }

        public string SheepAdditionalIdentifiers
        {
            get { return sheepAdditionalIdentifiers; }
            set { if (sheepAdditionalIdentifiers == value) { return; } sheepAdditionalIdentifiers = value; dirty = true; }
        }

        public bool SheepMovementReporting
        {
            get { return sheepMovementReporting; }
            set { if (sheepMovementReporting == value) { return; } sheepMovementReporting = value; dirty = true; }
        }

        public string HoldingNotes
        {
            get { return holdingNotes; }
            set { if (holdingNotes == value) { return; } holdingNotes = value; dirty = true; }
        }

        /// <summary>
        /// The holding's name and address, one trimmed, non-blank part per line, as Location
        /// builds its official address; the postcode last when asked for.
        /// </summary>
        public string BuildOfficialAddress(bool includePostcode)
        {
            var parts = new[] { holdingName, address1, address2, address3, address4, address5, includePostcode ? postcode : null };
            return string.Join(Environment.NewLine, parts.Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));
        }

        public string FormattedHoldingNumber
        {
            get { return ValraLin.Data.HoldingNumber.Format(holdingNumber, '/'); }
        }

        /// <summary>The holding as the user's HoldingUserFormat setting shows it.</summary>
        public string UserFormat
        {
            get
            {
                switch (Settings.Application.HoldingUserFormat)
                {
                    case Enums.HoldingUserFormat.NameNumber: return holdingName + " - " + FormattedHoldingNumber;
                    case Enums.HoldingUserFormat.NumberOnly: return FormattedHoldingNumber;
                    case Enums.HoldingUserFormat.NameOnly: return holdingName;
                    default: return FormattedHoldingNumber + " - " + holdingName;
                }
            }
        }
        #endregion Properties

        protected override void DbInsert()
        {
            new HoldingFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new HoldingFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new HoldingFactory().DbDelete(this);
        }

        /// <summary>
        /// Column names must match DbSelectColumns; the colour is stored as an ARGB int.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            holdingId = (int)reader["HoldingId"];
            holdingNumber = (string)reader["HoldingNumber"];
            country = (int)reader["Country"];
            holdingName = (string)reader["HoldingName"];
            address1 = (string)reader["Address1"];
            address2 = (string)reader["Address2"];
            address3 = (string)reader["Address3"];
            address4 = (string)reader["Address4"];
            address5 = (string)reader["Address5"];
            postcode = (string)reader["Postcode"];
            colour = Color.FromArgb((int)reader["Colour"]);
            ctwsCredentials = (int)reader["CtwsCredentials"];
            isCattleHolding = (bool)reader["IsCattleHolding"];
            cattleHerdNumber = (string)reader["CattleHerdNumber"];
            cattleLastEartag = (int)reader["CattleLastEartag"];
            isSheepHolding = (bool)reader["IsSheepHolding"];
            sheepAlias = (string)reader["SheepAlias"];
            sheepRegisterKeeper = (string)reader["SheepRegisterKeeper"];
            sheepFlockNumber = (string)reader["SheepFlockNumber"];
            sheepMeat = (bool)reader["SheepMeat"];
            sheepWool = (bool)reader["SheepWool"];
            sheepDairy = (bool)reader["SheepDairy"];
            sheepBreeding = (bool)reader["SheepBreeding"];
            sheepOtherUse = (bool)reader["SheepOtherUse"];
            sheepAdditionalIdentifiers = (string)reader["SheepAdditionalIdentifiers"];
            sheepMovementReporting = (bool)reader["SheepMovementReporting"];
            holdingNotes = (string)reader["HoldingNotes"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@HoldingNumber", DbType.String).Value = holdingNumber;
            cmd.AddParameter("@Country", DbType.Int32).Value = country;
            cmd.AddParameter("@HoldingName", DbType.String).Value = holdingName;
            cmd.AddParameter("@Address1", DbType.String).Value = address1;
            cmd.AddParameter("@Address2", DbType.String).Value = address2;
            cmd.AddParameter("@Address3", DbType.String).Value = address3;
            cmd.AddParameter("@Address4", DbType.String).Value = address4;
            cmd.AddParameter("@Address5", DbType.String).Value = address5;
            cmd.AddParameter("@Postcode", DbType.String).Value = postcode;
            cmd.AddParameter("@Colour", DbType.Int32).Value = colour.ToArgb();
            cmd.AddParameter("@CtwsCredentials", DbType.Int32).Value = ctwsCredentials;
            cmd.AddParameter("@IsCattleHolding", DbType.Boolean).Value = isCattleHolding;
            cmd.AddParameter("@CattleHerdNumber", DbType.String).Value = cattleHerdNumber;
            cmd.AddParameter("@CattleLastEartag", DbType.Int32).Value = cattleLastEartag;
            cmd.AddParameter("@IsSheepHolding", DbType.Boolean).Value = isSheepHolding;
            cmd.AddParameter("@SheepAlias", DbType.String).Value = sheepAlias;
            cmd.AddParameter("@SheepRegisterKeeper", DbType.String).Value = sheepRegisterKeeper;
            cmd.AddParameter("@SheepFlockNumber", DbType.String).Value = sheepFlockNumber;
            cmd.AddParameter("@SheepMeat", DbType.Boolean).Value = sheepMeat;
            cmd.AddParameter("@SheepWool", DbType.Boolean).Value = sheepWool;
            cmd.AddParameter("@SheepDairy", DbType.Boolean).Value = sheepDairy;
            cmd.AddParameter("@SheepBreeding", DbType.Boolean).Value = sheepBreeding;
            cmd.AddParameter("@SheepOtherUse", DbType.Boolean).Value = sheepOtherUse;
            cmd.AddParameter("@SheepAdditionalIdentifiers", DbType.String).Value = sheepAdditionalIdentifiers;
            cmd.AddParameter("@SheepMovementReporting", DbType.Boolean).Value = sheepMovementReporting;
            cmd.AddParameter("@HoldingNotes", DbType.String).Value = holdingNotes;
        }
    }

    /// <summary>
    ///     Provides factory services for instances of the type <see cref="Holding"/>.
    /// </summary>
    public class HoldingFactory : DataFactory<Holding>
    {
        [ThreadStatic]
        private static HoldingFactory _factory;
        private static HoldingFactory factory
        {
            get { return _factory ?? (_factory = new HoldingFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        public static Holding Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Holding> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Counts the cattle holdings whose CTWS credential is registered for a different holding
        /// number; holdings with no credential are not counted.
        /// </summary>
        public static int CountMismatchCtwsCredentials()
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@IsCattleHolding", DbType.Boolean, true);
            return factory.LoadScalar(parameters, "SELECT COUNT(*) FROM [ContactsHolding] INNER JOIN [WsCattleCtsCredential] ON [ContactsHolding].[CtwsCredentials] = [WsCattleCtsCredential].[CredentialId] " +
                        "WHERE [ContactsHolding].[IsCattleHolding] = @IsCattleHolding AND [ContactsHolding].[HoldingNumber] <> [WsCattleCtsCredential].[HoldingNumber]", 0);
        }

        public override string[] DbSelectColumns
        {
            get { return new List<string>() { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                // Each name needs a matching parameter in Holding.Parameters.
                return new string[] {
                    "HoldingNumber",
                    "Country",
                    "HoldingName",
                    "Address1",
                    "Address2",
                    "Address3",
                    "Address4",
                    "Address5",
                    "Postcode",
                    "Colour",
                    "CtwsCredentials",
                    "IsCattleHolding",
                    "CattleHerdNumber",
                    "CattleLastEartag",
                    "IsSheepHolding",
                    "SheepAlias",
                    "SheepRegisterKeeper",
                    "SheepFlockNumber",
                    "SheepMeat",
                    "SheepWool",
                    "SheepDairy",
                    "SheepBreeding",
                    "SheepOtherUse",
                    "SheepAdditionalIdentifiers",
                    "SheepMovementReporting",
                    "HoldingNotes"
                };
            }
        }

        public override string DbTableName
        {
            get { return "ContactsHolding"; }
        }

        public override string DbKeyColumn
        {
            get { return "HoldingId"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("HoldingId", true),
                PhsDbColumn.CreateString("HoldingNumber", 9, ""),
                PhsDbColumn.CreateInt32("Country", 999),
                PhsDbColumn.CreateString("HoldingName", 50, ""),
                PhsDbColumn.CreateString("Address1", 40, ""),
                PhsDbColumn.CreateString("Address2", 40, ""),
                PhsDbColumn.CreateString("Address3", 40, ""),
                PhsDbColumn.CreateString("Address4", 40, ""),
                PhsDbColumn.CreateString("Address5", 40, ""),
                PhsDbColumn.CreateString("Postcode", 10, ""),
                PhsDbColumn.CreateInt32("Colour", Color.White.ToArgb()),
                PhsDbColumn.CreateInt32("CtwsCredentials", -1),
                PhsDbColumn.CreateBoolean("IsCattleHolding", true),
                PhsDbColumn.CreateString("CattleHerdNumber", 20, ""),
                PhsDbColumn.CreateBoolean("IsSheepHolding", true),
                PhsDbColumn.CreateString("SheepAlias", 50, ""),
                PhsDbColumn.CreateString("SheepRegisterKeeper", 50, ""),
                PhsDbColumn.CreateString("SheepFlockNumber", 20, ""),
                PhsDbColumn.CreateBoolean("SheepMeat", false),
                PhsDbColumn.CreateBoolean("SheepWool", false),
                PhsDbColumn.CreateBoolean("SheepDairy", false),
                PhsDbColumn.CreateBoolean("SheepBreeding", false),
                PhsDbColumn.CreateBoolean("SheepOtherUse", false),
                PhsDbColumn.CreateString("SheepAdditionalIdentifiers", 50, ""),
                PhsDbColumn.CreateBoolean("SheepMovementReporting", false),
                PhsDbColumn.CreateText("HoldingNotes", "")
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("CattleLastEartag", 0));

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }

    public static class HoldingExtensions
    {
        public static Holding FindId(this List<Holding> list, int identifier)
        {
            return list.Find(item => item.HoldingId == identifier);
        }

        /// <summary>
        /// A missing id gives "Unknown", as for locations.
        /// </summary>
        public static string FindLocationName(this List<Holding> list, int identifier)
        {
            Holding holding = list.Find(item => item.HoldingId == identifier);
            if (holding == null) { return "Unknown"; }
            return holding.HoldingName;
        }
    }
}
