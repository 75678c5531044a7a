using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Contacts
{
    /// <summary>
    ///     Represents a record from the CONTACTSPERSON table: a person or firm the business deals
    ///     with, with the roles it takes and its scheme numbers.
    /// </summary>
    public class Person : DataItem
    {
        #region Fields
        /// <summary>
        /// Minus one marks a record not yet saved.
        /// </summary>
        protected int contactId = -1;
        protected string contactName = string.Empty;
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
        protected string contactNotes = string.Empty;
        protected bool showInDropDown = true;
        protected bool isVet = false;
        protected bool isStaff = false;
        protected bool isContractor = false;
        protected bool isHaulier = false;
        protected bool isAgronomist = false;
        protected bool isProductSupplier = false;
        protected bool isLivestockSupplier = false;
        protected bool isLivestockPurchaser = false;
        protected bool isArablePurchaser = false;
        protected string holdingNumber = string.Empty;
        protected string haulageNumber = string.Empty;
        protected int haulierType = 0;
        protected string vehicleReg = string.Empty;
        protected decimal haulageCostCattle = 0M;
        protected bool haulageCostCattleEach = false;
        protected decimal haulageCostSheep = 0M;
        protected bool haulageCostSheepEach = false;
        protected string pesticideApplication1 = string.Empty;
        protected string pesticideApplication4 = string.Empty;
        protected string pesticideApplication6 = string.Empty;
        protected string pesticideApplication11 = string.Empty;
        protected string nrsoNumber = string.Empty;
        protected string basisNumber = string.Empty;
        protected string fabblNumber = string.Empty;
        protected string factsNumber = string.Empty;
        protected string fawlNumber = string.Empty;
        protected string fiasNumber = string.Empty;
        protected string fqasNumber = string.Empty;
        protected string sopaNumber = string.Empty;
        protected string ufasNumber = string.Empty;
        protected string accsBlNumber = string.Empty;
        #endregion Fields

        #region Properties
        public override int PrimaryKey
        {
            get { return contactId; }
            set { contactId = value; }
        }

        public int ContactId
        {
            get { return contactId; }
        }

        public string ContactName
        {
            get { return contactName; }
            set { if (contactName == value) { return; } contactName = value; dirty = true; }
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

        public string ContactNotes
        {
            get { return contactNotes; }
            set { if (contactNotes == value) { return; } contactNotes = value; dirty = true; }
        }

        public bool ShowInDropDown
        {
            get { return showInDropDown; }
            set { if (showInDropDown == value) { return; } showInDropDown = value; dirty = true; }
        }

        public bool IsVet
        {
            get { return isVet; }
            set { if (isVet == value) { return; } isVet = value; dirty = true; }
        }

        public bool IsStaff
        {
            get { return isStaff; }
            set { if (isStaff == value) { return; } isStaff = value; dirty = true; }
        }

        public bool IsContractor
        {
            get { return isContractor; }
            set { if (isContractor == value) { return; } isContractor = value; dirty = true; }
        }

        public bool IsHaulier
        {
            get { return isHaulier; }
            set { if (isHaulier == value) { return; } isHaulier = value; dirty = true; }
        }

        public bool IsAgronomist
        {
            get { return isAgronomist; }
            set { if (isAgronomist == value) { return; } isAgronomist = value; dirty = true; }
        }

        public bool IsProductSupplier
        {
            get { return isProductSupplier; }
            set { if (isProductSupplier == value) { return; } isProductSupplier = value; dirty = true; }
        }

        public bool IsLivestockSupplier
        {
            get { return isLivestockSupplier; }
            set { if (isLivestockSupplier == value) { return; } isLivestockSupplier = value; dirty = true; }
        }

        public bool IsLivestockPurchaser
        {
            get { return isLivestockPurchaser; }
            set { if (isLivestockPurchaser == value) { return; } isLivestockPurchaser = value; dirty = true; }
        }

        public bool IsArablePurchaser
        {
            get { return isArablePurchaser; }
            set { if (isArablePurchaser == value) { return; } isArablePurchaser = value; dirty = true; }
        }

        public string HoldingNumber
        {
            get { return holdingNumber; }
            set { if (holdingNumber == value) { return; } holdingNumber = value; dirty = true; }
        }

        public string FormattedHoldingNumber
        {
            get { return ValraLin.Data.HoldingNumber.Format(holdingNumber, '/'); }
        }

        public string HaulageNumber
        {
            get { return haulageNumber; }
            set { if (haulageNumber == value) { return; } haulageNumber = value; dirty = true; }
        }

        public int HaulierType
        {
            get { return haulierType; }
            set { if (haulierType == value) { return; } haulierType = value; dirty = true; }
        }

        public string VehicleReg
        {
            get { return vehicleReg; }
            set { if (vehicleReg == value) { return; } vehicleReg = value; dirty = true; }
        }

        public decimal HaulageCostCattle
        {
            get { return haulageCostCattle; }
            set { if (haulageCostCattle == value) { return; } haulageCostCattle = value; dirty = true; }
        }

        public bool HaulageCostCattleEach
        {
            get { return haulageCostCattleEach; }
            set { if (haulageCostCattleEach == value) { return; } haulageCostCattleEach = value; dirty = true; }
        }

        public decimal HaulageCostSheep
        {
            get { return haulageCostSheep; }
            set { if (haulageCostSheep == value) { return; } haulageCostSheep = value; dirty = true; }
        }

        public bool HaulageCostSheepEach
        {
            get { return haulageCostSheepEach; }
            set { if (haulageCostSheepEach == value) { return; } haulageCostSheepEach = value; dirty = true; }
        }

        public string PesticideApplication1
        {
            get { return pesticideApplication1; }
            set { if (pesticideApplication1 == value) { return; } pesticideApplication1 = value; dirty = true; }
        }

        public string PesticideApplication4
        {
            get { return pesticideApplication4; }
            set { if (pesticideApplication4 == value) { return; } pesticideApplication4 = value; dirty = true; }
        }

        public string PesticideApplication6
        {
            get { return pesticideApplication6; }
            set { if (pesticideApplication6 == value) { return; } pesticideApplication6 = value; dirty = true; }
        }

        public string PesticideApplication11
        {
            get { return pesticideApplication11; }
            set { if (pesticideApplication11 == value) { return; } pesticideApplication11 = value; dirty = true; }
        }

        public string NrsoNumber
        {
            get { return nrsoNumber; }
            set { if (nrsoNumber == value) { return; } nrsoNumber = value; dirty = true; }
        }

        public string BasisNumber
        {
            get { return basisNumber; }
            set { if (basisNumber == value) { return; } basisNumber = value; dirty = true; }
        }

        public string FabblNumber
        {
            get { return fabblNumber; }
            set { if (fabblNumber == value) { return; } fabblNumber = value; dirty = true; }
        }

        public string FactsNumber
        {
            get { return factsNumber; }
            set { if (factsNumber == value) { return; } factsNumber = value; dirty = true; }
        }

        public string FawlNumber
        {
            get { return fawlNumber; }
            set { if (fawlNumber == value) { return; } fawlNumber = value; dirty = true; }
        }

        public string FiasNumber
        {
            get { return fiasNumber; }
            set { if (fiasNumber == value) { return; } fiasNumber = value; dirty = true; }
        }

        public string FqasNumber
        {
            get { return fqasNumber; }
            set { if (fqasNumber == value) { return; } fqasNumber = value; dirty = true; }
        }

        public string SopaNumber
        {
            get { return sopaNumber; }
            set { if (sopaNumber == value) { return; } sopaNumber = value; dirty = true; }
        }

        public string UfasNumber
        {
            get { return ufasNumber; }
            set { if (ufasNumber == value) { return; } ufasNumber = value; dirty = true; }
        }

        public string AccsBlNumber
        {
            get { return accsBlNumber; }
            set { if (accsBlNumber == value) { return; } accsBlNumber = value; dirty = true; }
        }

        #endregion Properties

        protected override void DbInsert()
        {
            new PersonFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new PersonFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new PersonFactory().DbDelete(this);
        }

        /// <summary>
        /// Column names must match DbSelectColumns.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            contactId = (int)reader["ContactId"];
            contactName = (string)reader["ContactName"];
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
            contactNotes = (string)reader["ContactNotes"];
            showInDropDown = (bool)reader["ShowInDropDown"];
            isVet = (bool)reader["IsVet"];
            isStaff = (bool)reader["IsStaff"];
            isContractor = (bool)reader["IsContractor"];
            isHaulier = (bool)reader["IsHaulier"];
            isAgronomist = (bool)reader["IsAgronomist"];
            isProductSupplier = (bool)reader["IsProductSupplier"];
            isLivestockSupplier = (bool)reader["IsLivestockSupplier"];
            isLivestockPurchaser = (bool)reader["IsLivestockPurchaser"];
            isArablePurchaser = (bool)reader["IsArablePurchaser"];
            holdingNumber = (string)reader["HoldingNumber"];
            haulageNumber = (string)reader["HaulageNumber"];
            haulierType = (int)reader["HaulierType"];
            vehicleReg = (string)reader["VehicleReg"];
            haulageCostCattle = (decimal)reader["HaulageCostCattle"];
            haulageCostCattleEach = (bool)reader["HaulageCostCattleEach"];
            haulageCostSheep = (decimal)reader["HaulageCostSheep"];
            haulageCostSheepEach = (bool)reader["HaulageCostSheepEach"];
            pesticideApplication1 = (string)reader["PesticideApplication1"];
            pesticideApplication4 = (string)reader["PesticideApplication4"];
            pesticideApplication6 = (string)reader["PesticideApplication6"];
            pesticideApplication11 = (string)reader["PesticideApplication11"];
            nrsoNumber = (string)reader["NrsoNumber"];
            basisNumber = (string)reader["BasisNumber"];
            fabblNumber = (string)reader["FabblNumber"];
            factsNumber = (string)reader["FactsNumber"];
            fawlNumber = (string)reader["FawlNumber"];
            fiasNumber = (string)reader["FiasNumber"];
            fqasNumber = (string)reader["FqasNumber"];
            sopaNumber = (string)reader["SopaNumber"];
            ufasNumber = (string)reader["UfasNumber"];
            accsBlNumber = (string)reader["AccsBlNumber"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@ContactName", DbType.String).Value = contactName;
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
            cmd.AddParameter("@ContactNotes", DbType.String).Value = contactNotes;
            cmd.AddParameter("@ShowInDropDown", DbType.Boolean).Value = showInDropDown;
            cmd.AddParameter("@IsVet", DbType.Boolean).Value = isVet;
            cmd.AddParameter("@IsStaff", DbType.Boolean).Value = isStaff;
            cmd.AddParameter("@IsContractor", DbType.Boolean).Value = isContractor;
            cmd.AddParameter("@IsHaulier", DbType.Boolean).Value = isHaulier;
            cmd.AddParameter("@IsAgronomist", DbType.Boolean).Value = isAgronomist;
            cmd.AddParameter("@IsProductSupplier", DbType.Boolean).Value = isProductSupplier;
            cmd.AddParameter("@IsLivestockSupplier", DbType.Boolean).Value = isLivestockSupplier;
            cmd.AddParameter("@IsLivestockPurchaser", DbType.Boolean).Value = isLivestockPurchaser;
            cmd.AddParameter("@IsArablePurchaser", DbType.Boolean).Value = isArablePurchaser;
            cmd.AddParameter("@HoldingNumber", DbType.String).Value = holdingNumber;
            cmd.AddParameter("@HaulageNumber", DbType.String).Value = haulageNumber;
            cmd.AddParameter("@HaulierType", DbType.Int32).Value = haulierType;
            cmd.AddParameter("@VehicleReg", DbType.String).Value = vehicleReg;
            cmd.AddParameter("@HaulageCostCattle", DbType.Decimal).Value = haulageCostCattle;
            cmd.AddParameter("@HaulageCostCattleEach", DbType.Boolean).Value = haulageCostCattleEach;
            cmd.AddParameter("@HaulageCostSheep", DbType.Decimal).Value = haulageCostSheep;
            cmd.AddParameter("@HaulageCostSheepEach", DbType.Boolean).Value = haulageCostSheepEach;
            cmd.AddParameter("@PesticideApplication1", DbType.String).Value = pesticideApplication1;
            cmd.AddParameter("@PesticideApplication4", DbType.String).Value = pesticideApplication4;
            cmd.AddParameter("@PesticideApplication6", DbType.String).Value = pesticideApplication6;
            cmd.AddParameter("@PesticideApplication11", DbType.String).Value = pesticideApplication11;
            cmd.AddParameter("@NrsoNumber", DbType.String).Value = nrsoNumber;
            cmd.AddParameter("@BasisNumber", DbType.String).Value = basisNumber;
            cmd.AddParameter("@FabblNumber", DbType.String).Value = fabblNumber;
            cmd.AddParameter("@FactsNumber", DbType.String).Value = factsNumber;
            cmd.AddParameter("@FawlNumber", DbType.String).Value = fawlNumber;
            cmd.AddParameter("@FiasNumber", DbType.String).Value = fiasNumber;
            cmd.AddParameter("@FqasNumber", DbType.String).Value = fqasNumber;
            cmd.AddParameter("@SopaNumber", DbType.String).Value = sopaNumber;
            cmd.AddParameter("@UfasNumber", DbType.String).Value = ufasNumber;
            cmd.AddParameter("@AccsBlNumber", DbType.String).Value = accsBlNumber;
        }
    }

    /// <summary>
    ///     Provides factory services for instances of the type <see cref="Person"/>.
    /// </summary>
    public class PersonFactory : DataFactory<Person>
    {
        [ThreadStatic]
        private static PersonFactory _factory;
        private static PersonFactory factory
        {
            get { return _factory ?? (_factory = new PersonFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        public static Person Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Person> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public override string[] DbSelectColumns
        {
            get { return new List<string>() { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                // Each name needs a matching parameter in Person.Parameters.
                return new string[] {
                    "ContactName",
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
                    "ContactNotes",
                    "ShowInDropDown",
                    "IsVet",
                    "IsStaff",
                    "IsContractor",
                    "IsHaulier",
                    "IsAgronomist",
                    "IsProductSupplier",
                    "IsLivestockSupplier",
                    "IsLivestockPurchaser",
                    "IsArablePurchaser",
                    "HoldingNumber",
                    "HaulageNumber",
                    "HaulierType",
                    "VehicleReg",
                    "HaulageCostCattle",
                    "HaulageCostCattleEach",
                    "HaulageCostSheep",
                    "HaulageCostSheepEach",
                    "PesticideApplication1",
                    "PesticideApplication4",
                    "PesticideApplication6",
                    "PesticideApplication11",
                    "NrsoNumber",
                    "BasisNumber",
                    "FabblNumber",
                    "FactsNumber",
                    "FawlNumber",
                    "FiasNumber",
                    "FqasNumber",
                    "SopaNumber",
                    "UfasNumber",
                    "AccsBlNumber"
                };
            }
        }

        public override string DbTableName
        {
            get { return "ContactsPerson"; }
        }

        public override string DbKeyColumn
        {
            get { return "ContactId"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("ContactId", true),
                PhsDbColumn.CreateString("ContactName", 50, ""),
                PhsDbColumn.CreateString("Address1", 40, ""),
                PhsDbColumn.CreateString("Address2", 40, ""),
                PhsDbColumn.CreateString("Address3", 40, ""),
                PhsDbColumn.CreateString("Address4", 40, ""),
                PhsDbColumn.CreateString("Address5", 40, ""),
                PhsDbColumn.CreateString("Postcode", 10, ""),
                PhsDbColumn.CreateString("Telephone", 20, ""),
                PhsDbColumn.CreateString("Fax", 20, ""),
                PhsDbColumn.CreateString("Mobile", 20, ""),
                PhsDbColumn.CreateString("Email", 255, ""),
                PhsDbColumn.CreateText("ContactNotes", ""),
                PhsDbColumn.CreateBoolean("ShowInDropDown", true),
                PhsDbColumn.CreateBoolean("IsVet", false),
                PhsDbColumn.CreateBoolean("IsStaff", false),
                PhsDbColumn.CreateBoolean("IsContractor", false),
                PhsDbColumn.CreateBoolean("IsHaulier", false),
                PhsDbColumn.CreateBoolean("IsAgronomist", false),
                PhsDbColumn.CreateBoolean("IsProductSupplier", false),
                PhsDbColumn.CreateBoolean("IsLivestockSupplier", false),
                PhsDbColumn.CreateBoolean("IsLivestockPurchaser", false),
                PhsDbColumn.CreateBoolean("IsArablePurchaser", false),
                PhsDbColumn.CreateString("HoldingNumber", 9, ""),
                PhsDbColumn.CreateString("HaulageNumber", 30, ""),
                PhsDbColumn.CreateInt32("HaulierType", 0),
                PhsDbColumn.CreateString("VehicleReg", 20, ""),
                PhsDbColumn.CreateDecimal("HaulageCostCattle", 24, 6, 0M),
                PhsDbColumn.CreateBoolean("HaulageCostCattleEach", false),
                PhsDbColumn.CreateDecimal("HaulageCostSheep", 24, 6, 0M),
                PhsDbColumn.CreateBoolean("HaulageCostSheepEach", false),
                PhsDbColumn.CreateString("PesticideApplication1", 20, ""),
                PhsDbColumn.CreateString("PesticideApplication4", 20, ""),
                PhsDbColumn.CreateString("PesticideApplication6", 20, ""),
                PhsDbColumn.CreateString("PesticideApplication11", 20, ""),
                PhsDbColumn.CreateString("NrsoNumber", 20, ""),
                PhsDbColumn.CreateString("BasisNumber", 20, ""),
                PhsDbColumn.CreateString("FabblNumber", 20, ""),
                PhsDbColumn.CreateString("FactsNumber", 20, ""),
                PhsDbColumn.CreateString("FawlNumber", 20, ""),
                PhsDbColumn.CreateString("FiasNumber", 20, ""),
                PhsDbColumn.CreateString("FqasNumber", 20, ""),
                PhsDbColumn.CreateString("SopaNumber", 20, ""),
                PhsDbColumn.CreateString("UfasNumber", 20, ""),
                PhsDbColumn.CreateString("AccsBlNumber", 20, "")
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }

    public static class PersonExtensions
    {
        public static Person FindId(this List<Person> list, int identifier)
        {
            return list.Find(item => item.ContactId == identifier);
        }

        /// <summary>
        /// A missing id gives "Unknown", as for locations.
        /// </summary>
        public static string FindContactName(this List<Person> list, int identifier)
        {
            Person person = list.Find(item => item.ContactId == identifier);
            if (person == null) { return "Unknown"; }
            return person.ContactName;
        }

        /// <summary>
        /// Name, first address line and postcode, as Location.BuildShortAddress; "Unknown" for a
        /// missing id.
        /// </summary>
        public static string FindShortAddress(this List<Person> list, int identifier)
        {
            Person person = list.Find(item => item.ContactId == identifier);
            if (person == null) { return "Unknown"; }
            return string.Join(", ", new[] { person.ContactName, person.Address1, person.Postcode }.Select(item => item.Trim()).Where(item => item != string.Empty));
        }

        /// <summary>
        /// Name, address lines and postcode, blanks skipped, joined by the separator; "Unknown" for
        /// a missing id.
        /// </summary>
        public static string FindFullAddress(this List<Person> list, int identifier, string separator = ", ")
        {
            Person person = list.Find(item => item.ContactId == identifier);
            if (person == null) { return "Unknown"; }
            return string.Join(separator, new[] { person.ContactName, person.Address1, person.Address2, person.Address3, person.Address4, person.Address5, person.Postcode }.Select(item => item.Trim()).Where(item => item != string.Empty));
        }

        /// <summary>The full address, as Location's FindAddress gives by default.</summary>
        public static string FindAddress(this List<Person> list, int identifier)
        {
            return list.FindFullAddress(identifier);
        }

        public static DisplayPairList<int> ValuePairs(this List<Person> list)
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            foreach (Person item in list)
            {
                pairs.Add(item.ContactId, item.ContactName);
            }

            return pairs;
        }
    }
}
