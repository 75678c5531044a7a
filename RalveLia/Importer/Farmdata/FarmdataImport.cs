/*
 * Copies a herd from a source SQL Server Express database into the application's own store for one
 * holding. Run first reads five source tables into Guid-keyed dictionaries: eartags, breed codes,
 * code lists, prices and kill returns. It then creates credentials, locations and people, animals,
 * movement events and weights, and each later step resolves source ids through the dictionaries
 * filled before it, so the call order in Run has to be kept. Every created event takes the next
 * groupId and is registered with the shared CattleStatusReconciler. After the import is committed,
 * the imported animals are re-synced, stillborn deaths are inferred from the placeholder eartag,
 * and the global holding, location and contact caches are reset.
 */
using Contacts;
using RalveLia.Cattle;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Importer;
using RalveLia.Importer;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Common = ValraLin.Data;
using Common2 = RalveLia.Data.Common;
using RalveLia.Data.Cattle.Enums;
using Location = RalveLia.Data.Contacts.Location;
using Person = RalveLia.Data.Contacts.Person;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Importer.Farmdata
{
    /// <summary>
    /// The OnReportStatus and OnProgress calls used throughout are inherited from BaseImporter, and
    /// every record is saved by calling its own Update method.
    /// </summary>
    public class FarmdataImport : BaseImporter
    {
        /// <summary>
        /// Catalog name on the local SQLEXPRESS instance that the source tables are read from.
        /// </summary>
        private string databaseName;

        /// <summary>
        /// Source animal id to parsed display eartag. It is used to turn sire, dam and surrogate
        /// dam ids into eartag strings, and it never holds rows tagged Stillborn or No Tag.
        /// </summary>
        private Dictionary<Guid, string> eartagLookup;
        /// <summary>
        /// Source animal id to the Animal created for it. Movements, weights, the re-sync pass and
        /// the stillborn pass all find their animals here, so a source row missing from it produces
        /// no events.
        /// </summary>
        private Dictionary<Guid, Animal> cattleLookup;
        /// <summary>
        /// Breed row id to trimmed breed code, read before any animal is created.
        /// </summary>
        private Dictionary<Guid, string> breedLookup;
        /// <summary>
        /// Code list row id to code and description. Colour is the only lookup done through it
        /// here, and it yields the description.
        /// </summary>
        private Dictionary<Guid, FarmdataCode> codeLookup;
        /// <summary>
        /// Third-party id to the Location created for it. Movements use it for their from and to
        /// ends, with UnknownLocation as the fallback.
        /// </summary>
        private Dictionary<Guid, Location> locationLookup;
        /// <summary>
        /// Third-party id to the Person created for it. Movements use it to find the haulier, with
        /// UnknownPerson as the fallback.
        /// </summary>
        private Dictionary<Guid, Person> personLookup;
        /// <summary>
        /// Keyed by movement id, so a purchase or sale finds its price through its own mvId.
        /// </summary>
        private Dictionary<Guid, FarmdataPrice> priceLookup;
        /// <summary>
        /// Keyed by movement id, so a sale finds its kill return through its own mvId.
        /// </summary>
        private Dictionary<Guid, FarmdataKill> killLookup;
        /// <summary>
        /// Collects the animal id, status and date of every event created, and is reconciled once
        /// against all imported animals.
        /// </summary>
        private CattleStatusReconciler cattleStatusReconciler;

        /// <summary>
        /// Target holding passed to Run. It supplies the CTS holding number, the holding id stamped
        /// on matching locations and the fallback country.
        /// </summary>
        private Holding holding;
        /// <summary>
        /// Backing field for UnknownLocation. Run does not reset it, so the same placeholder is
        /// reused by later runs on this instance.
        /// </summary>
        private Location unknownLocation;
        /// <summary>
        /// Backing field for UnknownPerson. Like unknownLocation, it survives across runs on this
        /// instance.
        /// </summary>
        private Person unknownPerson;
        /// <summary>
        /// Event group counter, incremented once per created event so that every event gets its own
        /// group. It starts at zero and is not reset by Run.
        /// </summary>
        private int groupId;

        /// <summary>
        /// A decode of Farm Data code list responses
        /// </summary>
        private class FarmdataCode
        {
            /// <summary>
            /// Filled from clCode and clDesc without trimming.
            /// </summary>
            public string Code { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// A price record
        /// </summary>
        private class FarmdataPrice
        {
            /// <summary>
            /// Converted from spPrice with Convert.ToDecimal, which throws on a database null.
            /// </summary>
            public decimal Price { get; set; }
        }

        /// <summary>
        /// A kill record
        /// </summary>
        private class FarmdataKill
        {
            /// <summary>
            /// Zero when srKillNo is null or not a whole number.
            /// </summary>
            public int KillNumber { get; set; }
            /// <summary>
            /// Trimmed and cut to 10 characters, and empty when the column is null.
            /// </summary>
            public string MeatGrade { get; set; }
            /// <summary>
            /// Converted from srDeadWght with Convert.ToDecimal, which throws on a database null.
            /// </summary>
            public decimal DeadWeight { get; set; }
        }

        /// <summary>
        /// An unknown location, created when required
        /// </summary>
        private Location UnknownLocation
        {
            get
            {
                // The first read creates and saves a location named Unknown, and later reads
                // return that same saved object, so only one placeholder is made per instance.
                if (null != unknownLocation) return unknownLocation;
                unknownLocation = new Location { LocationName = "Unknown" };
                unknownLocation.Update();
                return unknownLocation;
            }
        }

        /// <summary>
        /// An unknown person, created when required
        /// </summary>
        private Person UnknownPerson
        {
            get
            {
                // Same lazy pattern as UnknownLocation. A single Unknown contact is saved on first
                // use and then reused as the fallback haulier.
                if (null != unknownPerson) return unknownPerson;
                unknownPerson = new Person { ContactName = "Unknown" };
                unknownPerson.Update();
                return unknownPerson;
            }
        }

        /// <summary>
        /// Entry point. It takes the source catalog name and the holding to import into, and runs
        /// the whole import, re-sync and finalisation in order.
        /// </summary>
        public void Run(string databaseSqlName, Holding hlding)
        {
            OnReportStatus("Preparing");

            // Kept in fields because the helper methods read the holding and the catalog name
            // rather than taking them as parameters.
            databaseName = databaseSqlName;
            holding = hlding;

            // Fresh dictionaries on every run, so keys added by an earlier run cannot make
            // Dictionary.Add throw on duplicates.
            eartagLookup = new Dictionary<Guid, string>();
            cattleLookup = new Dictionary<Guid, Animal>();
            breedLookup = new Dictionary<Guid, string>();
            codeLookup = new Dictionary<Guid, FarmdataCode>();
            locationLookup = new Dictionary<Guid, Location>();
            personLookup = new Dictionary<Guid, Person>();
            priceLookup = new Dictionary<Guid, FarmdataPrice>();
            killLookup = new Dictionary<Guid, FarmdataKill>();
            // A new reconciler per run, so its entries only cover events from this import.
            cattleStatusReconciler = new CattleStatusReconciler();
            
            // Read the database
            using (PhsConnection result = Farm.Connection.DbConnection)
            {
                // Every import step below runs between this Open(true) and the Commit further
                // down, using this application connection.
                result.Open(true);

                // Windows integrated security against the local SQLEXPRESS instance, with
                // databaseName as the catalog.
                using (SqlConnection connection =
                    new SqlConnection(new SqlConnectionStringBuilder { DataSource = "localhost\\SQLEXPRESS", InitialCatalog = databaseName, IntegratedSecurity = true }.ConnectionString))
                {
                    connection.Open();

                    // The five lookup reads must come before anything that resolves source ids.
                    // Eartags must be read before ImportCattle can fill Sire and Dam, and breeds
                    // and codes before Breed and Colour can be set.
                    ImportFarmDataEartags(connection);
                    ImportFarmDataBreeds(connection);
                    ImportFarmDataCodes(connection);
                    ImportFarmDataPrices(connection);
                    ImportFarmDataKills(connection);

                    // Must follow the lookup reads only in sequence. It depends on holding but on
                    // no dictionary.
                    ImportCredentials(connection);
                    // Locations and people must exist before movements, which resolve their from,
                    // to and haulier ids through locationLookup and personLookup.
                    ImportLocations(connection);
                    // Cattle must be created before movements and weights, since both skip any
                    // source row whose animal id is not in cattleLookup.
                    ImportCattle(connection);
                    ImportCattleMovements(connection);
                    ImportCattleWeights(connection);
                }

                // Save
                result.Commit();
            }

            // We need to re-sync all the cattle to produce the correct values
            OnReportStatus("Resyncing Cattle");

            // One progress step per imported animal.
            OnProgressStart(cattleLookup.Count);
            using (PhsConnection result = Farm.Connection.DbConnection)
            {
                // A second connection for the re-sync. It is opened without the argument given to
                // the first one, and no Commit is called on it.
                result.Open();

                foreach (var animal in cattleLookup.Values)
                {
                    // Re-synced only after the commit, so every event written during the import is
                    // in place when each animal recomputes its values.
                    animal.ReSync();
                    OnProgressIncrement();
                }
            }
            OnProgressEnd();

            OnReportStatus("Finalising");

            // Must run after the re-sync, because it selects animals by OnFarm == 1 and that value
            // comes from the re-sync.
            CreateStillbornDeaths();

            // Clears the global holding, location and contact caches so they are reloaded with the
            // records this import added.
            RalveLia.Data.Globals.ResetHoldings();
            RalveLia.Data.Globals.ResetLocations();
            RalveLia.Data.Globals.ResetContacts();
        }

        /// <summary>
        /// Imports all the cattle
        /// </summary>
        private void ImportCattle(SqlConnection connection)
        {
            // One Animal per lsAnimalRecords row. Castration and weaning events are created
            // inline, and the animal is cached by its source arId.
            OnReportStatus("Importing Cattle");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsAnimalRecords]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Animal animal = new Animal();
                        // The name is trimmed and cut to 100 characters, and it is later split
                        // into pedigree prefix and name.
                        var name = reader.IsDBNull("arName") ? string.Empty : (((string)reader["arName"]).Trim()).Truncate(100);

                        var eartag = (string)reader["arOffTag"];
                        // The two source placeholder tags map to fixed eartag strings.
                        // CreateCattleBirth compares against those exact strings to set
                        // CalvingResult, and CreateStillbornDeaths compares against the stillborn
                        // one, so their spacing must not change.
                        if (eartag == "Stillborn")
                            animal.Eartag = " = STILL  BORN";
                        else if (eartag == "No Tag")
                            animal.Eartag = " =  DIED NOTAG";
                        else
                            animal.Eartag = TagParser.ParseTag((string)reader["arOffTag"]).Wysiwyg.Truncate(20);

                        // A breed id with no match in breedLookup gives the breed code OD.
                        animal.Breed = breedLookup.TryGetValue((Guid)reader["arBreedId"], out var breed) ? breed : "OD";
                        animal.ManagementTag = (reader.IsDBNull("arEarNo") ? string.Empty : (string)reader["arEarNo"]).Trim().Truncate(20);
                        // A direct cast, so a database null here throws and stops the import.
                        animal.DateOfBirth = ((DateTime)reader["arDOB"]).Date;
                        // A source arSex of 1 or 3 passes true as the flag, and any other value
                        // passes false.
                        animal.CattleStatus = CattleStatus.Decode(animal.DateOfBirth, ((int)reader["arSex"] == 1 || (int)reader["arSex"] == 3));
                        // The colour is the description of the matching code list row, or empty
                        // when the id is not found.
                        animal.Colour = codeLookup.TryGetValue((Guid)reader["arColourId"], out var colour) ? colour.Description : String.Empty;
                        animal.PedigreeNumber = (reader.IsDBNull("arHerdBookNo") ? string.Empty : (string)reader["arHerdBookNo"]).Trim().Truncate(20);
                        // Parents are resolved through eartagLookup, which was filled from the
                        // whole table before this loop. A parent that appears later in the table
                        // still resolves, while a Stillborn or No Tag parent, or an unknown id,
                        // gives an empty string.
                        animal.Sire = eartagLookup.TryGetValue((Guid)reader["arSireId"], out var sire) ? sire : string.Empty;
                        animal.GeneticDam = eartagLookup.TryGetValue((Guid)reader["arDamId"], out var geneticDam) ? geneticDam : string.Empty; 
                        animal.EtSurrogateDam = eartagLookup.TryGetValue((Guid)reader["arSurDamId"], out var et) ? et : string.Empty;

                        // Item1 of the split is stored as the pedigree prefix and Item2 as the
                        // pedigree name.
                        var names = Common2.NameTools.SplitName(name);
                        animal.PedigreePrefix = names.Item1;
                        animal.PedigreeName = names.Item2;

                        // Null comments become empty notes.
                        animal.AnimalNotes = reader.IsDBNull("arComment") ? string.Empty : ((string)reader["arComment"]).Trim();

                        // Only dates after 1901-01-01 and up to 3500-01-01 are kept. For example,
                        // the 1901-01-01 value becomes BLANK_DATE.
                        if (animal.DateOfBirth > new DateTime(3500, 1, 1) || animal.DateOfBirth <= new DateTime(1901, 1, 1))
                            animal.DateOfBirth = Constants.BLANK_DATE;

                        // Records the source arId in the notes so the animal can be traced back to
                        // its source row.
                        animal.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["arId"]})", false);
                        
                        // Saved before any event is created for this animal, because the events
                        // below take the animal and its AnimalId.
                        animal.Update();

                        // Save the animal to an internal cache for event lookup
                        cattleLookup.Add((Guid)reader["arId"], animal);

                        // We need to do castrations and weanings
                        var castDate = (DateTime)reader["arCastDate"];
                        if (castDate.Date != new DateTime(1901, 1, 1))
                        {
                            Castration castration = new Castration
                            {
                                Animal = animal,
                                EventGroup = groupId++,
                                EventDate = ((DateTime)reader["arCastDate"]).Date,
                            };
                            // The status at the event is decoded from the event date, the date of
                            // birth and the animal's sex.
                            castration.CattleStatusAtEvent = CattleStatus.DecodeAt(castration.EventDate, animal.DateOfBirth, animal.IsMale());
                            castration.Update();

                            // Every event status is handed to the reconciler along with its date.
                            cattleStatusReconciler.Add(animal.AnimalId, castration.CattleStatusAtEvent, castration.EventDate);
                        }

                        var weanDate = (DateTime)reader["arWeanedDate"];
                        // The same 1901-01-01 no-date rule as castration applies to weaning.
                        if (weanDate.Date != new DateTime(1901, 1, 1))
                        {
                            Weaning weaning = new Weaning
                            {
                                Animal = animal,
                                EventGroup = groupId++,
                                EventDate = weanDate.Date,
                            };
                            weaning.CattleStatusAtEvent = CattleStatus.DecodeAt(weaning.EventDate, animal.DateOfBirth, animal.IsMale());
                            weaning.Update();

                            cattleStatusReconciler.Add(animal.AnimalId, weaning.CattleStatusAtEvent, weaning.EventDate);
                        }

                    }
                }
            }
            // Reconcile is called here, once, over all imported animals. At this point the
            // reconciler holds the castration and weaning entries added above.
            cattleStatusReconciler.Reconcile(cattleLookup.Values);

            // And we're done ...
            OnProgressEnd();
        }

        /// <summary>
        /// Firstly we read the eartags
        /// </summary>
        private void ImportFarmDataEartags(SqlConnection connection)
        {
            // Builds eartagLookup in a separate pass over lsAnimalRecords, so that ImportCattle
            // can resolve parents regardless of row order.
            OnReportStatus("Reading Eartags");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsAnimalRecords]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var offTag = (string)reader["arOffTag"];
                        // The Stillborn and No Tag rows are left out, so any animal that names one
                        // of them as a parent gets an empty parent field. Tags stored here are not
                        // truncated, while the animal's own Eartag is cut to 20 characters.
                        if (offTag != "Stillborn" && offTag != "No Tag")
                            eartagLookup.Add((Guid)reader["arId"], TagParser.ParseTag((string)reader["arOffTag"]).Wysiwyg);
                    }
                }
            }
        }

        /// <summary>
        /// Then we read the breed codes
        /// </summary>
        private void ImportFarmDataBreeds(SqlConnection connection)
        {
            OnReportStatus("Reading Breed Codes");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsBreedCodes]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Breed codes are trimmed. A repeated brId makes Add throw.
                        breedLookup.Add((Guid)reader["brId"], ((string)reader["brCode"]).Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Then we read the code lists
        /// </summary>
        private void ImportFarmDataCodes(SqlConnection connection)
        {
            OnReportStatus("Reading Code List");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsCodeLists]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Stored untrimmed, unlike breed codes.
                        codeLookup.Add((Guid)reader["clId"], new FarmdataCode { Code = (string)reader["clCode"], Description = (string)reader["clDesc"]});
                    }
                }
            }
        }

        /// <summary>
        /// Then we read the prices
        /// </summary>
        private void ImportFarmDataPrices(SqlConnection connection)
        {
            OnReportStatus("Reading Code List");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsMovSalesPurchases]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // One price per movement. A second row with the same spMovId makes Add
                        // throw.
                        priceLookup.Add((Guid)reader["spMovId"], new FarmdataPrice { Price = Convert.ToDecimal(reader["spPrice"])});
                    }
                }
            }
        }

        /// <summary>
        /// Then we read the kill returns
        /// </summary>
        private void ImportFarmDataKills(SqlConnection connection)
        {
            OnReportStatus("Reading Code List");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsMovSalesReturns]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Keyed by srMovId, the movement the return belongs to. For example, an
                        // srKillNo of "123" gives 123, while "A12" or null gives 0, and the cast
                        // requires a text column.
                        killLookup.Add((Guid)reader["srMovId"], new FarmdataKill { 
                            KillNumber = reader.IsDBNull("srKillNo") ? 0 : int.TryParse((string)reader["srKillNo"], out var kill) ? kill : 0,
                            MeatGrade = (reader.IsDBNull("srGrade") ? string.Empty : (string)reader["srGrade"]).Trim().Truncate(10),
                            DeadWeight = Convert.ToDecimal(reader["srDeadWght"]),
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Reads lsOfficialBodys and saves a credential for each row whose obDesc matches one of
        /// two known bodies, case-insensitively. Other rows are skipped.
        /// </summary>
        private void ImportCredentials(SqlConnection connection)
        {
            OnReportStatus("Importing Credentials");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsOfficialBodys]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A BCMS row becomes a CTS credential tied to the target holding's number,
                        // and its id is stored on the holding's CtwsCredentials.
                        if ("BCMS".Equals((string)reader["obDesc"], StringComparison.OrdinalIgnoreCase))
                        {
                            var cts = new CtsCredential
                            {
                                HoldingNumber = holding.HoldingNumber,
                                Username = (string)reader["obUserName"],
                                Password = (string)reader["obPassword"]
                            };
                            cts.Update();

                            holding.CtwsCredentials = cts.CredentialId;
                        }
                        else if ("ScotEID".Equals((string)reader["obDesc"], StringComparison.OrdinalIgnoreCase))
                        {
                            // A ScotEID row is saved with only a username and password, with no
                            // holding number and no link back to the holding.
                            var scotEid = new ScotEidCredential
                            {
                                Username = (string)reader["obUserName"],
                                Password = (string)reader["obPassword"]
                            };
                            scotEid.Update();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Import the locations
        /// First read the lsThirdFunctions table so we know which contacts
        /// are people and which are locations
        /// </summary>
        private void ImportLocations(SqlConnection connection)
        {
            // Works in two passes. The first groups every function code by third-party id, and the
            // second turns each lsThirds row into a Location, a Person, both, or nothing,
            // depending on those codes.
            OnReportStatus("Importing Locations");

            // These are the locations we are interested in
            List<int> locationTypes = new List<int> { 1, 3, 4, 9, 15 };
            // A Person is created for any third party with at least one of these codes, and the
            // codes also set the haulier, supplier and staff flags below.
            List<int> personTypes = new List<int> {7, 8, 11, 13};

            // Third-party id to all its function codes, since one third party can have several
            // rows in lsThirdFunctions.
            Dictionary<Guid, List<int>> functions = new Dictionary<Guid, List<int>>();

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsThirdFunctions]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The list is created on the first row for an id, and later rows append to
                        // it.
                        if (!functions.ContainsKey((Guid)reader["tfTpId"]))
                            functions.Add((Guid)reader["tfTpId"], new List<int>());

                        functions[(Guid)reader["tfTpId"]].Add((int)reader["tfFunction"]);
                    }
                }
            }

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsThirds]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A third party with no function rows gets an empty list, so it matches
                        // neither set and is skipped.
                        var types = functions.TryGetValue((Guid)reader["tpId"], out var list)
                            ? list
                            : new List<int>();

                        // Separate checks, not if and else, so a third party whose codes fall in
                        // both sets is saved as a Location and as a Person.
                        if (types.Any(item => locationTypes.Contains(item)))
                        {
                            var location = new Location
                            {
                                HoldingNumber = reader.IsDBNull("tpHolNo") ? string.Empty : (HoldingNumber.IsValid((string)reader["tpHolNo"], true) ? HoldingNumber.Clean((string)reader["tpHolNo"]) : string.Empty),
                                LocationName = (reader.IsDBNull("tpName") ? string.Empty : (string)reader["tpName"]).Trim().Truncate(50),
                                Address1 = (reader.IsDBNull("tpAdd1") ? string.Empty : (string)reader["tpAdd1"]).Trim().Truncate(40),
                                Address2 = (reader.IsDBNull("tpAdd2") ? string.Empty : (string)reader["tpAdd2"]).Trim().Truncate(40),
                                Address3 = (reader.IsDBNull("tpAdd3") ? string.Empty : (string)reader["tpAdd3"]).Trim().Truncate(40),
                                Address4 = (reader.IsDBNull("tpAdd4") ? string.Empty : (string)reader["tpAdd4"]).Trim().Truncate(40),
                                Postcode = (reader.IsDBNull("tpPostCode") ? string.Empty : (string)reader["tpPostCode"]).Trim().Truncate(10),
                                Telephone = (reader.IsDBNull("tpTelNo") ? string.Empty : (string)reader["tpTelNo"]).Trim().Truncate(20),
                                Fax = (reader.IsDBNull("tpFaxNo") ? string.Empty : (string)reader["tpFaxNo"]).Trim().Truncate(20),
                                Mobile = (reader.IsDBNull("tpMobNo") ? string.Empty : (string)reader["tpMobNo"]).Trim().Truncate(20),
                                Email = (reader.IsDBNull("tpEmail") ? string.Empty : (string)reader["tpEmail"]).Trim().Truncate(255),
                                LocationNotes = $"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["tpId"]})",
                            };

                            // The country is derived from the cleaned holding number.
                            location.Country = UkCounties.ToCountry(location.HoldingNumber);

                            // A location whose holding number equals the target holding's is
                            // linked to that holding.
                            if (holding.HoldingNumber.Equals(location.HoldingNumber))
                                location.Holding = holding.HoldingId;

                            // When ToCountry returns 999, the target holding's country is used
                            // instead.
                            if (location.Country == 999)
                                location.Country = holding.Country;

                            // The premises activity is MRK when the holding number has 9
                            // characters and its sixth character, at index 5, is 8. Every other
                            // value, including an empty number, gets AH.
                            if (location.HoldingNumber.Length == 9 && location.HoldingNumber[5] == '8')
                                location.PremisesActivity = "MRK";
                            else
                                location.PremisesActivity = "AH";

                            location.Update();
                            // Saved before being cached, so movements can read its LocationId. A
                            // repeated tpId makes Add throw.
                            locationLookup.Add((Guid)reader["tpId"], location);
                        }

                        if (types.Any(item => personTypes.Contains(item)))
                        {
                            var person = new Person
                            {
                                HoldingNumber = reader.IsDBNull("tpHolNo") ? string.Empty : (HoldingNumber.IsValid((string)reader["tpHolNo"], true) ? HoldingNumber.Clean((string)reader["tpHolNo"]) : string.Empty),
                                ContactName = (reader.IsDBNull("tpName") ? string.Empty : (string)reader["tpName"]).Trim().Truncate(50),
                                Address1 = (reader.IsDBNull("tpAdd1") ? string.Empty : (string)reader["tpAdd1"]).Trim().Truncate(40),
                                Address2 = (reader.IsDBNull("tpAdd2") ? string.Empty : (string)reader["tpAdd2"]).Trim().Truncate(40),
                                Address3 = (reader.IsDBNull("tpAdd3") ? string.Empty : (string)reader["tpAdd3"]).Trim().Truncate(40),
                                Address4 = (reader.IsDBNull("tpAdd4") ? string.Empty : (string)reader["tpAdd4"]).Trim().Truncate(40),
                                Postcode = (reader.IsDBNull("tpPostCode") ? string.Empty : (string)reader["tpPostCode"]).Trim().Truncate(10),
                                Telephone = (reader.IsDBNull("tpTelNo") ? string.Empty : (string)reader["tpTelNo"]).Trim().Truncate(20),
                                Fax = (reader.IsDBNull("tpFaxNo") ? string.Empty : (string)reader["tpFaxNo"]).Trim().Truncate(20),
                                Mobile = (reader.IsDBNull("tpMobNo") ? string.Empty : (string)reader["tpMobNo"]).Trim().Truncate(20),
                                Email = (reader.IsDBNull("tpEmail") ? string.Empty : (string)reader["tpEmail"]).Trim().Truncate(255),
                                ContactNotes = $"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["tpId"]})",
                                IsHaulier = types.Contains(11),
                                IsProductSupplier = types.Contains(13),
                                IsStaff = types.Contains(7) || types.Contains(8),
                            };
                            person.Update();

                            // Cached by tpId so movements can resolve their haulier ids to
                            // contacts.
                            personLookup.Add((Guid)reader["tpId"], person);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// And the movements
        /// </summary>
        private void ImportCattleMovements(SqlConnection connection)
        {
            // Reads lsMovements and sends each row to the matching Create method by mvType.
            OnReportStatus("Importing Cattle Movements");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsMovements]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var type = (int) reader["mvType"];
                        // Type 2 creates a birth, 3 and 15 a relocation, 4 a purchase, 5 a sale
                        // and 6 a death. Any other type is ignored.
                        switch (type)
                        {
                            case 2: CreateCattleBirth(reader); break;
                            case 3:
                            case 15: CreateCattleRelocate(reader); break;
                            case 4: CreateCattlePurchase(reader); break;
                            case 5: CreateCattleSale(reader); break;
                            case 6: CreateCattleDeath(reader); break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// And the weights
        /// </summary>
        private void ImportCattleWeights(SqlConnection connection)
        {
            // One Weight event for each lsWeighings row whose animal was imported.
            OnReportStatus("Importing Cattle Weights");

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsWeighings]";

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Weighings for animals that are not in cattleLookup are skipped.
                        if (cattleLookup.TryGetValue((Guid)reader["wAnimalId"], out var animal))
                        {
                            Weight weight = new Weight
                            {
                                Animal = animal,
                                EventGroup = groupId++,
                                EventDate = ((DateTime)reader["wDate"]).Date,
                                Weight = Convert.ToDecimal(reader["wWeight"]),
                            };
                            // Decoded from the weighing date, the date of birth and the animal's
                            // sex, in the same way as the other events.
                            weight.CattleStatusAtEvent = CattleStatus.DecodeAt(weight.EventDate, animal.DateOfBirth,
                                animal.IsMale());
                            weight.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["wId"]})"));
                            
                            weight.Update();
                            cattleStatusReconciler.Add(animal.AnimalId, weight.CattleStatusAtEvent, weight.EventDate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create a birth movement record, if we can match the animal with an existing animal in 
        /// our cache ... calculates the new animal's status
        /// </summary>
        private void CreateCattleBirth(SqlDataReader reader)
        {
            // Each Create method returns early, creating nothing, when the movement's animal was
            // not imported.
            if (!cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var animal)) return;

            Birth birth = new Birth
            {
                Animal = animal,
                EventGroup = groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom =  locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var from) ? from.LocationId : UnknownLocation.LocationId, 
                MovedTo = locationLookup.TryGetValue((Guid)reader["mvTPToId"], out var to) ? to.LocationId : UnknownLocation.LocationId,
                MovementDate = animal.DateOfBirth,
                CattleStatusAtEvent = animal.IsMale() ? 2 : 104,
                CalvingResult = animal.Eartag == " =  DIED NOTAG" ? CalvingResult.DiedBeforeTag : animal.Eartag == " = STILL  BORN" ? CalvingResult.StillBorn : CalvingResult.LiveCalf
            };
            birth.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})"));

            birth.Update();
            cattleStatusReconciler.Add(animal.AnimalId, birth.CattleStatusAtEvent, birth.EventDate);

        }

        /// <summary>
        /// Create a purchase movement record, if we can match the animal with an existing animal in 
        /// our cache
        /// </summary>
        private void CreateCattlePurchase(SqlDataReader reader)
        {
            // A purchase carries its haulier, vehicle number and price. The price is found by mvId
            // in priceLookup.
            if (!cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var animal)) return;

            Purchase purchase = new Purchase
            {
                Animal = animal,
                EventGroup = groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var from) ? from.LocationId : UnknownLocation.LocationId,
                MovedTo = locationLookup.TryGetValue((Guid)reader["mvTPToId"], out var to) ? to.LocationId : UnknownLocation.LocationId,
                Haulier = personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var hlr) ? hlr.ContactId : UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : (string)reader["mvVehicleNo"]).Trim().Truncate(20),
                Price = priceLookup.TryGetValue((Guid)reader["mvId"], out var price) ? price.Price : Decimal.Zero,
                MovementDate = ((DateTime)reader["mvDate"]).Date,
            };
            purchase.CattleStatusAtEvent = CattleStatus.DecodeAt(purchase.EventDate, animal.DateOfBirth, animal.IsMale());

            purchase.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})"));
            purchase.Update();
            cattleStatusReconciler.Add(animal.AnimalId, purchase.CattleStatusAtEvent, purchase.EventDate);
        }

        /// <summary>
        /// Create a sale movement record, if we can match the animal with an existing animal in 
        /// our cache ... this also calculates the new status
        /// </summary>
        private void CreateCattleSale(SqlDataReader reader)
        {
            if (!cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var animal)) return;

            // The kill return may be missing, in which case kill stays null and the
            // null-conditional reads below fall back to zero and empty values.
            killLookup.TryGetValue((Guid)reader["mvId"], out var kill);

            Sale sale = new Sale
            {
                Animal = animal,
                EventGroup = groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var from) ? from.LocationId : UnknownLocation.LocationId,
                MovedTo = locationLookup.TryGetValue((Guid)reader["mvTPToId"], out var to) ? to.LocationId : UnknownLocation.LocationId,
                Haulier = personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var hlr) ? hlr.ContactId : UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : (string)reader["mvVehicleNo"]).Trim().Truncate(20),
                Price = priceLookup.TryGetValue((Guid)reader["mvId"], out var price) ? price.Price : Decimal.Zero,
                KillNumber = kill?.KillNumber ?? 0,
                BeefGrade = kill?.MeatGrade ?? string.Empty,
                DeadWeight = kill?.DeadWeight ?? Decimal.Zero,
                MovementDate = ((DateTime)reader["mvDate"]).Date,
            };
            sale.CattleStatusAtEvent = CattleStatus.DecodeAt(sale.EventDate, animal.DateOfBirth, animal.IsMale());

            sale.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})"));
            sale.Update();

            // The animal's own status may be moved to the sale date, and then the event is
            // registered with the reconciler.
            RecalculateCattleStatus(animal, sale.EventDate);
            cattleStatusReconciler.Add(animal.AnimalId, sale.CattleStatusAtEvent, sale.EventDate);
        }

        /// <summary>
        /// Create a death movement record, if we can match the animal with an existing animal in 
        /// our cache calculates the new status
        /// </summary>
        private void CreateCattleDeath(SqlDataReader reader)
        {
            // A death carries the same endpoint and haulier fallbacks as a sale, with a fixed
            // reason.
            if (!cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var animal)) return;

            Death death = new Death
            {
                Animal = animal,
                EventGroup = groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var from) ? from.LocationId : UnknownLocation.LocationId,
                MovedTo = locationLookup.TryGetValue((Guid)reader["mvTPToId"], out var to) ? to.LocationId : UnknownLocation.LocationId,
                Haulier = personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var hlr) ? hlr.ContactId : UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : (string)reader["mvVehicleNo"]).Trim().Truncate(20),
                ReasonId = 28, // Dead
                Reason = "Dead",
                MovementDate = ((DateTime)reader["mvDate"]).Date,
            };
            death.CattleStatusAtEvent = CattleStatus.DecodeAt(death.EventDate, animal.DateOfBirth, animal.IsMale());

            death.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})"));
            death.Update();

            // As with a sale, the animal's status is recalculated at the death date.
            RecalculateCattleStatus(animal, death.EventDate);
            cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);
        }

        /// <summary>
        /// Create a relocation movement record, if we can match the animal with an existing animal in 
        /// our cache
        /// </summary>
        private void CreateCattleRelocate(SqlDataReader reader)
        {
            // A relocation, created for mvType 3 or 15, uses the same endpoint and haulier
            // fallbacks but has no price or kill details.
            if (!cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var animal)) return;

            Relocate relocate= new Relocate
            {
                Animal = animal,
                EventGroup = groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var from) ? from.LocationId : UnknownLocation.LocationId,
                MovedTo = locationLookup.TryGetValue((Guid)reader["mvTPToId"], out var to) ? to.LocationId : UnknownLocation.LocationId,
                Haulier = personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var hlr) ? hlr.ContactId : UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : (string)reader["mvVehicleNo"]).Trim().Truncate(20),
                MovementDate = ((DateTime)reader["mvDate"]).Date,
            };
            relocate.CattleStatusAtEvent = CattleStatus.DecodeAt(relocate.EventDate, animal.DateOfBirth, animal.IsMale());

            relocate.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})"));
            relocate.Update();
            cattleStatusReconciler.Add(animal.AnimalId, relocate.CattleStatusAtEvent, relocate.EventDate);
        }

        /// <summary>
        /// Creates stillborn deaths for the calves that died with the stillborn tag
        /// </summary>
        private void CreateStillbornDeaths()
        {
            // Runs in its own application connection, opened and committed the same way as the
            // main import.
            using (PhsConnection result = Farm.Connection.DbConnection)
            {
                result.Open(true);

                // Picks animals carrying the stillborn placeholder tag that the re-sync still
                // counts as on the farm, with OnFarm equal to 1.
                foreach (var animal in cattleLookup.Values.Where(item => item.Eartag.Equals(" = STILL  BORN") && item.OnFarm == 1))
                {
                    Death death = new Death
                    {
                        Animal = animal,
                        EventGroup = groupId++,
                        EventDate = animal.DateOfBirth,
                        MovedFrom = locationLookup.Values.FirstOrDefault(item => item.Holding != -1)?.LocationId ?? UnknownLocation.LocationId,
                        MovedTo = UnknownLocation.LocationId,
                        Haulier = UnknownPerson.ContactId,
                        HaulierRegNo = "Unknown",
                        ReasonId = 28, // Dead
                        Reason = "Stillborn",
                        MovementDate = animal.DateOfBirth,
                    };
                    // Both dates are the date of birth, so the status is decoded at birth.
                    death.CattleStatusAtEvent = CattleStatus.DecodeAt(death.EventDate, animal.DateOfBirth, animal.IsMale());

                    // Marked as inferred, since no source movement row lies behind this event.
                    death.AppendNotes(($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (Inferred)"));
                    death.Update();

                    cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);
                    // Re-synced straight away so the new death is reflected in the animal's
                    // values.
                    animal.ReSync();
                }

                result.Commit();
            }
        }

        /// <summary>
        /// Recalculates the cattle status if we mark a past event
        /// </summary>
        private void RecalculateCattleStatus(Animal animal, DateTime date)
        {
            // An event dated on or before the animal's Extra.SaleDate leaves the stored status
            // unchanged. A later event decodes the status at that date and saves the animal.
            if (date <= animal.Extra.SaleDate)
                return;

            animal.CattleStatus = CattleStatus.DecodeAt(date, animal.DateOfBirth, animal.IsMale());
            animal.Update();
        }
    }
}
