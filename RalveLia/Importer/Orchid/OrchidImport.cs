/*
 * Imports a herd database held as Paradox tables into the application's store, first deleting all
 * existing holdings, locations, sheep flocks and sheep types. Run opens one connection and calls
 * the import steps in a fixed order, because later steps look up earlier results through shared
 * state: _locations, _hauliers, _breedCodes, _cattleValues and CattleList. Birth, death, movement,
 * purchase and sale events each take an id from a group counter seeded once per run. Every event
 * handler reports the animal's status and date to a reconciler, which processes all animals just
 * before the commit. After the events are read, sale and death events are synthesised from each
 * animal's status code, parent eartags are linked, the database is compacted and the global caches
 * are reset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;

using ValraLin.Data;
using ValraLin.Drawing;

using Animal = RalveLia.Data.Cattle.Animal;

using ParadoxReader;
using Farm = RalveLia.Data.Db.Farm;
using DataSecurity = RalveLia.Common.DataSecurity;

namespace RalveLia.Importer.Orchid
{
    /// <summary>
    /// Holds its lookups in private fields that only Run fills, so Run must finish before
    /// CattleList is read.
    /// </summary>
    public class OrchidImport : BaseImporter
    {
        /// <summary>
        /// Pairs a saved animal with the source table's integer references, because parents, events
        /// and missing departures are matched by these references and not by database ids.
        /// </summary>
        public class AnimalPackage
        {
            public Animal Animal { get; set; }

            public int AnimalReference { get; set; }
            /// <summary>
            /// Set to -1 when the source field does not parse as an integer.
            /// </summary>
            public int SireReference { get; set; }
            public int DamReference { get; set; }
            /// <summary>
            /// Raw source status text; after trimming, "S" and "D" make CreateMissingDepartures add
            /// a sale or a death.
            /// </summary>
            public string Status { get; set; }
            public int Location { get; set; }
        }

        /// <summary>
        /// Filled by ImportAnimals and searched linearly with Find in ImportEvents and LinkParents,
        /// so those steps cost one scan per lookup.
        /// </summary>
        public List<AnimalPackage> CattleList { get; set; }

        string _databasePath;
        /// <summary>
        /// Purchase and sale figures, matched to events through the event reference in
        /// ImportPurchase and ImportSale.
        /// </summary>
        List<AnimalValue> _cattleValues;
        /// <summary>
        /// Keyed by the source PremisesReference; ImportHoldings and every event handler look up
        /// premises here.
        /// </summary>
        Dictionary<int, RalveLia.Data.Contacts.Location> _locations;
        /// <summary>
        /// Keyed by the source haulier Reference.
        /// </summary>
        Dictionary<int, Person> _hauliers;
        /// <summary>
        /// Maps the source's own BreedCode to the target breed code chosen in ImportBreeds.
        /// </summary>
        Dictionary<string, string> _breedCodes;
        CattleStatusReconciler _cattleStatusReconciler;
        /// <summary>
        /// Fallback target for any premises reference that is not found in _locations.
        /// </summary>
        Location _unknownLocation;
        Person _unknownHaulier;
        /// <summary>
        /// Post-incremented by each event handler, so every event gets its own group id.
        /// </summary>
        int _eventGroupId;

        public void Run(string databaseFolderPath)
        {
            OnReportStatus("Preparing");

            _databasePath = databaseFolderPath;

            // Created fresh on each run so statuses from an earlier run are not carried over.
            _cattleStatusReconciler= new CattleStatusReconciler();

            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                // All the work below happens on this open connection; Commit is reached only if
                // every step completes, and an exception leaves the using block without it.
                cn.Open(true);
                _eventGroupId = EventFactory.NextGroupId();

                // Each list is materialised with ToList before the deletes run, so records are not
                // removed while the loaded sequence is still being read.
                foreach (Holding item in HoldingFactory.LoadAll().ToList())
                    item.DeleteAndUpdate();

                foreach (Data.Contacts.Location item in LocationFactory.LoadAll().ToList())
                    item.DeleteAndUpdate();

                foreach (Data.Sheep.Flock flock in RalveLia.Data.Sheep.FlockFactory.LoadAll().ToList())
                    flock.DeleteAndUpdate();

                foreach (var st in RalveLia.Data.Sheep.SheepTypeFactory.LoadAll().ToList())
                {
                    st.DeleteAndUpdate();
                    // The start total for each sheep type is deleted by its TypeId along with the
                    // type.
                    RalveLia.Data.Sheep.EventFactory.DeleteSheepTypeStartTotal(st.TypeId);
                }

                // Must run before any import, because every premises and haulier lookup falls back
                // to these two records.
                CreateUnknowns();
                ImportLocations();
                // ImportHoldings reads _locations, so locations must be imported first.
                ImportHoldings();
                ImportHauliers();
                ImportBreeds();
                // ImportAnimals reads _breedCodes, so breeds must be read first.
                ImportAnimals();
                ImportAnimalValues();
                // Events need CattleList, _locations, _hauliers and _cattleValues, so this runs
                // after all of them.
                ImportEvents();

                // Runs after the real events so that RecalculateCattleStatus compares the
                // synthetic dates with sale dates already set by imported sales and deaths.
                CreateMissingDepartures();
                // Runs last so the eartags copied as Sire and GeneticDam are the final stored
                // values.
                LinkParents();

                _cattleStatusReconciler.Reconcile(CattleList.Select(item => item.Animal));

                cn.Commit();
            }

            OnReportStatus("Compacting Database");
            // Compaction runs after the connection's using block has disposed it.
            DataSecurity.Controller.DbCompactRepair();

            // Resets the global caches so they do not keep the records deleted and replaced above.
            Globals.ResetHoldings();
            Globals.ResetLocations();
            Globals.ResetContacts();
            Globals.ResetSheepFlocks();
            Globals.ResetSheepTypes();
        }

        /// <summary>
        /// Builds one Location per Premises row and saves it straight away, so it has a LocationId
        /// before events refer to it. A duplicate PremisesReference makes Dictionary.Add throw and
        /// stops the import.
        /// </summary>
        void ImportLocations()
        {
            OnReportStatus("Importing Locations");

            _locations = new Dictionary<int, Data.Contacts.Location>();

            using (var table = new ParadoxTable(_databasePath, "Premises"))
            {
                // Maps each field name to its column index so values can be read by name; a
                // repeated field name would make ToDictionary throw.
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    Data.Contacts.Location item = new Data.Contacts.Location();

                    string[] addressLines = SplitAddress(rec.DataValues[ordinals["Address"]].ToString());

                    // Joins the county, parish and holding parts into one string, e.g. "12",
                    // "345", "6789" give "123456789". A string that HoldingNumber.IsValid rejects
                    // is stored as empty.
                    string rawNum = string.Format("{0}{1}{2}", rec.DataValues[ordinals["HoldingCounty"]], rec.DataValues[ordinals["HoldingParish"]], rec.DataValues[ordinals["HoldingHolding"]]);
                    item.HoldingNumber = HoldingNumber.IsValid(rawNum, false) ? HoldingNumber.Clean(rawNum) : String.Empty;

                    item.LocationName = rec.DataValues[ordinals["HoldingName"]].ToString().Truncate(50);
                    item.Address1 = addressLines[0];
                    item.Address2 = addressLines[1];
                    item.Address3 = addressLines[2];
                    item.Address4 = addressLines[3];
                    item.Address5 = addressLines[4];
                    item.Postcode = rec.DataValues[ordinals["Postcode"]].ToString().Truncate(10);
                    item.Telephone = rec.DataValues[ordinals["Telephone"]].ToString().Truncate(20);
                    item.Update();

                    // Convert.ToInt32 throws if the reference is not numeric.
                    _locations.Add(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), item);
                }
            }
        }

        /// <summary>
        /// Creates one Holding per Herd row and copies name and address from its premises when one
        /// is found. Otherwise it uses a fixed holding number literal and the herd name.
        /// </summary>
        void ImportHoldings()
        {
            OnReportStatus("Importing Holdings");

            using (var table = new ParadoxTable(_databasePath, "Herd"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out RalveLia.Data.Contacts.Location location);

                    Holding item = new Holding();
                    item.HoldingNumber = location?.HoldingNumber ?? "111111111";
                    item.HoldingName = location?.LocationName ?? rec.DataValues[ordinals["HerdName"]].ToString();
                    item.Address1 = location?.Address1 ?? string.Empty;
                    item.Address2 = location?.Address2 ?? string.Empty;
                    item.Address3 = location?.Address3 ?? string.Empty;
                    item.Address4 = location?.Address4 ?? string.Empty;
                    item.Address5 = location?.Address5 ?? string.Empty;
                    item.Postcode = location?.Postcode ?? string.Empty;
                    item.IsSheepHolding = true;
                    item.IsCattleHolding = true;
                    // Each holding gets a new random pastel colour, so the colours differ between
                    // runs.
                    item.Colour = new RandomColorGenerator().GetPastel();
                    // Country is derived from the holding number, including the fallback literal.
                    item.Country = HoldingNumber.ToCountry(item.HoldingNumber);
                    item.Update();

                    if (location != null)
                    {
                        // Links the premises to its holding; CreateMissingDepartures later picks
                        // its default origin from locations that have such a link.
                        location.Holding = item.HoldingId;
                        location.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as ImportLocations for contacts flagged as hauliers, but without truncating
        /// name, postcode or telephone.
        /// </summary>
        void ImportHauliers()
        {
            OnReportStatus("Importing Hauliers");

            _hauliers = new Dictionary<int, Person>();

            using (var table = new ParadoxTable(_databasePath, "Haulier"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    Person item = new Person();

                    string[] addressLines = SplitAddress(rec.DataValues[ordinals["Address"]].ToString());

                    item.IsHaulier = true;
                    item.ContactName = rec.DataValues[ordinals["Name"]].ToString();
                    item.Address1 = addressLines[0];
                    item.Address2 = addressLines[1];
                    item.Address3 = addressLines[2];
                    item.Address4 = addressLines[3];
                    item.Address5 = addressLines[4];
                    item.Postcode = rec.DataValues[ordinals["Postcode"]].ToString();
                    item.Telephone = rec.DataValues[ordinals["Telephone"]].ToString();
                    item.Update();

                    // A duplicate haulier Reference makes Dictionary.Add throw.
                    _hauliers.Add(Convert.ToInt32(rec.DataValues[ordinals["Reference"]]), item);
                }
            }
        }

        /// <summary>
        /// Reads the Breed table and maps each row's own BreedCode to a target code chosen from its
        /// OfficialCode. Nothing is saved to the database here.
        /// </summary>
        void ImportBreeds()
        {
            OnReportStatus("Reading Breeds");

            _breedCodes = new Dictionary<string, string>();

            using (var table = new ParadoxTable(_databasePath, "Breed"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    string breedCode = rec.DataValues[ordinals["BreedCode"]].ToString();
                    
                    string convertedBreedCode;
                    switch (rec.DataValues[ordinals["OfficialCode"]].ToString())
                    {
                        // Several official codes collapse into "HF"; any official code not listed
                        // below becomes "OD".
                        case "HF": case "FF": case "FP": case "FG": case "FD": case "FX": case "FN": case "FC": case "FA": case "FI": case "F":
                            convertedBreedCode = "HF";
                            break;

                        case "BH":
                            convertedBreedCode = "BH";
                            break;

                        case "FR":
                            convertedBreedCode = "RWFR";
                            break;

                        case "D":
                            convertedBreedCode = "DEV";
                            break;

                        case "CH":
                            convertedBreedCode = "CH";
                            break;

                        case "H":
                            convertedBreedCode = "HE";
                            break;

                        case "BF":
                            convertedBreedCode = "BF";
                            break;

                        case "HFX":
                            convertedBreedCode = "HFX";
                            break;

                        case "SD":
                            convertedBreedCode = "SD";
                            break;

                        case "AA":
                            convertedBreedCode = "AA";
                            break;

                        case "SM":
                            convertedBreedCode = "SM";
                            break;

                        case "BL":
                            convertedBreedCode = "BA";
                            break;

                        case "MA":
                            convertedBreedCode = "MA";
                            break;

                        case "MB":
                            convertedBreedCode = "MO";
                            break;

                        case "BR":
                            convertedBreedCode = "BS";
                            break;

                        case "LN":
                            convertedBreedCode = "LIM";
                            break;

                        case "BB":
                            convertedBreedCode = "BB";
                            break;

                        case "SA":
                            convertedBreedCode = "SA";
                            break;

                        case "EG":
                            convertedBreedCode = "GU";
                            break;

                        default:
                            convertedBreedCode = "OD";
                            break;
                    }

                    // Keyed by the source BreedCode, so a row with BreedCode "X1" and OfficialCode
                    // "LN" maps "X1" to "LIM"; a duplicate BreedCode throws.
                    _breedCodes.Add(breedCode, convertedBreedCode);
                }
            }
        }

        /// <summary>
        /// Creates one Animal per Animal row with an identity number and records its references in
        /// CattleList. Events, parents and departures are attached later.
        /// </summary>
        void ImportAnimals()
        {
            OnReportStatus("Importing Cattle");

            CattleList = new List<AnimalPackage>();

            using (var table = new ParadoxTable(_databasePath, "Animal"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    string eartag = rec.DataValues[ordinals["IdentityNumber"]].ToString();
                    // Rows with an empty identity number are skipped, so events that refer to them
                    // are ignored later.
                    if (!eartag.Empty())
                    {
                        // A row whose eartag text equals one already in CattleList is skipped,
                        // except "DEAD" rows, which are all imported.
                        if (eartag.Trim() != "DEAD" && CattleList.Any(item => item.Animal.Eartag == eartag))
                            continue;

                        AnimalPackage item = new AnimalPackage();

                        Animal animal = new Animal();
                        item.Animal = animal;
                        item.AnimalReference = Convert.ToInt32(rec.DataValues[ordinals["AnimalReference"]]);
                        // Unparsable parent references become -1.
                        item.SireReference = int.TryParse(rec.DataValues[ordinals["SireReference"]].ToString(), out int sireRef) ? sireRef : -1;
                        item.DamReference = int.TryParse(rec.DataValues[ordinals["DamReference"]].ToString(), out int damRef) ? damRef : -1;
                        item.Status = rec.DataValues[ordinals["Status"]].ToString();
                        item.Location = int.TryParse(rec.DataValues[ordinals["DamReference"]].ToString(), out int _AtLocation) ? _AtLocation : -1;
                        // "DEAD" rows get a shared placeholder eartag; ImportBirth and
                        // CreateMissingDeath test for this exact string, so all three must stay
                        // identical.
                        animal.Eartag = eartag.Trim() == "DEAD" ? " =  DIED NOTAG" : ValraLin.Data.Eartag.TagParser.ParseTag(eartag).Wysiwyg;
                        animal.ManagementTag = rec.DataValues[ordinals["BrandNumber"]].ToString();
                        var parts = NameTools.SplitName(rec.DataValues[ordinals["Name"]].ToString());
                        animal.PedigreePrefix = parts.Item1;
                        animal.PedigreeName = parts.Item2;
                        // Needs exactly "dd/MM/yyyy HH:mm:ss"; any other text throws and the run
                        // stops before Commit.
                        animal.DateOfBirth = DateTime.ParseExact(rec.DataValues[ordinals["DateofBirth"]].ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.CurrentCulture);
                        // The status comes from the source Type code; see GetCattleStatus.
                        animal.CattleStatus = GetCattleStatus(rec, ordinals, animal.DateOfBirth);
                        // A breed code missing from _breedCodes is stored as "OD".
                        animal.Breed = _breedCodes.TryGetValue(rec.DataValues[ordinals["BreedCode"]].ToString(), out string breedCode) ? breedCode : "OD";
                        animal.PedigreeNumber = rec.DataValues[ordinals["HerdBookNumber"]].ToString();
                        // Keeps the source AnimalReference in the notes so the record can be
                        // traced back to its row.
                        animal.AnimalNotes = string.Format("Orchid Import (ID {0})", rec.DataValues[ordinals["AnimalReference"]]);
                        animal.Update();

                        CattleList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// One row of purchase and sale figures. A reference left at -1 means that side was not
        /// present in the row.
        /// </summary>
        class AnimalValue
        {
            public int PurchaseReference { get; set; } = -1;
            public decimal PurchaseWeight { get; set; }
            public decimal PurchasePrice { get; set; }

            public int SaleReference { get; set; } = -1;
            public decimal SaleWeight { get; set; }
            public decimal DeadWeight { get; set; }
            public decimal SalePrice { get; set; }
            public string CarcassGrade { get; set; }
            public string LotNumber { get; set; } = string.Empty;
        }

        /// <summary>
        /// Loads the AnimalValue table into memory only; the figures are copied onto Purchase and
        /// Sale events in ImportPurchase and ImportSale.
        /// </summary>
        void ImportAnimalValues()
        {
            OnReportStatus("Importing Purchase/Sale Values");

            _cattleValues = new List<AnimalValue>();

            using (var table = new ParadoxTable(_databasePath, "AnimalValue"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    bool hasPurchase = int.TryParse(rec.DataValues[ordinals["PurchaseEventRef"]].ToString(), out int purchaseRef);
                    bool hasSale = int.TryParse(rec.DataValues[ordinals["SaleEventRef"]].ToString(), out int saleRef);
                    if (!hasPurchase && !hasSale)
                        break;

                    AnimalValue item = new AnimalValue();

                    if (hasPurchase)
                    {
                        item.PurchaseReference = purchaseRef;
                        // Figures are rounded to two places with midpoints away from zero, e.g.
                        // 12.345 gives 12.35 and -12.345 gives -12.35; unparsable text gives 0.
                        item.PurchaseWeight = decimal.TryParse(rec.DataValues[ordinals["PurchaseWeight"]].ToString(), out decimal val1) ? Math.Round(val1, 2, MidpointRounding.AwayFromZero) : 0;
                        item.PurchasePrice = decimal.TryParse(rec.DataValues[ordinals["PurchasePrice"]].ToString(), out decimal val2) ? Math.Round(val2, 2, MidpointRounding.AwayFromZero) : 0;
                    }

                    if (hasSale)
                    {
                        item.SaleReference = saleRef;
                        item.SaleWeight = decimal.TryParse(rec.DataValues[ordinals["SaleLiveWeight"]].ToString(), out decimal val3) ? Math.Round(val3, 2, MidpointRounding.AwayFromZero) : 0;
                        item.SalePrice = decimal.TryParse(rec.DataValues[ordinals["SalePrice"]].ToString(), out decimal val4) ? Math.Round(val4, 2, MidpointRounding.AwayFromZero) : 0;
                        item.DeadWeight = decimal.TryParse(rec.DataValues[ordinals["SaleDeadWeight"]].ToString(), out decimal val5) ? Math.Round(val5, 2, MidpointRounding.AwayFromZero) : 0;
                        // Grade and lot number are cut to 10 characters.
                        item.CarcassGrade = rec.DataValues[ordinals["CarcassClassification"]].ToString().Truncate(10);
                        item.LotNumber = rec.DataValues[ordinals["LotNumber"]].ToString().Truncate(10);
                    }

                    _cattleValues.Add(item);
                }
            }
        }

        /// <summary>
        /// Sends each AnimalEvent row to a handler chosen by its EventType. Rows for animals not in
        /// CattleList and unlisted event types are ignored.
        /// </summary>
        void ImportEvents()
        {
            OnReportStatus("Importing Events");

            using (var table = new ParadoxTable(_databasePath, "AnimalEvent"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    // The reference is converted inside the predicate, so it is converted again
                    // for each animal tested, and a non-numeric value throws.
                    Animal animal = CattleList.Find(item => item.AnimalReference == Convert.ToInt32(rec.DataValues[ordinals["AnimalReference"]]))?.Animal;
                    if (animal == null)
                        continue;

                    switch (rec.DataValues[ordinals["EventType"]].ToString())
                    {
                        case "BI": ImportBirth(rec, ordinals, animal); break;
                        case "DE": ImportDeath(rec, ordinals, animal); break;
                        case "HC": ImportHeiferToCow(rec, ordinals, animal); break;
                        case "MI": ImportMovementOn(rec, ordinals, animal); break;
                        case "MX": ImportMovementOff(rec, ordinals, animal); break;
                        case "PU": ImportPurchase(rec, ordinals, animal); break;
                        // "RE" and "SA" rows are both imported as sales.
                        case "RE": case "SA": ImportSale(rec, ordinals, animal); break;
                    }
                }
            }
        }

        /// <summary>
        /// Records the birth at the premises given on the row, or at the unknown location, with a
        /// calf status based on sex.
        /// </summary>
        void ImportBirth(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            Birth item = new Birth();
            item.Animal = animal;
            item.EventGroup = _eventGroupId++;
            // The en-GB culture reads dates day first, so "03/04" is the third day of the fourth
            // month.
            item.EventDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.EventNotes = rec.DataValues[ordinals["Notes"]].ToString();

            item.CattleStatusAtEvent = animal.IsMale() ? CattleStatus.BullCalf : CattleStatus.HeiferCalf;
            item.MovedTo = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out Data.Contacts.Location location) ? location.LocationId : _unknownLocation.LocationId;
            item.MovementDate = item.EventDate;

            // The CalvingResult depends only on whether the animal carries the placeholder eartag.
            item.CalvingResult = animal.Eartag == " =  DIED NOTAG" ? 2 : 0;

            item.Update();

            _cattleStatusReconciler.Add(animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// Records a death moving from SourcePremises to PremisesReference, with a status worked
        /// out from age at the event date.
        /// </summary>
        void ImportDeath(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            Death item = new Death();
            item.Animal = animal;
            item.EventGroup = _eventGroupId++;
            item.EventDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.EventNotes = rec.DataValues[ordinals["Notes"]].ToString();

            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, animal.DateOfBirth, animal.IsMale());            
            item.MovedFrom = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["SourcePremises"]]), out Data.Contacts.Location location1) ? location1.LocationId : _unknownLocation.LocationId;
            item.MovedTo = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out Data.Contacts.Location location2) ? location2.LocationId : _unknownLocation.LocationId;
            item.MovementDate = item.EventDate;
            // An unparsable haulier becomes -1, which is not a key in _hauliers, so the unknown
            // haulier is used.
            item.Haulier = _hauliers.TryGetValue(int.TryParse(rec.DataValues[ordinals["Haulier"]].ToString(), out int haulierId) ? haulierId : -1, out Person haulier) ? haulier.ContactId : _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";
            item.ReasonId = 28; item.Reason = "Unknown";
            item.Update();

            // Stores the death date as the animal's sale date when it is later than the one
            // already stored.
            RecalculateCattleStatus(animal, item.EventDate);

            _cattleStatusReconciler.Add(animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// A heifer-to-cow change is saved as a status alteration with no event group and no
        /// movement.
        /// </summary>
        void ImportHeiferToCow(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            StatusAlteration item = new StatusAlteration();
            item.AnimalId = animal.AnimalId;
            item.ChangeDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.NewCattleStatus = CattleStatus.Cow;
            item.ChangeReason = 6;
            item.Update();

            _cattleStatusReconciler.Add(animal.AnimalId, item.NewCattleStatus, item.ChangeDate);
        }

        /// <summary>
        /// For inbound events (movement on and purchase) PremisesReference is written as the origin
        /// and SourcePremises as the destination; outbound events use the reverse.
        /// </summary>
        void ImportMovementOn(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            Movement item = new Movement();
            item.Animal = animal;
            item.EventGroup = _eventGroupId++;
            item.EventDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.EventType = EventType.MovementOn;
            item.EventNotes = rec.DataValues[ordinals["Notes"]].ToString();

            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, animal.DateOfBirth, animal.IsMale());
            item.MovedFrom = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out Data.Contacts.Location location1) ? location1.LocationId : _unknownLocation.LocationId;
            item.MovedTo = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["SourcePremises"]]), out Data.Contacts.Location location2) ? location2.LocationId : _unknownLocation.LocationId;
            item.MovementDate = item.EventDate;
            item.Haulier = _hauliers.TryGetValue(int.TryParse(rec.DataValues[ordinals["Haulier"]].ToString(), out int haulierId) ? haulierId : -1, out Person haulier) ? haulier.ContactId : _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";
            item.MovementDirection = (int)MovementDirection.On;
            item.Update();

            _cattleStatusReconciler.Add(animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// Outbound movement: from SourcePremises to PremisesReference.
        /// </summary>
        void ImportMovementOff(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            Movement item = new Movement();
            item.Animal = animal;
            item.EventGroup = _eventGroupId++;
            item.EventDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.EventType = EventType.MovementOff;
            item.EventNotes = rec.DataValues[ordinals["Notes"]].ToString();

            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, animal.DateOfBirth, animal.IsMale());
            item.MovedFrom = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["SourcePremises"]]), out Data.Contacts.Location location1) ? location1.LocationId : _unknownLocation.LocationId;
            item.MovedTo = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out Data.Contacts.Location location2) ? location2.LocationId : _unknownLocation.LocationId;
            item.MovementDate = item.EventDate;
            item.Haulier = _hauliers.TryGetValue(int.TryParse(rec.DataValues[ordinals["Haulier"]].ToString(), out int haulierId) ? haulierId : -1, out Person haulier) ? haulier.ContactId : _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";
            item.MovementDirection = (int)MovementDirection.Off;
            item.Update();

            _cattleStatusReconciler.Add(animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// Records a purchase and takes weight and price from the first value row whose
        /// PurchaseReference equals this event's EventReference.
        /// </summary>
        void ImportPurchase(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            Purchase item = new Purchase();
            item.Animal = animal;
            item.EventGroup = _eventGroupId++;
            item.EventDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.EventNotes = rec.DataValues[ordinals["Notes"]].ToString();

            item.CattleStatusAtEvent = animal.CattleStatus;
            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, animal.DateOfBirth, animal.IsMale());

            item.MovedFrom = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out Data.Contacts.Location location1) ? location1.LocationId : _unknownLocation.LocationId;
            item.MovedTo = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["SourcePremises"]]), out Data.Contacts.Location location2) ? location2.LocationId : _unknownLocation.LocationId;
            item.MovementDate = item.EventDate;
            item.Haulier = _hauliers.TryGetValue(int.TryParse(rec.DataValues[ordinals["Haulier"]].ToString(), out int haulierId) ? haulierId : -1, out Person haulier) ? haulier.ContactId : _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";

            var value = _cattleValues.Find(val => val.PurchaseReference == Convert.ToInt32(rec.DataValues[ordinals["EventReference"]]));
            // With no matching value row, Weight and Price keep their defaults.
            if (value != null)
            {
                item.Weight = value.PurchaseWeight;
                item.Price = value.PurchasePrice;
            }

            item.Update();

            _cattleStatusReconciler.Add(animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// Records a sale and copies weight, price, dead weight, grade and lot from the first value
        /// row whose SaleReference equals the EventReference.
        /// </summary>
        void ImportSale(ParadoxReader.ParadoxRecord rec, Dictionary<string, int> ordinals, Animal animal)
        {
            Sale item = new Sale();
            item.Animal = animal;
            item.EventGroup = _eventGroupId++;
            item.EventDate = DateTime.Parse(rec.DataValues[ordinals["Date"]].ToString(), new CultureInfo("en-GB"));
            item.EventNotes = rec.DataValues[ordinals["Notes"]].ToString();

            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, animal.DateOfBirth, animal.IsMale());

            item.MovedFrom = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["SourcePremises"]]), out Data.Contacts.Location location1) ? location1.LocationId : _unknownLocation.LocationId;
            item.MovedTo = _locations.TryGetValue(Convert.ToInt32(rec.DataValues[ordinals["PremisesReference"]]), out Data.Contacts.Location location2) ? location2.LocationId : _unknownLocation.LocationId;
            item.MovementDate = item.EventDate;
            item.Haulier = _hauliers.TryGetValue(int.TryParse(rec.DataValues[ordinals["Haulier"]].ToString(), out int haulierId) ? haulierId : -1, out Person haulier) ? haulier.ContactId : _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";

            var value = _cattleValues.Find(val => val.SaleReference == Convert.ToInt32(rec.DataValues[ordinals["EventReference"]]));
            if (value != null)
            {
                item.Weight = value.SaleWeight;
                item.Price = value.SalePrice;
                item.DeadWeight = value.DeadWeight;
                item.BeefGrade = value.CarcassGrade;
                item.LotNo = value.LotNumber;
            }

            item.Update();

            RecalculateCattleStatus(animal, item.EventDate);

            _cattleStatusReconciler.Add(animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// Applies a departure date only when it is later than the stored sale date, so the latest
        /// departure decides the status. For example, a death on day 40 and then a sale on day 100
        /// leave day 100, while a later call with day 7 changes nothing.
        /// </summary>
        void RecalculateCattleStatus(Animal animal, DateTime date)
        {
            if (date > animal.Extra.SaleDate)
            {
                animal.CattleStatus = CattleStatus.DecodeAt(date, animal.DateOfBirth, animal.IsMale());
                animal.Extra.SaleDate = date;
                animal.Update();
            }
        }

        /// <summary>
        /// Copies the parents' eartags by AnimalReference and marks a calf as a cross when its
        /// breed differs from either parent. Every animal is saved again, whether or not anything
        /// changed.
        /// </summary>
        void LinkParents()
        {
            OnReportStatus("Linking Parents");

            foreach (AnimalPackage package in CattleList)
            {
                AnimalPackage sire = CattleList.Find(item => item.AnimalReference == package.SireReference);
                AnimalPackage dam = CattleList.Find(item => item.AnimalReference == package.DamReference);

                if (sire != null)
                {
                    package.Animal.Sire = sire.Animal.Eartag;
                }

                if (dam != null)
                {
                    package.Animal.GeneticDam = dam.Animal.Eartag;
                }

                // Needs both parents, and skips breeds already ending in "X". For example, a "LIM"
                // calf of a "LIM" sire and an "HF" dam becomes "LIMX", while an "HF" calf of two
                // "HF" parents is unchanged.
                if (sire != null && dam != null && !package.Animal.Breed.EndsWith("X"))
                {
                    if (sire.Animal.Breed != package.Animal.Breed || dam.Animal.Breed != package.Animal.Breed)
                        package.Animal.Breed += "X";
                }

                package.Animal.Update();
            }
        }

        /// <summary>
        /// Adds a sale for every animal with status "S" and a death for every animal with status
        /// "D", whether or not such an event was already imported.
        /// </summary>
        void CreateMissingDepartures()
        {
            OnReportStatus("Creating Missing Records");

            // The orchid database stores origin of sold/dead animals as last known on farm rather than its origin when leaving.
            // In FM we store the holding the animals left from in the event relevant to that departure.

            Dictionary<int, int> premisesLinkedPremises = new Dictionary<int, int>();
            using (var table = new ParadoxTable(_databasePath, "Location"))
            {
                var ordinals = Enumerable.Range(0, table.FieldNames.Length).ToDictionary(x => table.FieldNames[x]);

                foreach (var rec in table.Enumerate())
                {
                    // Maps each Location row's Reference to its LinkedPremises; a duplicate
                    // Reference throws.
                    premisesLinkedPremises.Add(Convert.ToInt32(rec.DataValues[ordinals["Reference"]]), Convert.ToInt32(rec.DataValues[ordinals["LinkedPremises"]]));
                }
            }
            // Default origin: the first location in dictionary order whose Holding is not -1, or
            // the unknown location when there is none.
            Data.Contacts.Location defaultLocation = _locations.Values.FirstOrDefault(item => item.Holding != -1) ?? _unknownLocation;

            foreach (AnimalPackage package in CattleList)
            {
                switch (package.Status.Trim())
                {
                    case "S":
                        // The destination goes through two lookups. If the animal's Location is 5
                        // and Location row 5 links to premises 12 in _locations, the sale goes
                        // there; any miss or a -1 Location gives the unknown location.
                        CreateMissingSale(package, defaultLocation.LocationId, (package.Location == -1 ? _unknownLocation : _locations.TryGetValue(premisesLinkedPremises.TryGetValue(package.Location, out int premisesId1) ? premisesId1 : -1, out Data.Contacts.Location location1) ? location1 : _unknownLocation).LocationId);
                        break;
                       
                    case "D":
                        CreateMissingDeath(package, defaultLocation.LocationId, (package.Location == -1 ? _unknownLocation : _locations.TryGetValue(premisesLinkedPremises.TryGetValue(package.Location, out int premisesId2) ? premisesId2 : -1, out Data.Contacts.Location location2) ? location2 : _unknownLocation).LocationId);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The synthetic sale is dated seven days after birth. RecalculateCattleStatus only applies
        /// later dates, so a real departure already stored with a later date keeps its status.
        /// </summary>
        void CreateMissingSale(AnimalPackage package, int movedFrom, int movedTo)
        {
            Sale item = new Sale();
            item.Animal = package.Animal;
            item.EventGroup = _eventGroupId++;
            item.EventDate = package.Animal.DateOfBirth.AddDays(7);
            item.EventNotes = "Orchid Missing Sale";

            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, package.Animal.DateOfBirth, package.Animal.IsMale());
            item.MovedFrom = movedFrom;
            item.MovedTo = movedTo;
            item.MovementDate = item.EventDate;
            item.Haulier = _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";

            item.Update();

            RecalculateCattleStatus(package.Animal, item.EventDate);

            _cattleStatusReconciler.Add(package.Animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        void CreateMissingDeath(AnimalPackage package, int movedFrom, int movedTo)
        {
            Death item = new Death();
            item.Animal = package.Animal;
            item.EventGroup = _eventGroupId++;
            // Animals with the placeholder eartag die on their birth date; the rest die seven days
            // after birth.
            item.EventDate = package.Animal.Eartag == " =  DIED NOTAG" ? package.Animal.DateOfBirth : package.Animal.DateOfBirth.AddDays(7);
            item.EventNotes = "Orchid Missing Death";

            item.CattleStatusAtEvent = CattleStatus.DecodeAt(item.EventDate, package.Animal.DateOfBirth, package.Animal.IsMale());
            item.MovedFrom = movedFrom;
            item.MovedTo = movedTo;
            item.MovementDate = item.EventDate;
            item.Haulier = _unknownHaulier.ContactId;
            item.HaulierRegNo = "Unknown";
            item.ReasonId = 28; item.Reason = "Unknown";

            item.Update();

            RecalculateCattleStatus(package.Animal, item.EventDate);

            _cattleStatusReconciler.Add(package.Animal.AnimalId, item.CattleStatusAtEvent, item.EventDate);
        }

        /// <summary>
        /// Saves a location and a haulier named "Unknown" as fallbacks for unmatched references.
        /// </summary>
        void CreateUnknowns()
        {
            _unknownLocation = new Location();
            _unknownLocation.LocationName = "Unknown";
            _unknownLocation.Update();

            _unknownHaulier = new Person();
            _unknownHaulier.ContactName = "Unknown";
            _unknownHaulier.IsHaulier = true;
            _unknownHaulier.Update();
        }

        /// <summary>
        /// Maps the source Type code to a status. "BF" chooses a calf status by sex, and any other
        /// code decodes the status from date of birth and sex, with a parsed sex of 1 counted as
        /// male.
        /// </summary>
        int GetCattleStatus(ParadoxRecord rec, Dictionary<string, int> dictionary, DateTime dateOfBirth)
        {
            switch (rec.DataValues[dictionary["Type"]].ToString())
            {
                case "AI":
                case "DB":
                    return CattleStatus.Bull;

                case "BB":
                    return CattleStatus.StockBull;

                case "BS":
                    return CattleStatus.BullBeef;

                case "DC":
                    return CattleStatus.Cow;

                case "DH":
                    return CattleStatus.Heifer;

                case "BF":
                    return ValraLin.Data.Enums.CyvirenSex.Parse(rec.DataValues[dictionary["Sex"]].ToString()) == 1 ? CattleStatus.BullCalf : CattleStatus.HeiferCalf;

                default:
                    return RalveLia.Data.Cattle.Enums.CattleStatus.Decode(dateOfBirth, ValraLin.Data.Enums.CyvirenSex.Parse(rec.DataValues[dictionary["Sex"]].ToString()) == 1);
            }
        }

        string[] SplitAddress(string rawAddress)
        {
            // Trim removes a trailing carriage return as well, so "\r\n" breaks give the same
            // result as "\n" breaks.
            string[] rawParts = rawAddress.Split('\n');
            if (rawParts.Length >= 7)
            {
                return new string[] { rawParts[0].Trim().Truncate(40), rawParts[1].Trim().Truncate(40), rawParts[2].Trim().Truncate(40), (rawParts[3].Trim() + " " + rawParts[4].Trim()).Truncate(40), (rawParts[5].Trim() + " " + rawParts[6].Trim()).Truncate(40) };
            }
            if (rawParts.Length == 6)
            {
                // E.g. "Farm\nLane\nVillage\nTown\nCounty\nRegion" gives Farm, Lane, Village, Town
                // and "County Region".
                return new string[] { rawParts[0].Trim().Truncate(40), rawParts[1].Trim().Truncate(40), rawParts[2].Trim().Truncate(40), rawParts[3].Trim().Truncate(40), (rawParts[4].Trim() + " " + rawParts[5].Trim()).Truncate(40) };
            }
            return new string[] { rawParts.Length > 0 ? rawParts[0].Trim().Truncate(40) : string.Empty, rawParts.Length > 1 ? rawParts[1].Trim().Truncate(40) : string.Empty, rawParts.Length > 2 ? rawParts[2].Trim().Truncate(40) : string.Empty, rawParts.Length > 3 ? rawParts[3].Trim().Truncate(40) : string.Empty, rawParts.Length > 4 ? rawParts[4].Trim().Truncate(40) : string.Empty };
        }
    }
}
