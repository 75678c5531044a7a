/*
 * Copies a herd recorded in an external SQL Server database into the farm database for one
 * holding. Run first reads source tables into dictionaries keyed by the source Guids (eartags,
 * breeds, colour codes, sale prices, kill returns). It then writes credentials, locations and
 * contacts, animals with their castration and weaning events, movements and weighings, all inside
 * one farm connection that is committed at the end. Later steps resolve source ids through
 * dictionaries filled by earlier steps, so the call order in Run matters. Each created event takes
 * the next value of a shared groupId counter, and its status at the event is passed to a
 * CattleStatusReconciler. After the commit every imported animal is resynced, stillborn animals
 * still on farm get an inferred death, and the Globals reset methods run.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Db = RalveLia.Data.Db;

namespace RalveLia.Importer.Livestockdata
{
    /// <summary>
    /// Imports one source database per Run call, reporting status and progress through the
    /// BaseImporter events.
    /// </summary>
    public class LivestockdataImport : BaseImporter
    {
        /// <summary>
        /// Catalog name put into the source connection string; set at the start of Run.
        /// </summary>
        private string databaseName;

        /// <summary>
        /// Source animal id (arId) mapped to its parsed eartag text, so sire, dam and surrogate ids
        /// can be turned into tags before any Animal exists.
        /// </summary>
        private Dictionary<Guid, string> eartagLookup;
        /// <summary>
        /// Source animal id mapped to the saved Animal; movements, weighings, the resync pass and
        /// the stillborn pass all read animals from here.
        /// </summary>
        private Dictionary<Guid, Animal> cattleLookup;
        /// <summary>
        /// Source breed id mapped to the trimmed breed code.
        /// </summary>
        private Dictionary<Guid, string> breedLookup;
        /// <summary>
        /// Source code-list id mapped to its code and description; only the description is read, as
        /// the animal colour.
        /// </summary>
        private Dictionary<Guid, FarmdataCode> codeLookup;
        /// <summary>
        /// Source third-party id mapped to the saved Location; movements fall back to
        /// UnknownLocation when an id is absent.
        /// </summary>
        private Dictionary<Guid, Location> locationLookup;
        /// <summary>
        /// Source third-party id mapped to the saved Person; used for hauliers, with UnknownPerson
        /// as the fallback.
        /// </summary>
        private Dictionary<Guid, Person> personLookup;
        /// <summary>
        /// Keyed by the source movement id, so purchases and sales can find their price from the
        /// movement row's mvId.
        /// </summary>
        private Dictionary<Guid, FarmdataPrice> priceLookup;
        /// <summary>
        /// Keyed by the source movement id; sales read kill number, grade and dead weight from it.
        /// </summary>
        private Dictionary<Guid, FarmdataKill> killLookup;

        /// <summary>
        /// Collects animal id, status and date for each created event, and is given the imported
        /// animals to reconcile.
        /// </summary>
        private CattleStatusReconciler cattleStatusReconciler;

        /// <summary>
        /// Holding passed to Run; supplies the holding number and country for locations and
        /// receives the BCMS credential id.
        /// </summary>
        private Holding holding;

        private Location unknownLocation;
        private Person unknownPerson;

        /// <summary>
        /// Created and saved only on the first lookup miss, then reused for every later miss. The
        /// field is never cleared, so a second Run on the same instance reuses the same record.
        /// </summary>
        private Location UnknownLocation
        {
            get
            {
                if (this.unknownLocation != null) return this.unknownLocation;

                this.unknownLocation = new Location { LocationName = "Unknown" };
                this.unknownLocation.Update();
                return this.unknownLocation;
            }
        }

        /// <summary>
        /// Same lazy pattern as UnknownLocation: one "Unknown" contact is saved on first need and
        /// used as the haulier for any unmatched or inferred movement.
        /// </summary>
        private Person UnknownPerson
        {
            get
            {
                if (this.unknownPerson != null) return this.unknownPerson;

                this.unknownPerson = new Person { ContactName = "Unknown" };
                this.unknownPerson.Update();
                return this.unknownPerson;
            }
        }

        /// <summary>
        /// Shared counter for EventGroup; each created event takes the current value and increments
        /// it, so events get distinct groups. Run does not reset it.
        /// </summary>
        private int groupId;

        /// <summary>
        /// Caller passes the source catalog name and the holding the data belongs to. Steps run
        /// strictly in sequence because each import reads lookups filled by the ones before it.
        /// </summary>
        public void Run(string databaseSqlName, Holding hlding)
        {
            this.OnReportStatus("Preparing");
            this.databaseName = databaseSqlName;
            this.holding = hlding;

            // Fresh dictionaries per run, so ids from a previous import cannot leak into this one.
            this.eartagLookup = new Dictionary<Guid, string>();
            this.cattleLookup = new Dictionary<Guid, Animal>();
            this.breedLookup = new Dictionary<Guid, string>();
            this.codeLookup = new Dictionary<Guid, FarmdataCode>();
            this.locationLookup = new Dictionary<Guid, Location>();
            this.personLookup = new Dictionary<Guid, Person>();
            this.priceLookup = new Dictionary<Guid, FarmdataPrice>();
            this.killLookup = new Dictionary<Guid, FarmdataKill>();

            this.cattleStatusReconciler = new CattleStatusReconciler();

            // Open(true) together with the Commit below brackets all import writes; Commit is
            // reached only if every step finishes without throwing.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                // The cattle calving start date is blanked and saved before any animal or event is
                // written.
                Globals.BusinessDetails.Cattle.CattleCalvingStartDate = ValraLin.Data.Constants.BLANK_DATE;
                Globals.BusinessDetails.SaveCattle();

                // Source is a local SQL Express instance using Windows authentication, with the
                // catalog taken from the name passed to Run.
                using (var livestockDataConnection = new SqlConnection(@"Data Source=localhost\SQLEXPRESS;Initial Catalog=" + this.databaseName + ";Integrated Security=SSPI;"))
                {
                    livestockDataConnection.Open();
                    // Eartags must come before cattle so sire and dam ids resolve; prices and
                    // kills must come before movements so sales and purchases find them by
                    // movement id.
                    this.ImportFarmDataEartags(livestockDataConnection);
                    this.ImportFarmDataBreeds(livestockDataConnection);
                    this.ImportFarmDataCodes(livestockDataConnection);
                    this.ImportFarmDataPrices(livestockDataConnection);
                    this.ImportFarmDataKills(livestockDataConnection);

                    // Credentials and locations come before cattle and movements, because
                    // movements look up locations and hauliers by third-party id.
                    this.ImportCredentials(livestockDataConnection);
                    this.ImportLocations(livestockDataConnection);
                    // Cattle fill cattleLookup; movements and weighings after this point skip any
                    // row whose animal id is not in it.
                    this.ImportCattle(livestockDataConnection);
                    this.ImportCattleMovements(livestockDataConnection);
                    this.ImportCattleWeights(livestockDataConnection);
                }
               
                // Reached only after all ten import steps have returned.
                connection.Commit();
            }

            // now that this is all done, resync all animals !!!!
            this.OnReportStatus("Resyncing Cattle");
            // Progress total is the number of animals imported, one increment per ReSync.
            this.OnProgressStart(this.cattleLookup.Count);
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (var cow in this.cattleLookup.Values)
                {
                    cow.ReSync();
                    this.OnProgressIncrement();
                }
            }
            this.OnProgressEnd();

            this.OnReportStatus("Finalising");
            // Runs after the resync pass, in its own committed connection, and resyncs each animal
            // it changes.
            this.CreateStillbornDeaths();

            // reset the global data
            Globals.ResetHoldings();
            Globals.ResetLocations();
            Globals.ResetContacts();
        }

        /// <summary>
        /// Creates one Animal per source record, then its castration and weaning events when their
        /// dates are set. The status at each event goes to the reconciler, which is run over all
        /// imported animals once the reader is exhausted.
        /// </summary>
        private void ImportCattle(SqlConnection connection)
        {
            this.OnReportStatus("Importing Cattle");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsAnimalRecords]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var cow = new Animal();
                        // A null name becomes empty; the trimmed name is split into pedigree
                        // prefix and name further down.
                        var name = reader.IsDBNull("arName") ? string.Empty : ((string)reader["arName"]).Trim().Truncate(100);
                        // Two off-tag values are stored as fixed text instead of being parsed.
                        // CreateCattleBirth and CreateStillbornDeaths compare against these exact
                        // strings, spacing included, so they must stay in step.
                        var offtag = (string)reader["arOffTag"];
                        if (offtag == "Stillborn")
                        {
                            cow.Eartag = " = STILL  BORN";
                        }
                        else if (offtag == "No Tag")
                        {
                            cow.Eartag = " =  DIED NOTAG";
                        }
                        else
                        {
                            // Any other off-tag goes through TagParser and its Wysiwyg form is
                            // stored, limited to 20 characters.
                            cow.Eartag = TagParser.ParseTag(offtag).Wysiwyg.Truncate(20);
                        }

                        // A breed id not found in lsBreedCodes falls back to the code "OD".
                        cow.Breed = this.breedLookup.TryGetValue((Guid)reader["arBreedId"], out var breedCode) ? breedCode : "OD";
                        cow.ManagementTag = (reader.IsDBNull("arEarNo") ? string.Empty : ((string)reader["arEarNo"]).Trim()).Truncate(20);
                        cow.DateOfBirth = ((DateTime)reader["arDOB"]).Date;
                        // Status is decoded from the birth date as read, before the range check
                        // below can blank it; the flag is true when arSex is 1 or 3.
                        cow.CattleStatus = CattleStatus.Decode(cow.DateOfBirth, (int)reader["arSex"] == 1 || (int)reader["arSex"] == 3);
                        // Colour is the description of the matching code-list entry, or empty when
                        // the id is not found.
                        cow.Colour = this.codeLookup.TryGetValue((Guid)reader["arColourId"], out var colourCode) ? colourCode.Description : string.Empty;
                        cow.PedigreeNumber = (reader.IsDBNull("arHerdBookNo") ? string.Empty : ((string)reader["arHerdBookNo"]).Trim()).Truncate(20);
                        // Parents are stored as eartag text, not as links. An id not in
                        // eartagLookup, including any Stillborn or No Tag record, gives an empty
                        // string.
                        cow.Sire = this.eartagLookup.TryGetValue((Guid)reader["arSireId"], out var sire) ? sire : string.Empty;
                        cow.GeneticDam = this.eartagLookup.TryGetValue((Guid)reader["arDamId"], out var dam) ? dam : string.Empty;
                        cow.EtSurrogateDam = this.eartagLookup.TryGetValue((Guid)reader["arSurDamId"], out var etDam) ? etDam : string.Empty;
                        // Item1 becomes the pedigree prefix and Item2 the pedigree name.
                        var splitName = NameTools.SplitName(name);
                        cow.PedigreePrefix = splitName.Item1;
                        cow.PedigreeName = splitName.Item2;
                        cow.AnimalNotes = reader.IsDBNull("arComment") ? string.Empty : ((string)reader["arComment"]).Trim();

                        // Dates after 1 Jan 3500 or on or before 1 Jan 1901 are replaced with the
                        // blank date. For example, 1901-01-01 becomes blank while 1901-01-02 is
                        // kept.
                        if (cow.DateOfBirth > new DateTime(3500, 1, 1) || cow.DateOfBirth <= new DateTime(1901, 1, 1))
                        {
                            cow.DateOfBirth = Constants.BLANK_DATE;
                        }

                        // The source arId is written into the notes so each imported animal can be
                        // matched to its source row.
                        cow.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["arId"]})", false);

                        cow.Update();
                        // Added after Update so the stored Animal carries its saved id. A repeated
                        // arId would make Add throw.
                        this.cattleLookup.Add((Guid)reader["arId"], cow);

                        // The date part of 1 Jan 1901 is treated as "not recorded", so no
                        // castration is created for it.
                        var castrationDate = (DateTime) reader["arCastDate"];
                        if (castrationDate.Date != new DateTime(1901, 1, 1))
                        {
                            var castration = new Castration
                            {
                                Animal = cow,
                                EventGroup = this.groupId++,
                                EventDate = ((DateTime)reader["arCastDate"]).Date,
                            };
                            // Status is decoded at the castration date from the animal's stored
                            // birth date and sex.
                            castration.CattleStatusAtEvent = CattleStatus.DecodeAt(castration.EventDate, cow.DateOfBirth, cow.IsMale());
                            castration.Update();

                            // The same animal id, status and date are handed to the reconciler for
                            // every event type created in this class.
                            this.cattleStatusReconciler.Add(cow.AnimalId, castration.CattleStatusAtEvent, castration.EventDate);
                        }

                        var weaningDate = (DateTime)reader["arWeanedDate"];
                        // Same rule as castration: a date part of 1 Jan 1901 means no weaning
                        // event.
                        if (weaningDate.Date != new DateTime(1901, 1, 1))
                        {
                            var weaning = new Weaning
                            {
                                Animal = cow,
                                EventGroup = this.groupId++,
                                EventDate = ((DateTime)reader["arWeanedDate"]).Date,
                            };
                            weaning.CattleStatusAtEvent = CattleStatus.DecodeAt(weaning.EventDate, cow.DateOfBirth, cow.IsMale());
                            weaning.Update();

                            this.cattleStatusReconciler.Add(cow.AnimalId, weaning.CattleStatusAtEvent, weaning.EventDate);
                        }
                    }
                }
            }

            // Reconciles using the entries added so far, across every animal in cattleLookup.
            this.cattleStatusReconciler.Reconcile(this.cattleLookup.Values);
            this.OnProgressEnd();
        }

        /// <summary>
        /// First pass over lsAnimalRecords, run before ImportCattle, so parent references can be
        /// resolved whatever order the rows arrive in.
        /// </summary>
        private void ImportFarmDataEartags(SqlConnection connection)
        {
            this.OnReportStatus("Reading Eartags");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsAnimalRecords]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var value = (string)reader["arOffTag"];
                        // Stillborn and No Tag records get no entry, so parent ids pointing at
                        // them resolve to an empty string.
                        if (value != "Stillborn" && value != "No Tag")
                        {
                            // we didn't read the animal data so we have no animal id, so have to use this lookup
                            this.eartagLookup.Add((Guid)reader["arId"], TagParser.ParseTag(value).Wysiwyg);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Breed id to trimmed code; a repeated brId would make Add throw.
        /// </summary>
        private void ImportFarmDataBreeds(SqlConnection connection)
        {
            this.OnReportStatus("Reading Breed Codes");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsBreedCodes]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        this.breedLookup.Add((Guid)reader["brId"], ((string)reader["brCode"]).Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Loads the code list; Code is stored untrimmed and only Description is read later.
        /// </summary>
        private void ImportFarmDataCodes(SqlConnection connection)
        {
            this.OnReportStatus("Reading Code List");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsCodeLists]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        this.codeLookup.Add((Guid)reader["clId"], new FarmdataCode { Code = (string)reader["clCode"], Description = (string)reader["clDesc"] });
                    }
                }
            }
        }

        /// <summary>
        /// Loads one price per movement id from the sales and purchases table.
        /// </summary>
        private void ImportFarmDataPrices(SqlConnection connection)
        {
            this.OnReportStatus("Reading Code List");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsMovSalesPurchases]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A second row with the same spMovId would make Add throw.
                        // Convert.ToDecimal throws on a null price value.
                        this.priceLookup.Add((Guid)reader["spMovId"], new FarmdataPrice { Price = Convert.ToDecimal(reader["spPrice"]) });
                    }
                }
            }
        }

        /// <summary>
        /// Loads kill returns keyed by movement id for CreateCattleSale.
        /// </summary>
        private void ImportFarmDataKills(SqlConnection connection)
        {
            this.OnReportStatus("Reading Code List");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsMovSalesReturns]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Kill number is 0 when null or not numeric, so "456" gives 456 and "A12"
                        // gives 0. Grade is trimmed and limited to 10 characters, and dead weight
                        // goes through Convert.ToDecimal.
                        this.killLookup.Add((Guid)reader["srMovId"], new FarmdataKill { KillNumber = reader.IsDBNull("srKillNo") ? 0 : int.TryParse((string)reader["srKillNo"], out var killNumber) ? killNumber : 0, MeatGrade = (reader.IsDBNull("srGrade") ? string.Empty : ((string)reader["srGrade"]).Trim()).Truncate(10), DeadWeight = Convert.ToDecimal(reader["srDeadWght"]) });
                    }
                }
            }
        }

        /// <summary>
        /// Saves one credential per matching official-body row; rows matching neither name are
        /// ignored.
        /// </summary>
        private void ImportCredentials(SqlConnection connection)
        {
            this.OnReportStatus("Importing Credentials");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsOfficialBodys]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Matching ignores case, so "bcms" and "BCMS" are treated the same.
                        if ("BCMS".Equals((string)reader["obDesc"], StringComparison.OrdinalIgnoreCase))
                        {
                            var ctsCreds = new CtsCredential();
                            ctsCreds.HoldingNumber = this.holding.HoldingNumber;
                            ctsCreds.Username = (string) reader["obUserName"];
                            ctsCreds.Password = (string) reader["obPassword"];
                            ctsCreds.Update();
                            // Links the credential to the in-memory holding; if several BCMS rows
                            // exist, the last one's id remains.
                            this.holding.CtwsCredentials = ctsCreds.CredentialId;
                        }
                        else if ("ScotEID".Equals((string)reader["obDesc"], StringComparison.OrdinalIgnoreCase))
                        {
                            // The ScotEID credential is saved with username and password only and
                            // is not linked to the holding here.
                            var scoteid = new ScotEidCredential();
                            scoteid.Username = (string)reader["obUserName"];
                            scoteid.Password = (string)reader["obPassword"];
                            scoteid.Update();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns each third party into a Location, a Person, both or neither, depending on the
        /// function codes recorded for it.
        /// </summary>
        private void ImportLocations(SqlConnection connection)
        {
            this.OnReportStatus("Importing Locations");

            // A third party with any function in the first list becomes a Location, and with any
            // in the second list a Person. One party can match both lists and then appears in both
            // lookups under the same tpId.
            var locationTypes = new List<int> { 1, 3, 4, 9, 15 };
            var personTypes = new List<int> { 7, 8, 11, 13 };
            
            // Groups every tfFunction under its tfTpId; for example, rows (P, 3) and (P, 11) give
            // P → [3, 11], which creates both a location and a haulier contact.
            var functionLookup = new Dictionary<Guid, List<int>>();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsThirdFunctions]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!functionLookup.ContainsKey((Guid)reader["tfTpId"]))
                        {
                            functionLookup.Add((Guid)reader["tfTpId"], new List<int>());
                        }
                        functionLookup[(Guid)reader["tfTpId"]].Add((int)reader["tfFunction"]);
                    }
                }
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsThirds]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A party with no function rows gets an empty list and creates nothing, so
                        // movements naming it fall back to the Unknown records.
                        var functions = functionLookup.TryGetValue((Guid)reader["tpId"], out var list) ? list : new List<int>();
                        if (functions.Any(item => locationTypes.Contains(item)))
                        {
                            var location = new Location();
                            // A null or invalid holding number becomes empty; a valid one is
                            // stored in its cleaned form.
                            location.HoldingNumber = reader.IsDBNull("tpHolNo") ? string.Empty : HoldingNumber.IsValid((string)reader["tpHolNo"], true) ? HoldingNumber.Clean((string)reader["tpHolNo"]) : string.Empty;
                            location.LocationName = (reader.IsDBNull("tpName") ? string.Empty : ((string)reader["tpName"]).Trim()).Truncate(50);
                            location.Address1 = (reader.IsDBNull("tpAdd1") ? string.Empty : ((string)reader["tpAdd1"]).Trim()).Truncate(40);
                            location.Address2 = (reader.IsDBNull("tpAdd2") ? string.Empty : ((string)reader["tpAdd2"]).Trim()).Truncate(40);
                            location.Address3 = (reader.IsDBNull("tpAdd3") ? string.Empty : ((string)reader["tpAdd3"]).Trim()).Truncate(40);
                            location.Address4 = (reader.IsDBNull("tpAdd4") ? string.Empty : ((string)reader["tpAdd4"]).Trim()).Truncate(40);
                            location.Postcode = (reader.IsDBNull("tpPostCode") ? string.Empty : ((string)reader["tpPostCode"]).Trim()).Truncate(10);
                            location.Telephone = (reader.IsDBNull("tpTelNo") ? string.Empty : ((string)reader["tpTelNo"]).Trim()).Truncate(20);
                            location.Fax = (reader.IsDBNull("tpFaxNo") ? string.Empty : ((string)reader["tpFaxNo"]).Trim()).Truncate(20);
                            location.Mobile = (reader.IsDBNull("tpMobNo") ? string.Empty : ((string)reader["tpMobNo"]).Trim()).Truncate(20);
                            location.Email = (reader.IsDBNull("tpEmail") ? string.Empty : ((string)reader["tpEmail"]).Trim()).Truncate(255);
                            location.LocationNotes = $"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["tpId"]})";
                            // Country is derived from the cleaned holding number; the Unknown case
                            // is handled just below.
                            location.Country = UkCounties.ToCountry(location.HoldingNumber);

                            // Exact, case-sensitive comparison with the importing holding's
                            // number; on a match the location is attached to that holding.
                            if (this.holding.HoldingNumber.Equals(location.HoldingNumber))
                            {
                                location.Holding = this.holding.HoldingId;
                            }

                            if (location.Country == (int) Countries.Unknown)
                            {
                                // some locally owned locations seem to be missing their premises number from the export, so go with the holding
                                location.Country = this.holding.Country;
                            }

                            // Only a nine-character holding number whose sixth character is '8'
                            // gets "MRK"; every other value, including empty, gets "AH".
                            if (location.HoldingNumber.Length == 9 && location.HoldingNumber[5] == '8')
                            {
                                location.PremisesActivity = "MRK";
                            }
                            else
                            {
                                location.PremisesActivity = "AH";
                            }

                            location.Update();
                            this.locationLookup.Add((Guid)reader["tpId"], location);
                        }

                        // Person fields mirror the location fields above, using the same source
                        // columns and limits.
                        if (functions.Any(item => personTypes.Contains(item)))
                        {
                            var person = new Person();
                            person.HoldingNumber = reader.IsDBNull("tpHolNo") ? string.Empty : HoldingNumber.IsValid((string)reader["tpHolNo"], true) ? HoldingNumber.Clean((string)reader["tpHolNo"]) : string.Empty; 
                            person.ContactName = (reader.IsDBNull("tpName") ? string.Empty : ((string)reader["tpName"]).Trim()).Truncate(50);
                            person.Address1 = (reader.IsDBNull("tpAdd1") ? string.Empty : ((string)reader["tpAdd1"]).Trim()).Truncate(40);
                            person.Address2 = (reader.IsDBNull("tpAdd2") ? string.Empty : ((string)reader["tpAdd2"]).Trim()).Truncate(40);
                            person.Address3 = (reader.IsDBNull("tpAdd3") ? string.Empty : ((string)reader["tpAdd3"]).Trim()).Truncate(40);
                            person.Address4 = (reader.IsDBNull("tpAdd4") ? string.Empty : ((string)reader["tpAdd4"]).Trim()).Truncate(40);
                            person.Postcode = (reader.IsDBNull("tpPostCode") ? string.Empty : ((string)reader["tpPostCode"]).Trim()).Truncate(10);
                            person.Telephone = (reader.IsDBNull("tpTelNo") ? string.Empty : ((string)reader["tpTelNo"]).Trim()).Truncate(20);
                            person.Fax = (reader.IsDBNull("tpFaxNo") ? string.Empty : ((string)reader["tpFaxNo"]).Trim()).Truncate(20);
                            person.Mobile = (reader.IsDBNull("tpMobNo") ? string.Empty : ((string)reader["tpMobNo"]).Trim()).Truncate(20);
                            person.Email = (reader.IsDBNull("tpEmail") ? string.Empty : ((string)reader["tpEmail"]).Trim()).Truncate(255);
                            person.ContactNotes = $"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["tpId"]})";
                            // Function 11 marks a haulier, 13 a product supplier, and 7 or 8
                            // staff; a person can hold several of these flags.
                            person.IsHaulier = functions.Contains(11);
                            person.IsProductSupplier = functions.Contains(13);
                            person.IsStaff = functions.Contains(7) || functions.Contains(8);
                            person.Update();
                            this.personLookup.Add((Guid)reader["tpId"], person);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches each movement row by mvType to the matching Create method; any type not
        /// listed is skipped.
        /// </summary>
        private void ImportCattleMovements(SqlConnection connection)
        {
            this.OnReportStatus("Importing Cattle Movements");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsMovements]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Types 3 and 15 both become Relocate events.
                        var moveType = (int)reader["mvType"];
                        switch (moveType)
                        {
                            case 2: CreateCattleBirth(reader); break;
                            case 3:
                            case 15: // outwintered and grazed off
                                CreateCattleRelocate(reader); break;
                            case 4: CreateCattlePurchase(reader); break;
                            case 5: CreateCattleSale(reader); break;
                            case 6: CreateCattleDeath(reader); break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one Weight event per weighing row, with status decoded at the weighing date.
        /// </summary>
        private void ImportCattleWeights(SqlConnection connection)
        {
            this.OnReportStatus("Importing Cattle Weights");
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [lsWeighings]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Weighings for an animal id that was not imported are skipped without
                        // notice.
                        if (this.cattleLookup.TryGetValue((Guid)reader["wAnimalId"], out var animal))
                        {
                            var weight = new Weight();
                            weight.Animal = animal;
                            weight.EventGroup = this.groupId++;
                            weight.EventDate = ((DateTime) reader["wDate"]).Date;
                            weight.Weight = Convert.ToDecimal(reader["wWeight"]);
                            weight.CattleStatusAtEvent = CattleStatus.DecodeAt(weight.EventDate, animal.DateOfBirth, animal.IsMale());
                            weight.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["wId"]})");
                            weight.Update();

                            this.cattleStatusReconciler.Add(animal.AnimalId, weight.CattleStatusAtEvent, weight.EventDate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A birth uses the animal's birth date as the movement date and a calf status chosen by
        /// sex. The calving result is read back from the fixed eartag text set in ImportCattle: the
        /// No Tag text gives DiedBeforeTag, the Stillborn text gives Stillborn, and any other tag
        /// gives Live.
        /// </summary>
        private void CreateCattleBirth(SqlDataReader reader)
        {
            // Every Create method returns early when the movement's animal was not imported.
            if (!this.cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var cow))
            {
                return;
            }

            // From and to locations resolve through locationLookup; each miss uses
            // UnknownLocation, which is created and saved on the first miss.
            var movement = new Birth
            {
                Animal = cow,
                EventGroup = this.groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = this.locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var location) ? location.LocationId : this.UnknownLocation.LocationId,
                MovedTo = this.locationLookup.TryGetValue((Guid)reader["mvTPToId"], out location) ? location.LocationId : this.UnknownLocation.LocationId,
                MovementDate = cow.DateOfBirth,
                CattleStatusAtEvent = cow.IsMale() ? CattleStatus.BullCalf : CattleStatus.HeiferCalf,
                CalvingResult = cow.Eartag == " =  DIED NOTAG" ? CalvingResult.DiedBeforeTag : cow.Eartag == " = STILL  BORN" ? CalvingResult.Stillborn : CalvingResult.Live,
            };

            // The source mvId is kept in the notes, as for every imported movement.
            movement.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})");
            movement.Update();
            this.cattleStatusReconciler.Add(cow.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
        }

        /// <summary>
        /// A purchase takes its price from priceLookup by movement id, or 0.00 when there is none,
        /// and its haulier from personLookup, or UnknownPerson.
        /// </summary>
        private void CreateCattlePurchase(SqlDataReader reader)
        {
            if (!this.cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var cow))
            {
                return;
            }

            var movement = new Purchase
            {
                Animal = cow,
                EventGroup = this.groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = this.locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var location) ? location.LocationId : this.UnknownLocation.LocationId,
                MovedTo = this.locationLookup.TryGetValue((Guid)reader["mvTPToId"], out location) ? location.LocationId : this.UnknownLocation.LocationId,
                Haulier = this.personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var person) ? person.ContactId : this.UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : ((string)reader["mvVehicleNo"]).Trim()).Truncate(20),
                Price = this.priceLookup.TryGetValue((Guid)reader["mvId"], out var pricemodel) ? pricemodel.Price : 0.00m,
            };
            // Movement date equals the event date, which is the date part of mvDate.
            movement.MovementDate = movement.EventDate;
            movement.CattleStatusAtEvent = CattleStatus.DecodeAt(movement.EventDate, cow.DateOfBirth, cow.IsMale());
            movement.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})");
            movement.Update();

            this.cattleStatusReconciler.Add(cow.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
        }

        /// <summary>
        /// A sale combines location, haulier and price lookups with kill data, then recalculates
        /// the animal's own status at the sale date.
        /// </summary>
        private void CreateCattleSale(SqlDataReader reader)
        {
            if (!this.cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var cow))
            {
                return;
            }

            // When no kill return exists, kill stays null and the null-conditional defaults give
            // kill number 0, an empty grade and 0.00 dead weight.
            this.killLookup.TryGetValue((Guid)reader["mvId"], out var kill);
            var movement = new Sale
            {
                Animal = cow,
                EventGroup = this.groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = this.locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var location) ? location.LocationId : this.UnknownLocation.LocationId,
                MovedTo = this.locationLookup.TryGetValue((Guid)reader["mvTPToId"], out location) ? location.LocationId : this.UnknownLocation.LocationId,
                Haulier = this.personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var person) ? person.ContactId : this.UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : ((string)reader["mvVehicleNo"]).Trim()).Truncate(20),
                Price = this.priceLookup.TryGetValue((Guid)reader["mvId"], out var pricemodel) ? pricemodel.Price : 0.00m,
                KillNumber = kill?.KillNumber ?? 0,
                BeefGrade = kill?.MeatGrade ?? string.Empty,
                DeadWeight = kill?.DeadWeight ?? 0.00m,
            };
            // Status at the sale is decoded from the sale date, birth date and sex before the
            // event is saved.
            movement.MovementDate = movement.EventDate;
            movement.CattleStatusAtEvent = CattleStatus.DecodeAt(movement.EventDate, cow.DateOfBirth, cow.IsMale());
            movement.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})");
            movement.Update();

            // this is a terrible fix - but we really do have to do this at this point
            this.RecalculateCattleStatus(cow, movement.EventDate);

            this.cattleStatusReconciler.Add(cow.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
        }

        /// <summary>
        /// A death is saved with reason id 28 and the text "Dead"; unlike a sale it carries no
        /// price or kill data.
        /// </summary>
        private void CreateCattleDeath(SqlDataReader reader)
        {
            if (!this.cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var cow))
            {
                return;
            }

            // The locations and haulier resolve the same way as for a sale.
            var movement = new Death
            {
                Animal = cow,
                EventGroup = this.groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = this.locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var location) ? location.LocationId : this.UnknownLocation.LocationId,
                MovedTo = this.locationLookup.TryGetValue((Guid)reader["mvTPToId"], out location) ? location.LocationId : this.UnknownLocation.LocationId,
                Haulier = this.personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var person) ? person.ContactId : this.UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : ((string)reader["mvVehicleNo"]).Trim()).Truncate(20),
                ReasonId = 28,
                Reason = "Dead",
            };
            movement.MovementDate = movement.EventDate;
            movement.CattleStatusAtEvent = CattleStatus.DecodeAt(movement.EventDate, cow.DateOfBirth, cow.IsMale());
            movement.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})");
            movement.Update();

            // this is a terrible fix - but we really do have to do this at this point
            this.RecalculateCattleStatus(cow, movement.EventDate);

            this.cattleStatusReconciler.Add(cow.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
        }

        /// <summary>
        /// Relocate covers movement types 3 and 15; unlike sale and death, it does not recalculate
        /// the animal's own status.
        /// </summary>
        private void CreateCattleRelocate(SqlDataReader reader)
        {
            if (!this.cattleLookup.TryGetValue((Guid)reader["mvAnimalId"], out var cow))
            {
                return;
            }

            var movement = new Relocate
            {
                Animal = cow,
                EventGroup = this.groupId++,
                EventDate = ((DateTime)reader["mvDate"]).Date,
                EventNotes = (reader.IsDBNull("mvComment") ? string.Empty : (string)reader["mvComment"]).Trim(),
                MovedFrom = this.locationLookup.TryGetValue((Guid)reader["mvTPFromId"], out var location) ? location.LocationId : this.UnknownLocation.LocationId,
                MovedTo = this.locationLookup.TryGetValue((Guid)reader["mvTPToId"], out location) ? location.LocationId : this.UnknownLocation.LocationId,
                Haulier = this.personLookup.TryGetValue((Guid)reader["mvTPHaulId"], out var person) ? person.ContactId : this.UnknownPerson.ContactId,
                HaulierRegNo = (reader.IsDBNull("mvVehicleNo") ? string.Empty : ((string)reader["mvVehicleNo"]).Trim()).Truncate(20),
            };
            movement.MovementDate = movement.EventDate;
            movement.CattleStatusAtEvent = CattleStatus.DecodeAt(movement.EventDate, cow.DateOfBirth, cow.IsMale());
            movement.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader["mvId"]})");
            movement.Update();

            this.cattleStatusReconciler.Add(cow.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
        }

        /// <summary>
        /// Adds a Death dated at birth for each stillborn animal still marked on farm, committing
        /// in its own connection.
        /// </summary>
        private void CreateStillbornDeaths()
        {
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                // Selects animals whose eartag equals the stillborn text exactly and whose OnFarm
                // value is 1.
                foreach (var item in this.cattleLookup.Values.Where(item => item.Eartag.Equals(" = STILL  BORN") && item.OnFarm == 1))
                {
                    // Moved from the first location in the lookup whose Holding is not -1, or
                    // UnknownLocation if there is none. It is moved to UnknownLocation with
                    // UnknownPerson as haulier, and carries reason id 28 with the text
                    // "Stillborn".
                    var movement = new Death
                    {
                        Animal = item,
                        EventGroup = this.groupId++,
                        EventDate = item.DateOfBirth,
                        MovedFrom = this.locationLookup.Values.FirstOrDefault(location => location.Holding != -1)?.LocationId ?? this.UnknownLocation.LocationId,
                        MovedTo = this.UnknownLocation.LocationId,
                        Haulier = this.UnknownPerson.ContactId,
                        HaulierRegNo = "Unknown",
                        ReasonId = 28,
                        Reason = "Stillborn",
                    };
                    movement.MovementDate = movement.EventDate;
                    movement.CattleStatusAtEvent = CattleStatus.DecodeAt(movement.EventDate, item.DateOfBirth, item.IsMale());
                    movement.AppendNotes($"Created from Farm Data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (Inferred)");
                    movement.Update();

                    this.cattleStatusReconciler.Add(item.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
                    // Resynced straight after the death so the animal reflects the new event.
                    item.ReSync();
                }
                connection.Commit();
            }
        }

        /// <summary>
        /// Updates the animal's stored status only when the event date is later than
        /// animal.Extra.SaleDate; otherwise the animal is left unchanged.
        /// </summary>
        private void RecalculateCattleStatus(Animal animal, DateTime date)
        {
            // For example, with Extra.SaleDate of 1 March and an event on 5 May, the status is
            // decoded at 5 May and saved; an event on 1 February changes nothing.
            if (date > animal.Extra.SaleDate)
            {
                animal.CattleStatus = CattleStatus.DecodeAt(date, animal.DateOfBirth, animal.IsMale());
                animal.Update();
            }
        }

        /// <summary>
        /// One code-list entry; ImportCattle reads only Description, as the animal colour.
        /// </summary>
        private class FarmdataCode
        {
            public string Code { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// Price for one sale or purchase movement, keyed in priceLookup by movement id.
        /// </summary>
        private class FarmdataPrice
        {
            public decimal Price { get; set; }
        }

        /// <summary>
        /// Kill return for one sale movement, with defaults of 0, empty and 0.00 applied when the
        /// source value is missing.
        /// </summary>
        private class FarmdataKill
        {
            public int KillNumber { get; set; }
            public string MeatGrade { get; set; }
            public decimal DeadWeight { get; set; }
        }
    }
}
