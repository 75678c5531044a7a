using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using RalveLia.Data.Business.BusinessSettings;
using RalveLia.Data.Business.Enums;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Business
{
    /// <summary>
    /// The business a farm database belongs to: its details and settings blocks, one DbSetting row
    /// each, keyed by the BusinessIndex numbers. Values are stored as text.
    /// </summary>
    public class Identity
    {
        private readonly Dictionary<int, string> values = new Dictionary<int, string>();

        public Identity(DbProfile profile)
        {
            Profile = profile;
        }

        public DbProfile Profile { get; }
        public DatabaseFlag DbFlag { get; set; }

        public CattleSettings Cattle { get; set; } = new CattleSettings();
        public SheepSettings Sheep { get; set; } = new SheepSettings();
        public LandSettings Land { get; set; } = new LandSettings();
        public StockSettings Stock { get; set; } = new StockSettings();
        public WebServicesSettings WebServices { get; set; } = new WebServicesSettings();
        public MedicalSettings Medical { get; set; } = new MedicalSettings();

        private string Text(int index) => values.TryGetValue(index, out string value) ? value : string.Empty;

        private int Number(int index) => int.TryParse(Text(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;

        private DateTime Date(int index) => DateTime.TryParse(Text(index), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? value : Constants.BLANK_DATE;

        private void Set(int index, string value) => values[index] = value ?? string.Empty;

        private void Set(int index, DateTime value) => values[index] = value.ToString("s", CultureInfo.InvariantCulture);

        public string BusinessName { get => Text(BusinessIndex.BusinessNameIndex); set => Set(BusinessIndex.BusinessNameIndex, value); }
        public string HoldingNumber { get => Text(BusinessIndex.HoldingNumberIndex); set => Set(BusinessIndex.HoldingNumberIndex, value); }
        public string Title { get => Text(BusinessIndex.TitleIndex); set => Set(BusinessIndex.TitleIndex, value); }
        public string Initials { get => Text(BusinessIndex.InitialsIndex); set => Set(BusinessIndex.InitialsIndex, value); }
        public string Surname { get => Text(BusinessIndex.SurnameIndex); set => Set(BusinessIndex.SurnameIndex, value); }
        public string Address1 { get => Text(BusinessIndex.Address1Index); set => Set(BusinessIndex.Address1Index, value); }
        public string Address2 { get => Text(BusinessIndex.Address2Index); set => Set(BusinessIndex.Address2Index, value); }
        public string Address3 { get => Text(BusinessIndex.Address3Index); set => Set(BusinessIndex.Address3Index, value); }
        public string Address4 { get => Text(BusinessIndex.Address4Index); set => Set(BusinessIndex.Address4Index, value); }
        public string Address5 { get => Text(BusinessIndex.Address5Index); set => Set(BusinessIndex.Address5Index, value); }
        public string Postcode { get => Text(BusinessIndex.PostcodeIndex); set => Set(BusinessIndex.PostcodeIndex, value); }
        public string Telephone { get => Text(BusinessIndex.TelephoneIndex); set => Set(BusinessIndex.TelephoneIndex, value); }
        public string Fax { get => Text(BusinessIndex.FaxIndex); set => Set(BusinessIndex.FaxIndex, value); }
        public string Mobile { get => Text(BusinessIndex.MobileIndex); set => Set(BusinessIndex.MobileIndex, value); }
        public string Email { get => Text(BusinessIndex.EmailIndex); set => Set(BusinessIndex.EmailIndex, value); }
        public string Notes { get => Text(BusinessIndex.NotesIndex); set => Set(BusinessIndex.NotesIndex, value); }
        public string VendorNumber { get => Text(BusinessIndex.VendorNumberIndex); set => Set(BusinessIndex.VendorNumberIndex, value); }
        public string Sbi { get => Text(BusinessIndex.SbiIndex); set => Set(BusinessIndex.SbiIndex, value); }
        public string FeedMixLicence { get => Text(BusinessIndex.FeedMixLicenceIndex); set => Set(BusinessIndex.FeedMixLicenceIndex, value); }
        public string WasteDisposalLicence { get => Text(BusinessIndex.WasteDisposalLicenceIndex); set => Set(BusinessIndex.WasteDisposalLicenceIndex, value); }

        public int LivestockAssurance { get => Number(BusinessIndex.LivestockAssuranceIndex); set => Set(BusinessIndex.LivestockAssuranceIndex, value.ToString(CultureInfo.InvariantCulture)); }
        public string LivestockAssuranceRef { get => Text(BusinessIndex.LivestockAssuranceRefIndex); set => Set(BusinessIndex.LivestockAssuranceRefIndex, value); }
        public DateTime LivestockAssuranceExpiry { get => Date(BusinessIndex.LivestockAssuranceExpiryIndex); set => Set(BusinessIndex.LivestockAssuranceExpiryIndex, value); }
        public int OrganicScheme { get => Number(BusinessIndex.OrganicSchemeIndex); set => Set(BusinessIndex.OrganicSchemeIndex, value.ToString(CultureInfo.InvariantCulture)); }
        public string OrganicSchemeRef { get => Text(BusinessIndex.OrganicSchemeRefIndex); set => Set(BusinessIndex.OrganicSchemeRefIndex, value); }
        public DateTime OrganicSchemeExpiry { get => Date(BusinessIndex.OrganicSchemeExpiryIndex); set => Set(BusinessIndex.OrganicSchemeExpiryIndex, value); }
        public DateTime LastNvzRecord { get => Date(BusinessIndex.LastNvzRecord_Index); set => Set(BusinessIndex.LastNvzRecord_Index, value); }
        public string VatNumber { get => Text(BusinessIndex.VatNumberIndex); set => Set(BusinessIndex.VatNumberIndex, value); }
        public bool Suspended { get => Text(BusinessIndex.SuspendedIndex) == bool.TrueString; set => Set(BusinessIndex.SuspendedIndex, value.ToString()); }
        public DateTime LastBackup { get => Date(BusinessIndex.LastBackupIndex); set => Set(BusinessIndex.LastBackupIndex, value); }
        public int BatchExpiryDays { get => Number(BusinessIndex.BatchExpiryDaysIndex); set => Set(BusinessIndex.BatchExpiryDaysIndex, value.ToString(CultureInfo.InvariantCulture)); }

        /// <summary>
        /// Batches made now expire after BatchExpiryDays.
        /// </summary>
        public DateTime BatchExpiryDate => DateTime.Today.AddDays(BatchExpiryDays);

        public bool IsOrganic => OrganicScheme != 0;

        public int Country => ValraLin.Data.HoldingNumber.ToCountry(HoldingNumber);

        public string FormattedHoldingNumber => ValraLin.Data.HoldingNumber.Format(HoldingNumber, '/');

        /// <summary>
        /// The non-empty address lines and postcode, joined by ", ".
        /// </summary>
        public string Address => string.Join(", ", new[] { Address1, Address2, Address3, Address4, Address5, Postcode }.Where(item => item.Trim() != string.Empty));

        /// <summary>
        /// The business name, address and holding number for the foot of a report.
        /// </summary>
        public string ReportFooter()
        {
            var footer = new StringBuilder(BusinessName);
            if (Address != string.Empty) { footer.Append(", ").Append(Address); }
            if (HoldingNumber.Trim() != string.Empty) { footer.Append(", ").Append(FormattedHoldingNumber); }
            return footer.ToString();
        }

        public static Identity Load(DbProfile profile)
        {
            var identity = new Identity(profile);
            using (DataSet data = LoadRawData(profile))
            {
                foreach (DataRow row in data.Tables[0].Rows)
                {
                    identity.values[Convert.ToInt32(row["Reference"])] = row["DataValue"] as string ?? string.Empty;
                }
            }
            identity.Cattle = CattleSettings.Deserialize(identity.Text(BusinessIndex.CattleSettingsIndex));
            identity.Sheep = SheepSettings.Deserialize(identity.Text(BusinessIndex.SheepSettingsIndex));
            identity.Land = LandSettings.Deserialize(identity.Text(BusinessIndex.LandSettingsIndex));
            identity.Stock = StockSettings.Deserialize(identity.Text(BusinessIndex.StockSettingsIndex));
            identity.WebServices = WebServicesSettings.Deserialize(identity.Text(BusinessIndex.WebServicesSettingsIndex));
            identity.Medical = MedicalSettings.Deserialize(identity.Text(BusinessIndex.MedicalSettingsIndex));
            return identity;
        }

        /// <summary>
        /// Every DbSetting row of the profile's database, as table DbSetting.
        /// </summary>
        public static DataSet LoadRawData(DbProfile profile)
        {
            var data = new DataSet();
            var table = data.Tables.Add("DbSetting");
            table.Columns.Add("Reference", typeof(int));
            table.Columns.Add("DataValue", typeof(string));
            using (CyvirenConnection connection = Db.Farm.Connection.CreateConnection(profile))
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [Reference], [DataValue] FROM [DbSetting]";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            table.Rows.Add(Convert.ToInt32(reader["Reference"]), reader["DataValue"] as string ?? string.Empty);
                        }
                    }
                }
            }
            return data;
        }

        public static void UpdateLastBackup(DbProfile profile)
        {
            Write(profile, BusinessIndex.LastBackupIndex, DateTime.Now.ToString("s", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes the business details and every settings block (each block also has its own Save).
        /// </summary>
        public void Save()
        {
            foreach (var pair in values.Where(item => item.Key < 2000).ToList())
            {
                Write(Profile, pair.Key, pair.Value);
            }
            SaveCattle(); SaveSheep(); SaveLand(); SaveStock(); SaveWebServices(); SaveMedical();
        }

        public void SaveCattle() => Write(Profile, BusinessIndex.CattleSettingsIndex, Cattle.Serialize());
        public void SaveSheep() => Write(Profile, BusinessIndex.SheepSettingsIndex, Sheep.Serialize());
        public void SaveLand() => Write(Profile, BusinessIndex.LandSettingsIndex, Land.Serialize());
        public void SaveStock() => Write(Profile, BusinessIndex.StockSettingsIndex, Stock.Serialize());
        public void SaveWebServices() => Write(Profile, BusinessIndex.WebServicesSettingsIndex, WebServices.Serialize());
        public void SaveMedical() => Write(Profile, BusinessIndex.MedicalSettingsIndex, Medical.Serialize());

        /// <summary>
        /// Updates the row for the reference, or inserts it when there is none.
        /// </summary>
        private static void Write(DbProfile profile, int reference, string value)
        {
            using (CyvirenConnection connection = Db.Farm.Connection.CreateConnection(profile))
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "UPDATE [DbSetting] SET [DataValue] = @DataValue WHERE [Reference] = @Reference";
                    cmd.AddParameter("@DataValue", DbType.String).Value = value;
                    cmd.AddParameter("@Reference", DbType.Int32).Value = reference;
                    if (cmd.ExecuteNonQuery() > 0) { return; }
                    cmd.CommandText = "INSERT INTO [DbSetting] ([DataValue], [Reference]) VALUES (@DataValue, @Reference)";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable("DbSetting", new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateInt32("Reference", true),
                PhsDbColumn.CreateText("DataValue", "")
            });
        }
    }
}
