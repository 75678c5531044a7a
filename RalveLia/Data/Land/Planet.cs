/*
 * Imports farm contact details and fields from an OLE DB database file whose path is given to the
 * constructor. Run opens the file, copies the first tblFarm row into the text properties, then
 * turns each in-use tblField row into a Field tied to the first loaded holding. Any exception is
 * logged. A Jet 4.0 pass that fails is retried once with the ACE 12.0 provider, and the bool
 * result tells whether a pass finished.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.Land
{
    public class Planet
    {
        private readonly string dbPath;

        /// <summary>
        /// Every text property starts empty so callers can read them after a failed import; Fields
        /// is not set here and stays null until Run is called.
        /// </summary>
        public Planet(string dbPath)
        {
            this.dbPath = dbPath;

            FarmName = string.Empty;
            FarmerName = string.Empty;
            Address1 = string.Empty;
            Address2 = string.Empty;
            Address3 = string.Empty;
            Address4 = string.Empty;
            Postcode = string.Empty;
            HoldingNumber = string.Empty;
            Sbi = string.Empty;
            Telephone = string.Empty;
            Mobile = string.Empty;
            Email = string.Empty;

        }

        /// <summary>
        /// Each pass assigns a new list before reading, so the ACE retry does not keep rows from a
        /// failed Jet pass, but a pass that fails midway leaves its partly filled list here.
        /// </summary>
        public List<Field> Fields { get; private set; }

        public string FarmName { get; private set; }
        public string FarmerName { get; private set; }
        public string Address1 { get; private set; }
        public string Address2 { get; private set; }
        public string Address3 { get; private set; }
        public string Address4 { get; private set; }
        public string Postcode { get; private set; }
        public string HoldingNumber { get; private set; }
        public string Sbi { get; private set; }
        public string Telephone { get; private set; }
        public string Mobile { get; private set; }
        public string Email { get; private set; }

        public bool Run() => Run("Microsoft.Jet.OLEDB.4.0");

        private bool Run(string provider)
        {
            try
            {
                // Every imported field gets this one holding id; with no holdings loaded, First
                // throws, the catch logs it, the ACE retry throws the same way and Run returns
                // false.
                var holdingId = Globals.Holdings.First().HoldingId;

                Fields = new List<Field>();

                // The using blocks close the connection, commands and readers even when a read
                // throws into the catch below.
                using (var cn = new System.Data.OleDb.OleDbConnection("Provider=" + provider + "; Data Source='" + dbPath + "';Jet OLEDB:Database Password=<database-password>"))
                {
                    cn.Open();

                    using (var cm = cn.CreateCommand())
                    {
                        cm.CommandText = "SELECT * FROM tblFarm";

                        using (var reader = cm.ExecuteReader())
                        {
                            // Only the first tblFarm row is read; an empty table leaves the text
                            // properties with the values they already held.
                            if (reader.Read())
                            {
                                FarmName = reader["FarmName"] as string ?? string.Empty;
                                FarmerName = reader["FarmMan"] as string ?? string.Empty;
                                Address1 = reader["Address1"] as string ?? string.Empty;
                                Address2 = reader["Address2"] as string ?? string.Empty;
                                Address3 = reader["Address3"] as string ?? string.Empty;
                                Address4 = reader["Address4"] as string ?? string.Empty;
                                Postcode = reader["PostCode"] as string ?? string.Empty;
                                HoldingNumber = reader["CPH"] as string ?? string.Empty;
                                Sbi = reader["SBI"] as string ?? string.Empty;
                                Telephone = reader["Telephone"] as string ?? string.Empty;
                                Mobile = reader["Mobile"] as string ?? string.Empty;
                                Email = reader["Email"] as string ?? string.Empty;
                            }
                        }
                    }

                    using (var cm = cn.CreateCommand())
                    {
                        cm.CommandText = "SELECT * FROM tblField";

                        using (var reader = cm.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The direct cast makes a DBNull in Use throw, which aborts the
                                // whole pass; rows with Use false are skipped.
                                var use = (bool)reader["Use"];
                                if (use != true)
                                    continue;

                                // Reading as nullable double turns DBNull, or a value of another
                                // type, into 0 before the conversion to decimal.
                                var manureNonSpreadingArea = Convert.ToDecimal(reader["ManureNonSpreadingArea"] as System.Nullable<double> ?? 0);

                                var field = new Field();

                                field.Holding = holdingId;
                                field.FieldName = (reader["FieldName"] as string ?? string.Empty).Truncate(50);
                                field.OsGridReference = (reader["LPIDNumber"] as string ?? string.Empty).Truncate(10);
                                field.NgFieldNumber = (reader["Reference"] as string ?? string.Empty).Truncate(10);
                                field.TotalArea = Convert.ToDecimal(reader["Area"] as System.Nullable<double> ?? 0);
                                field.CroppableArea = Convert.ToDecimal(reader["CropArea"] as System.Nullable<double> ?? 0);
                                // Spreadable and sprayable areas start equal to the croppable
                                // area, and the organic spreadable area subtracts the manure
                                // no-spread area: CropArea 12.0 with ManureNonSpreadingArea 2.5
                                // gives 9.5.
                                field.SpreadableArea = field.CroppableArea;
                                field.SpreadableAreaOrganic = field.CroppableArea - manureNonSpreadingArea;
                                field.SprayableArea = field.CroppableArea;

                                // A null or non-byte SoilType becomes 0 and maps to Clay, while
                                // any byte above 6 takes the SandyLoam default.
                                switch (reader["SoilType"] as System.Nullable<byte> ?? 0)
                                {
                                    case 0:
                                        field.SoilCategory = Enums.SoilCategory.Clay;
                                        break;
                                    case 1:
                                        field.SoilCategory = Enums.SoilCategory.Loam;
                                        break;
                                    case 2:
                                        field.SoilCategory = Enums.SoilCategory.SandyLoam;
                                        break;
                                    case 3:
                                        field.SoilCategory = Enums.SoilCategory.SandyShallow;
                                        break;
                                    case 4:
                                        field.SoilCategory = Enums.SoilCategory.Sand;
                                        break;
                                    case 5:
                                        field.SoilCategory = Enums.SoilCategory.Silt;
                                        break;
                                    case 6:
                                        field.SoilCategory = Enums.SoilCategory.FenPeat;
                                        break;
                                    default:
                                        field.SoilCategory = Enums.SoilCategory.SandyLoam; // Assume sandy loam.
                                        break;
                                }

                                // SoilType is derived from the chosen category, not read from the
                                // file, so the two always agree.
                                field.SoilType = Enums.SoilCategory.ToSoilType(field.SoilCategory);

                                // NvZone is 1 only when NVZact holds exactly "Not in an NVZ"; any
                                // other text, or null, gives 0.
                                field.NvZone = (reader["NVZact"] as string ?? string.Empty) == "Not in an NVZ" ? 1 : 0;

                                Fields.Add(field);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                ValraLin.Data.Logs.Error.Add(err);

                // Only a Jet pass retries, and only with ACE, so a failing ACE pass returns false
                // without recursing again; each failure is logged first.
                if (provider == "Microsoft.Jet.OLEDB.4.0")
                    if (Run("Microsoft.ACE.OLEDB.12.0"))
                        return true;

                return false;
            }
        }


    }
}
