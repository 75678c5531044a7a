/*
 * Location holds one row of the ContactsLocation table and tracks changes to it: each setter
 * returns early when the value is unchanged and otherwise sets the inherited dirty flag.
 * DataReader fills every field from a query row and then calls AcceptChanges. Inserts, updates and
 * deletes go through a new LocationFactory, with Parameters passed in to bind the field values.
 * The columns bound in Parameters have to match DbModifyColumns. LocationFactory supplies the
 * table name, key and column lists, static loaders that use a per-thread instance, and the schema
 * setup. LocationExtensions looks up locations by id in an in-memory list and renders their
 * addresses with the Build methods.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RalveLia.Data.Contacts
{
    /// <summary>
    ///     Represents a record from the CONTACTSLOCATION table.
    /// </summary>
    public class Location : DataItem
    {
        #region Fields
        /// <summary>
        /// Stays -1 until DataReader or the PrimaryKey setter assigns the LocationId column value.
        /// </summary>
        protected int locationId = -1;
        /// <summary>
        /// The defaults of -1 here, true for showInDropDown and 999 for country match the column
        /// defaults that DbTableSetup declares.
        /// </summary>
        protected int holding = -1;
        protected string holdingNumber = string.Empty;
        protected string locationName = string.Empty;
        protected string address1 = string.Empty;
        protected string address2 = string.Empty;
        protected string address3 = string.Empty;
        protected string address4 = string.Empty;
        protected string address5 = string.Empty;
        protected string postcode = string.Empty;
        protected string telephone = string.Empty;
        protected string fax = string.Empty;
        protected string mobile = string.Empty;
        protected string email = string.Empty;
        protected string locationNotes = string.Empty;
        protected bool showInDropDown = true;
        protected string premisesActivity = string.Empty;
        protected string ownerFirstName = string.Empty;
        protected string ownerSurname = string.Empty;
        protected int country = 999;
        protected string slaughterhouseNumber = string.Empty;
        protected string businessCph = string.Empty;
        #endregion Fields

        #region Properties
        public override int PrimaryKey
        {
            // The setter writes the key directly and, unlike the other setters, does not mark the
            // record dirty.
            get { return locationId; }
            set { locationId = value; }
        }
        /// <summary>
        /// Read-only; the key changes only through PrimaryKey or DataReader.
        /// </summary>
        public int LocationId
        {
            get { return locationId; }
        }
        /// <summary>
        /// Every setter compares with ==, which for strings compares by value, so assigning
        /// identical text leaves the record clean.
        /// </summary>
        [IsContactHolding(true)]
        public int Holding
        {
            get { return holding; }
            set { if (holding == value) { return; } holding = value; dirty = true; }
        }
        public string HoldingNumber
        {
            get { return holdingNumber; }
            set { if (holdingNumber == value) { return; } holdingNumber = value; dirty = true; }
        }
        public string LocationName
        {
            get { return locationName; }
            // This is the only setter that also raises a property-changed notification, so bound
            // views see name edits but not edits to the other fields.
            set { if (locationName == value) { return; } locationName = value; dirty = true; NotifyPropertyChanged("LocationName"); }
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
        public string Telephone
        {
            get { return telephone; }
            set { if (telephone == value) { return; } telephone = value; dirty = true; }
        }
        public string Fax
        {
            get { return fax; }
            set { if (fax == value) { return; } fax = value; dirty = true; }
        }
        public string Mobile
        {
            get { return mobile; }
            set { if (mobile == value) { return; } mobile = value; dirty = true; }
        }
        public string Email
        {
            get { return email; }
            set { if (email == value) { return; } email = value; dirty = true; }
        }
        public string LocationNotes
        {
            get { return locationNotes; }
            set { if (locationNotes == value) { return; } locationNotes = value; dirty = true; }
        }
        public bool ShowInDropDown
        {
            get { return showInDropDown; }
            set { if (showInDropDown == value) { return; } showInDropDown = value; dirty = true; }
        }
        public string PremisesActivity
        {
            get { return premisesActivity; }
            set { if (premisesActivity == value) { return; } premisesActivity = value; dirty = true; }
        }
        public string OwnerFirstName
        {
            get { return ownerFirstName; }
            set { if (ownerFirstName == value) { return; } ownerFirstName = value; dirty = true; }
        }
        public string OwnerSurname
        {
            get { return ownerSurname; }
            set { if (ownerSurname == value) { return; } ownerSurname = value; dirty = true; }
        }
        public int Country
        {
            get { return country; }
            set { if (country == value) { return; } country = value; dirty = true; }
        }
        public string SlaughterhouseNumber
        {
            get { return slaughterhouseNumber; }
            set { if (slaughterhouseNumber == value) { return; } slaughterhouseNumber = value; dirty = true; }
        }
        public string BusinessCph
        {
            get { return businessCph; }
            set { if (businessCph == value) { return; } businessCph = value; dirty = true; }
        }

        public string FormattedHoldingNumber
        {
            // Formats the stored raw holding number with '/' as the separator; the stored field
            // itself is unchanged.
            get { return ValraLin.Data.HoldingNumber.Format(holdingNumber, '/'); }
        }
        public string PremisesActivityName
        {
            get
            {
                // Resolves the stored code against the global premises activity list; a code with
                // no match gives null, which the next line turns into an empty string.
                PremisesActivity location = Globals.PremisesActivities.Find(pa => pa.Code == premisesActivity);
                return location?.Name ?? string.Empty;
            }
        }
        public string MainCphResolved
        {
            // Prefers businessCph and falls back to holdingNumber when businessCph is empty by the
            // Empty extension. For example, with businessCph "" the formatted holdingNumber is
            // returned.
            get { return ValraLin.Data.HoldingNumber.Format(businessCph.Empty() ? holdingNumber : businessCph, '/'); }
        }
        #endregion Properties


        /// <summary>
        /// Puts each non-blank, trimmed part on its own line. The postcode goes last without a line
        /// break, and only when includePostcode is true. The final Trim strips the trailing line
        /// break left when the postcode is omitted or blank. For example, with name "Farm",
        /// address1 "Lane" and postcode "AB1" the result is "Farm", "Lane" and "AB1" on three
        /// lines. All parts blank gives "".
        /// </summary>
        public string BuildOfficialAddress(bool includePostcode)
        {
            StringBuilder add = new StringBuilder();
            if (locationName.Trim() != string.Empty) { add.AppendLine(locationName.Trim()); }
            if (address1.Trim() != string.Empty) { add.AppendLine(address1.Trim()); }
            if (address2.Trim() != string.Empty) { add.AppendLine(address2.Trim()); }
            if (address3.Trim() != string.Empty) { add.AppendLine(address3.Trim()); }
            if (address4.Trim() != string.Empty) { add.AppendLine(address4.Trim()); }
            if (address5.Trim() != string.Empty) { add.AppendLine(address5.Trim()); }
            if (includePostcode && postcode.Trim() != string.Empty) { add.Append(postcode.Trim()); }
            return add.ToString().Trim();
        }
        public string BuildFullAddress()
        {
            StringBuilder add = new StringBuilder();
            // Each non-blank part is followed by ", " and the last separator is removed
            // afterwards; blank or whitespace-only parts are skipped entirely.
            if (locationName.Trim() != string.Empty) { add.Append(locationName.Trim()).Append(", "); }
            if (address1.Trim() != string.Empty) { add.Append(address1.Trim()).Append(", "); }
            if (address2.Trim() != string.Empty) { add.Append(address2.Trim()).Append(", "); }
            if (address3.Trim() != string.Empty) { add.Append(address3.Trim()).Append(", "); }
            if (address4.Trim() != string.Empty) { add.Append(address4.Trim()).Append(", "); }
            if (address5.Trim() != string.Empty) { add.Append(address5.Trim()).Append(", "); }
            if (postcode.Trim() != string.Empty) { add.Append(postcode.Trim()).Append(", "); }
            // Any appended part adds at least three characters, so a length above 2 means there is
            // a trailing ", " to drop. For example, "Farm, AB1, " becomes "Farm, AB1". An empty
            // builder is left as "".
            if (add.Length > 2) { add.Remove(add.Length - 2, 2); }
            return add.ToString();
        }
        /// <summary>
        /// Same pattern as BuildFullAddress, but only the name, first address line and postcode are
        /// used.
        /// </summary>
        public string BuildShortAddress()
        {
            StringBuilder add = new StringBuilder();
            if (locationName.Trim() != string.Empty) { add.Append(locationName.Trim()).Append(", "); }
            if (address1.Trim() != string.Empty) { add.Append(address1.Trim()).Append(", "); }
            if (postcode.Trim() != string.Empty) { add.Append(postcode.Trim()).Append(", "); }
            if (add.Length > 2) { add.Remove(add.Length - 2, 2); }
            return add.ToString();
        }
        public string BuildHoldingNumberShortAddress()
        {
            StringBuilder add = new StringBuilder();
            // The blank check is on the raw holdingNumber, but the text appended is its formatted
            // form.
            if (holdingNumber.Trim() != string.Empty) { add.Append(FormattedHoldingNumber).Append(", "); }
            if (locationName.Trim() != string.Empty) { add.Append(locationName.Trim()).Append(", "); }
            if (address1.Trim() != string.Empty) { add.Append(address1.Trim()).Append(", "); }
            if (postcode.Trim() != string.Empty) { add.Append(postcode.Trim()).Append(", "); }
            if (add.Length > 2) { add.Remove(add.Length - 2, 2); }
            return add.ToString();
        }


        #region Database CRUD
        /// <summary>
        /// Each operation builds a new LocationFactory rather than using the static per-thread one.
        /// Parameters is passed as the callback that binds this record's values to the command.
        /// </summary>
        protected override void DbInsert()
        {
            new LocationFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new LocationFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new LocationFactory().DbDelete(this);
        }
        #endregion Database CRUD


        /// <summary>
        /// The direct casts throw InvalidCastException if a column holds DBNull or a different
        /// type, so every column must be non-null. The fields are written directly, bypassing the
        /// setters, so loading marks nothing dirty and raises no notification. AcceptChanges runs
        /// only after every field is set.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            locationId = (int)reader["LocationId"];
            holding = (int)reader["Holding"];
            holdingNumber = (string)reader["HoldingNumber"];
            locationName = (string)reader["LocationName"];
            address1 = (string)reader["Address1"];
            address2 = (string)reader["Address2"];
            address3 = (string)reader["Address3"];
            address4 = (string)reader["Address4"];
            address5 = (string)reader["Address5"];
            postcode = (string)reader["Postcode"];
            telephone = (string)reader["Telephone"];
            fax = (string)reader["Fax"];
            mobile = (string)reader["Mobile"];
            email = (string)reader["Email"];
            locationNotes = (string)reader["LocationNotes"];
            showInDropDown = (bool)reader["ShowInDropDown"];
            premisesActivity = (string)reader["PremisesActivity"];
            ownerFirstName = (string)reader["OwnerFirstName"];
            ownerSurname = (string)reader["OwnerSurname"];
            country = (int)reader["Country"];
            slaughterhouseNumber = (string)reader["SlaughterhouseNumber"];
            businessCph = (string)reader["BusinessCph"];
            AcceptChanges();
        }

        /// <summary>
        /// Binds every column in DbModifyColumns under the same name prefixed with "@", but not the
        /// key. A new column must be added here, to DbModifyColumns, to DataReader and to
        /// DbTableSetup.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@Holding", DbType.Int32).Value = holding;
            cmd.AddParameter("@HoldingNumber", DbType.String).Value = holdingNumber;
            cmd.AddParameter("@LocationName", DbType.String).Value = locationName;
            cmd.AddParameter("@Address1", DbType.String).Value = address1;
            cmd.AddParameter("@Address2", DbType.String).Value = address2;
            cmd.AddParameter("@Address3", DbType.String).Value = address3;
            cmd.AddParameter("@Address4", DbType.String).Value = address4;
            cmd.AddParameter("@Address5", DbType.String).Value = address5;
            cmd.AddParameter("@Postcode", DbType.String).Value = postcode;
            cmd.AddParameter("@Telephone", DbType.String).Value = telephone;
            cmd.AddParameter("@Fax", DbType.String).Value = fax;
            cmd.AddParameter("@Mobile", DbType.String).Value = mobile;
            cmd.AddParameter("@Email", DbType.String).Value = email;
            cmd.AddParameter("@LocationNotes", DbType.String).Value = locationNotes;
            cmd.AddParameter("@ShowInDropDown", DbType.Boolean).Value = showInDropDown;
            cmd.AddParameter("@PremisesActivity", DbType.String).Value = premisesActivity;
            cmd.AddParameter("@OwnerFirstName", DbType.String).Value = ownerFirstName;
            cmd.AddParameter("@OwnerSurname", DbType.String).Value = ownerSurname;
            cmd.AddParameter("@Country", DbType.Int32).Value = country;
            cmd.AddParameter("@SlaughterhouseNumber", DbType.String).Value = slaughterhouseNumber;
            cmd.AddParameter("@BusinessCph", DbType.String).Value = businessCph;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy that includes inherited state and the key. The
        /// clone therefore reports the same LocationId as the original. All of this class's own
        /// fields are ints, bools or strings.
        /// </summary>
        public Location Clone()
        {
            return (Location)MemberwiseClone();
        }
    }

    /// <summary>
    ///     Provides factory services for instances of the type <see cref="Location"/>.
    /// </summary>
    public class LocationFactory : DataFactory<Location>
    {
        /// <summary>
        /// ThreadStatic with lazy creation in the factory property gives each thread its own
        /// instance. A field initializer here would run only for the first thread.
        /// </summary>
        [ThreadStatic]
        private static LocationFactory _factory;
        private static LocationFactory factory
        {
            get { return _factory ?? (_factory = new LocationFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }
        public static Location Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }
        public static Location LoadHoldingNumber(string holdingNubmer)
        {
            DbParameterList pmList = new DbParameterList();
            pmList.Add("@HoldingNumber", DbType.String).Value = holdingNubmer;
            return factory.LoadFirst(pmList, CreateQuery(factory.SelectAll, factory.WhereHoldingNumber));
        }
        public static BatchableList<Location> LoadAll()
        {
            return factory.LoadAllItems();
        }


        public override string[] DbSelectColumns
        {
            // Puts the key column first, followed by the modify columns: LocationId plus 21
            // others, 22 in all. Union drops any duplicates.
            get { return new List<string>() { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }
        public override string[] DbModifyColumns
        {
            // A new array is built on each access. The order and names must agree with the
            // parameters bound in Location.Parameters.
            get
            {
                return new string[] {
                    "Holding",
                    "HoldingNumber",
                    "LocationName",
                    "Address1",
                    "Address2",
                    "Address3",
                    "Address4",
                    "Address5",
                    "Postcode",
                    "Telephone",
                    "Fax",
                    "Mobile",
                    "Email",
                    "LocationNotes",
                    "ShowInDropDown",
                    "PremisesActivity",
                    "OwnerFirstName",
                    "OwnerSurname",
                    "Country",
                    "SlaughterhouseNumber",
                    "BusinessCph"
                };
            }
        }
        public override string DbTableName
        {
            get { return "ContactsLocation"; }
        }
        public override string DbKeyColumn
        {
            get { return "LocationId"; }
        }

        public string WhereHolding { get { return $"WHERE [{DbTableName}].[Holding] = @Holding"; } }
        public string WhereHoldingNumber { get { return $"WHERE [{DbTableName}].[HoldingNumber] = @HoldingNumber"; } }

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The initial table gets the key and the original columns. Columns added later are
            // appended one by one with AddColumn below, each with a default that matches the field
            // initializer in Location.
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>()
            {

                CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("LocationId", true),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Holding", -1),
                CyvirenDb.CyvirenDbColumn.CreateString("HoldingNumber", 9, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("LocationName", 50, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Address1", 40, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Address2", 40, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Address3", 40, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Address4", 40, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Address5", 40, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Postcode", 10, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Telephone", 20, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Fax", 20, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Mobile", 20, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("Email", 255, ""),
                CyvirenDb.CyvirenDbColumn.CreateText("LocationNotes", "")
            });

            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateBoolean("ShowInDropDown", true));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("PremisesActivity", 10, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("OwnerFirstName", 50, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("OwnerSurname", 50, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("Country", 999));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("SlaughterhouseNumber", 20, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("BusinessCph", 9, ""));
            // ConcurrencyId is created in the table but does not appear in the column lists used
            // for reads and writes.
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }


    public static class LocationExtensions
    {
        /// <summary>
        /// Returns null when no location in the list has the id, because List.Find returns the
        /// default for reference types.
        /// </summary>
        public static Location FindId(this List<Location> list, int identifier)
        {
            return list.Find(item => item.LocationId == identifier);
        }

        public static string FindAddress(this List<Location> list, int identifier, int addressType)
        {
            // Type 1 gives the short address and type 2 the location name; any other value, such
            // as 0 or 3, gives the full address. An unknown id yields "Unknown" in every branch.
            switch (addressType)
            {
                case 1: return list.FindShortAddress(identifier);
                case 2: return list.FindLocationName(identifier);
                default: return list.FindFullAddress(identifier);
            }
        }

        public static string FindFullAddress(this List<Location> list, int identifier)
        {
            Location location = list.Find(item => item.LocationId == identifier);
            if (location == null) { return "Unknown"; }
            return location.BuildFullAddress();
        }

        public static string FindShortAddress(this List<Location> list, int identifier)
        {
            Location location = list.Find(item => item.LocationId == identifier);
            if (location == null) { return "Unknown"; }
            return location.BuildShortAddress();
        }

        public static string FindHoldingNumberShortAddress(this List<Location> list, int identifier)
        {
            Location location = list.Find(item => item.LocationId == identifier);
            if (location == null) { return "Unknown"; }
            return location.BuildHoldingNumberShortAddress();
        }

        public static string FindLocationName(this List<Location> list, int identifier)
        {
            Location location = list.Find(item => item.LocationId == identifier);
            if (location == null) { return "Unknown"; }
            return location.LocationName;
        }
        /// <summary>
        /// Same lookup as the overload above, but the caller chooses the text returned when the id
        /// is missing.
        /// </summary>
        public static string FindLocationName(this List<Location> list, int identifier, string nullText)
        {
            Location location = list.Find(item => item.LocationId == identifier);
            if (location == null) { return nullText; }
            return location.LocationName;
        }


        /// <summary>
        /// Adds one id-to-name pair per location in list order, including locations whose
        /// ShowInDropDown is false. An empty list gives an empty pair list.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(this List<Location> list)
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            foreach (Location item in list)
            {
                pairs.Add(item.LocationId, item.LocationName);
            }

            return pairs;
        }

    }
}
