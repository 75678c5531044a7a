/*
 * Copies a password-protected Jet database, read through OLE DB, into the application's own
 * records. It brings over breed codes, animals, movement locations, drug stock with suppliers,
 * purchase, sale, death and movement events, calvings, treatments with product usage, and weights.
 * Run drives a fixed order: placeholders first, then in-memory lookups, then the importers that
 * read those lookups. Every event created takes its own number from groupId and is also registered
 * with cattleStatusReconciler. After the source closes, Run adds missing move-offs, turns parent
 * numbers into ear tags, reconciles statuses, re-codes unsexed sires as male, resyncs every animal
 * and commits.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Medical;
using Treatment = RalveLia.Data.Cattle.Treatment;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using OperationType = RalveLia.Data.Stock.ProductUsageOperation.OperationTypes;

namespace RalveLia.Importer.Herdsman
{
    /// <summary>
    /// The fields are filled as Run proceeds rather than in a constructor. The Create* helpers read
    /// animalLookup, movements, unknownPerson and unknownLocation, so they only work once Run has
    /// reached the event import step.
    /// </summary>
    public class HerdsmanImport : BaseImporter
    {
        /// <summary>
        /// One row of the source movement table. It is matched to an event row through EventNo, and
        /// Location already holds a location id in the application store.
        /// </summary>
        private class HerdsmanMovement
        {
            /// <summary>
            /// The key that joins this movement to the event table's event_no column, compared with
            /// == in the Create* helpers.
            /// </summary>
            public int EventNo { get; set; }
            public string CullReason { get; set; }
            /// <summary>
            /// A location id, not a name: unknownLocation's id when the source location is blank,
            /// otherwise the id of a location created for that trimmed name.
            /// </summary>
            public int Location { get; set; }
        }

        /// <summary>
        /// One row of the source drug table. It provides the name, dose unit and withdrawal periods
        /// that ImportMedicines copies onto each kept-on-farm stock row.
        /// </summary>
        private class HerdsmanDrug
        {
            public int DrugNo { get; set; }
            public string DrugName { get; set; }
            /// <summary>
            /// Holds a Units value chosen from the dimension column, and is used as both the
            /// purchase unit and the usage unit of the medicine.
            /// </summary>
            public int DoseUnit { get; set; }
            public int MeatWithdrawal { get; set; }
            /// <summary>
            /// Stored in hours: withhold_period days are multiplied by 24 on read. MeatWithdrawal
            /// is copied as read.
            /// </summary>
            public int MilkWithdrawal { get; set; }
        }

        /// <summary>
        /// A template with [PATH] and [PASSWORD] tokens that Run replaces. Both tokens sit inside
        /// single quotes, which is why Run doubles any quote in the supplied values before
        /// substituting them.
        /// </summary>
        private const string connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password='[PASSWORD]';User ID=Admin;Data Source='[PATH]';OLE DB Services=-4";

        /// <summary>
        /// Every animal saved by this run, in source read order. The post-import loops in Run walk
        /// this list.
        /// </summary>
        private List<Animal> animals;
        /// <summary>
        /// Death, sale and move-off events created so far. Run uses it to find animals that have a
        /// departure date but no departure event.
        /// </summary>
        private List<Transport> departures;
        /// <summary>
        /// Animals whose sex column was null or neither M nor F in any case. They are revisited
        /// after parent linking to see whether they sired a calf.
        /// </summary>
        private List<Animal> reassessGender;

        /// <summary>
        /// Filled by ImportHerdsmanMovements and searched linearly by event number in each Create*
        /// event helper.
        /// </summary>
        private List<HerdsmanMovement> movements;
        /// <summary>
        /// Filled by ImportHerdsmanDrugs and searched by drug number in ImportMedicines, so it must
        /// be loaded first.
        /// </summary>
        private List<HerdsmanDrug> drugs;

        /// <summary>
        /// Maps source animal_no to the saved Animal. Only animals whose tag parsed to a non-empty
        /// value are here, so rows for any other animal are skipped by every later importer.
        /// </summary>
        private Dictionary<int, Animal> animalLookup;
        /// <summary>
        /// Maps a source breed_code to a breed code, with "OD" standing in when the source gives
        /// none. Dictionary.Add means a repeated breed_code throws and stops the run.
        /// </summary>
        private Dictionary<string, string> breedLookup;

        /// <summary>
        /// Keyed by drug_stock_no. It holds only kept-on-farm stock rows whose drug was found, and
        /// treatments look their medicine up here.
        /// </summary>
        private Dictionary<int, Medicine> medicineLookup;

        /// <summary>
        /// Collects an (animal id, status, date) entry for each event. Reconcile runs once at the
        /// end over all animals.
        /// </summary>
        private CattleStatusReconciler cattleStatusReconciler;

        /// <summary>
        /// The farm's own location id, passed in as mainLocation. It is used as the home end of
        /// births, purchases, sales, deaths, treatments and movements.
        /// </summary>
        private int holdingLocation;
        private Location unknownLocation;
        private Person unknownPerson;
        /// <summary>
        /// The next event group number. Each event created reads it and post-increments, so every
        /// imported event gets its own group, counting up from EventFactory.NextGroupId().
        /// </summary>
        private int groupId;

        /// <summary>
        /// Imports the database at databasePath opened with databasePassword, using mainLocation as
        /// the holding. Status text is reported before each stage.
        /// </summary>
        public void Run(int mainLocation, string databasePath, string databasePassword)
        {
            OnReportStatus("Preparing");

            holdingLocation = mainLocation;

            animals = new List<Animal>();
            departures = new List<Transport>();
            reassessGender = new List<Animal>();

            cattleStatusReconciler = new CattleStatusReconciler();
            animalLookup = new Dictionary<int, Animal>();
            breedLookup = new Dictionary<string, string>();

            // Fetched once per run; from here on, groupId++ hands out numbers locally.
            groupId = EventFactory.NextGroupId();

            OnReportStatus("Opening Herdsman Database");

            // All application writes happen between Open(true) and Commit. Commit is reached only
            // when every step finished without throwing.
            using (var mainTrans = Connection.DbConnection)
            {
                mainTrans.Open(true);

                // Must come before reading movements, because blank source locations map to
                // unknownLocation's id, and every Create* helper sets unknownPerson as haulier.
                CreateUnknowns();

                // Single quotes in the path or password are doubled so that they stay inside the
                // quoted values of the connection string. For example, a path containing O'Brien
                // becomes O''Brien.
                using (var connection = new OleDbConnection(connectionString.Replace("[PATH]", databasePath.Replace("'", "''")).Replace("[PASSWORD]", databasePassword.Replace("'", "''"))))
                {
                    connection.Open();

                    // Breeds are loaded before the animal loop, because an animal with no
                    // maff_breed falls back to breedLookup by its breed_code.
                    ImportHerdsmanBreeds(connection);

                    OnReportStatus("Importing Cattle");
                    using (var cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = @"SELECT * FROM [animal]";

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var animal = new Animal();

                                // Convert.ToInt32 accepts any numeric column type. The number is
                                // kept for the lookup and the note, not as an animal field.
                                int animalNo = Convert.ToInt32(reader["animal_no"]);
                                animal.Eartag = reader.IsDBNull("ear_tag_no") ? string.Empty : (string)reader["ear_tag_no"];
                                animal.PedigreeNumber = reader.IsDBNull("herd_book_no") ? string.Empty : (string)reader["herd_book_no"];
                                // When ear_tag_no is empty, the pedigree number is parsed instead.
                                // Otherwise eartag_country is prefixed to the tag before parsing,
                                // so a country "UK" and a tag "123" are parsed as "UK123". The
                                // Wysiwyg form of the result becomes the stored tag.
                                var eartag = animal.Eartag.Empty() ? TagParser.ParseTag(animal.PedigreeNumber).Wysiwyg : TagParser.ParseTag((reader.IsDBNull("eartag_country") ? string.Empty : (string)reader["eartag_country"]) + animal.Eartag).Wysiwyg;

                                // A row whose parsed tag is empty is dropped completely. It is not
                                // saved and not in animalLookup, so its events are skipped and any
                                // animal naming it as sire or dam ends with an empty parent.
                                if (!eartag.Empty())
                                {
                                    var reportGenderMissing = reader.IsDBNull("sex") ? string.Empty : (string)reader["sex"];
                                    // A null sex reads as empty, so it also fails both comparisons
                                    // and the animal is queued for the bull check.
                                    if (!reportGenderMissing.Equals("M", StringComparison.OrdinalIgnoreCase) && !reportGenderMissing.Equals("F", StringComparison.OrdinalIgnoreCase))
                                    {
                                        reassessGender.Add(animal);
                                    }

                                    // The raw tag is only needed for the parse above; the parsed
                                    // form replaces it before saving.
                                    animal.Eartag = eartag;
                                    // A null maff_breed becomes the placeholder "OD", which
                                    // triggers the breed_code fallback below. An empty but
                                    // non-null value is kept as it is.
                                    animal.Breed = reader.IsDBNull("maff_breed") ? "OD" : (string)reader["maff_breed"];
                                    animal.ManagementTag = reader.IsDBNull("line_no") ? string.Empty : (string)reader["line_no"];
                                    // A null birth date becomes Constants.BLANK_DATE, and that
                                    // date is then passed to every status decode for this animal.
                                    animal.DateOfBirth = reader.IsDBNull("date_birth") ? Constants.BLANK_DATE : ((DateTime)reader["date_birth"]).Date;
                                    // The status is derived from birth date and an exact "M"
                                    // match. The bull check may re-derive it later for animals
                                    // with unclear sex.
                                    animal.CattleStatus = CattleStatus.Decode(animal.DateOfBirth, (reader.IsDBNull("sex") ? string.Empty : (string)reader["sex"]) == "M");
                                    animal.AnimalNotes = reader.IsDBNull("comment") ? string.Empty : (string)reader["comment"];

                                    var names = NameTools.SplitName(reader.IsDBNull("long_name") ? string.Empty : (string)reader["long_name"]);
                                    animal.PedigreePrefix = names.Item1;
                                    animal.PedigreeName = names.Item2;
                                    // For now these hold the source animal numbers as text. Run
                                    // replaces them with ear tags once every animal is in
                                    // animalLookup.
                                    animal.Sire = reader.IsDBNull("sire_no") ? string.Empty : reader["sire_no"].ToString();
                                    animal.GeneticDam = reader.IsDBNull("dam_no") ? string.Empty : reader["dam_no"].ToString();

                                    animal.Extra.BirthWeight = reader.IsDBNull("birth_weight") ? 0 : Convert.ToDecimal(reader["birth_weight"]);
                                    // BLANK_FUTURE_DATE marks an animal still on the farm. Run
                                    // compares against it to decide whether a move-off must be
                                    // made up.
                                    animal.Extra.DepartureDate = reader.IsDBNull("date_left_herd") ? Constants.BLANK_FUTURE_DATE : ((DateTime)reader["date_left_herd"]).Date;
                                    animal.Extra.SalePrice = reader.IsDBNull("sale_price") ? 0 : Convert.ToDecimal(reader["sale_price"]);

                                    // Only the "OD" placeholder is replaced, and only when the
                                    // breed_code is in breedLookup; otherwise "OD" stays.
                                    if (animal.Breed == "OD")
                                    {
                                        if (breedLookup.TryGetValue(reader.IsDBNull("breed_code") ? string.Empty : (string)reader["breed_code"], out var breed))
                                        {
                                            animal.Breed = breed;
                                        }
                                    }

                                    // The source animal number is written into the notes so that
                                    // an imported animal can be traced back to its row.
                                    animal.AppendNotes($"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (Animal No {animalNo})", false);
                                    // Saved before being listed, so that later importers can use
                                    // its AnimalId when creating events.
                                    animal.Update();

                                    animals.Add(animal);

                                    // Dictionary.Add throws on a repeated animal_no, ending the
                                    // import.
                                    animalLookup.Add(animalNo, animal);
                                }
                            }
                        }
                    }

                    // Movements and drugs are read into memory first. Medicines need drugs, events
                    // need movements, treatments need medicineLookup, and calvings, treatments and
                    // weights all need animalLookup.
                    ImportHerdsmanMovements(connection);
                    ImportHerdsmanDrugs(connection);
                    ImportMedicines(connection);
                    ImportEvents(connection);
                    ImportCalvings(connection);
                    ImportTreatments(connection);
                    ImportWeights(connection);
                }

                // Runs after the source connection is closed and works only on the in-memory
                // animals.
                OnReportStatus("Missing Departures & Linking Parents");
                foreach (var animal in animals)
                {
                    // An animal with a departure date but no death, sale or move-off event gets a
                    // move-off to the unknown location. departures is scanned once per animal.
                    if (animal.DepartureDate != Constants.BLANK_FUTURE_DATE &&
                        departures.All(item => item.AnimalId != animal.AnimalId))
                    {
                        CreateMovementOff(animal);
                    }

                    // A blank or non-numeric sire number becomes -1 for the lookup. When there is
                    // no match the field is cleared, so unresolved source numbers never remain
                    // stored as parents.
                    var sireNo = int.TryParse(animal.Sire, out var sire) ? sire : -1;
                    if (animalLookup.TryGetValue(sireNo, out var sireAnimal))
                    {
                        animal.Sire = sireAnimal.Eartag;
                    }
                    else
                    {
                        animal.Sire = string.Empty;
                    }

                    var damNo = int.TryParse(animal.GeneticDam, out var dam) ? dam : -1;
                    if (animalLookup.TryGetValue(damNo, out var damAnimal))
                    {
                        animal.GeneticDam = damAnimal.Eartag;
                    }
                    else
                    {
                        animal.GeneticDam = string.Empty;
                    }

                    // Saves the replaced parent fields, plus any changes from a made-up move-off.
                    animal.Update();
                }

                OnReportStatus("Reconciling Cattle Statuses");
                // Runs after every importer and the made-up move-offs have registered their
                // statuses.
                cattleStatusReconciler.Reconcile(animals);

                OnReportStatus("Checking Bulls");
                // Must follow parent linking, since it compares Sire against ear tags. An unsexed
                // animal named as the sire of any imported animal is re-decoded as male, for
                // example a row with blank sex whose tag appears in another animal's Sire.
                foreach (var animal in reassessGender)
                {
                    // !All(!=) is true when at least one animal has this tag as its sire.
                    if (!animals.All(item => item.Sire != animal.Eartag))
                    {
                        animal.CattleStatus = CattleStatus.Decode(animal.DateOfBirth, true);
                        // Called after the status change, while the bull check is still walking
                        // reassessGender.
                        animal.UpdateChildren();
                    }
                }

                OnReportStatus("Resyncing Animals");
                foreach (var animal in animals)
                {
                    // Done for every animal after statuses are final, so that each animal is
                    // synchronised with its imported events.
                    animal.ReSync();
                }

                mainTrans.Commit();
            }

            // Locations and contacts were created during the run, so the global caches are reset
            // after the commit.
            Globals.ResetLocations();
            Globals.ResetContacts();
        }

        /// <summary>
        /// Fills breedLookup from the breed table. A row with no maff_breed maps to "OD", so every
        /// known breed_code resolves to some code.
        /// </summary>
        private void ImportHerdsmanBreeds(OleDbConnection connection)
        {
            OnReportStatus("Reading Breed Codes");
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [breed]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A null breed_code is stored under the empty-string key, and animals with
                        // a null breed_code look up that same key.
                        string herdsmanCode = reader.IsDBNull("breed_code") ? string.Empty : (string)reader["breed_code"];
                        string ralveLiaCode = reader.IsDBNull("maff_breed") ? string.Empty : (string)reader["maff_breed"];

                        if (ralveLiaCode.Empty())
                        {
                            breedLookup.Add(herdsmanCode, "OD");
                        }
                        else
                        {
                            breedLookup.Add(herdsmanCode, ralveLiaCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads every movement row into movements, turning each location name into a location id.
        /// One Location is created per distinct trimmed name seen in this call.
        /// </summary>
        private void ImportHerdsmanMovements(OleDbConnection connection)
        {
            OnReportStatus("Reading Herdsman Movements");

            var locations = new List<Location>();

            movements = new List<HerdsmanMovement>();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [movement]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The (int) cast needs event_no to be a 32-bit integer column; the Create*
                        // helpers compare it the same way.
                        var movement = new HerdsmanMovement
                        {
                            EventNo = (int)reader["event_no"],
                            CullReason = reader.IsDBNull("cull_reason") ? string.Empty : (string)reader["cull_reason"]
                        };

                        // Names are trimmed before matching, so "Market " and "Market" share one
                        // location.
                        var locationName = reader.IsDBNull("location") ? string.Empty : ((string)reader["location"]).Trim();
                        if (locationName.Empty())
                        {
                            movement.Location = unknownLocation.LocationId;
                        }
                        else
                        {
                            // The match is an exact, case-sensitive string comparison, so "market"
                            // and "Market" produce two locations.
                            var location = locations.Find(item => item.LocationName == locationName);

                            if (location != null)
                            {
                                movement.Location = location.LocationId;
                            }
                            else
                            {
                                // New locations get placeholder holding number, postcode and
                                // premises activity, the same values as unknownLocation.
                                location = new Location
                                {
                                    HoldingNumber = "111111111",
                                    LocationName = locationName,
                                    Postcode = "UNK",
                                    LocationNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})",
                                    PremisesActivity = "UNKN"
                                };

                                // Saved before its id is read and before it is cached for later
                                // rows.
                                location.Update();
                                locations.Add(location);

                                movement.Location = location.LocationId;
                            }
                        }

                        movements.Add(movement);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the drug table into drugs, normalising units, withdrawal periods and names.
        /// ImportMedicines relies on this list.
        /// </summary>
        private void ImportHerdsmanDrugs(OleDbConnection connection)
        {
            OnReportStatus("Reading Herdsman Drugs");
            drugs = new List<HerdsmanDrug>();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [drug]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var herdDrug = new HerdsmanDrug
                        {
                            DrugNo = Convert.ToInt32(reader["drug_no"]),
                            DrugName = reader.IsDBNull("drug_name") ? string.Empty : (string)reader["drug_name"],
                            MeatWithdrawal = reader.IsDBNull("meat_withhold_period") ? 0 : Convert.ToInt32(reader["meat_withhold_period"]),
                            MilkWithdrawal = reader.IsDBNull("withhold_period") ? 0 : (Convert.ToInt32(reader["withhold_period"]) * 24)
                        };

                        // Only the exact lowercase values "ml" and "g" map to specific units;
                        // anything else, including null, is General.
                        switch (reader.IsDBNull("dimension") ? string.Empty : (string)reader["dimension"])
                        {
                            case "ml": herdDrug.DoseUnit = Units.Millilitre; break;
                            case "g": herdDrug.DoseUnit = Units.Gram; break;
                            default: herdDrug.DoseUnit = Units.General; break;
                        }

                        if (herdDrug.DrugName.Empty())
                        {
                            // An empty drug name is replaced so that the medicine product name is
                            // never blank.
                            herdDrug.DrugName = "Unknown";
                        }

                        drugs.Add(herdDrug);
                    }
                }
            }
        }

        /// <summary>
        /// Creates one Medicine per drug_stock row that is marked kept_on_farm and whose drug_no
        /// matches a drug. Rows that fail either test are not saved and cannot be used by
        /// treatments.
        /// </summary>
        private void ImportMedicines(OleDbConnection connection)
        {
            OnReportStatus("Importing Medicines");

            var suppliers = new List<Person>();

            medicineLookup = new Dictionary<int, Medicine>();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [drug_stock]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A null kept_on_farm counts as false, and the (bool) cast needs a boolean
                        // column.
                        if (!reader.IsDBNull("kept_on_farm") && (bool)reader["kept_on_farm"])
                        {
                            // A null drug_no becomes -1 inside the predicate.
                            var drug = drugs.Find(item => item.DrugNo == (reader.IsDBNull("drug_no") ? -1 : (int)reader["drug_no"]));
                            if (drug != null)
                            {
                                var medicine = new Medicine
                                {
                                    ProductName = drug.DrugName,
                                    PurchaseDate = reader.IsDBNull("purchase_date") ? Constants.BLANK_DATE : ((DateTime)reader["purchase_date"]).Date,
                                    BatchNumber = reader.IsDBNull("batch_no") ? string.Empty : (string)reader["batch_no"],
                                    PurchaseQty = reader.IsDBNull("doses_purchased") ? 0 : Convert.ToDecimal(reader["doses_purchased"]),
                                    Qty = reader.IsDBNull("doses_remaining") ? 0 : Convert.ToDecimal(reader["doses_remaining"]),
                                    PurchaseUnit = drug.DoseUnit,
                                    UsageUnit = drug.DoseUnit
                                };
                                // The total price is the purchased doses times cost_per_unit, for
                                // example 10 doses at 2.50 each gives 25.00. Either value being
                                // null gives 0.
                                medicine.Price = medicine.PurchaseQty * (reader.IsDBNull("cost_per_unit") ? 0 : Convert.ToDecimal(reader["cost_per_unit"]));
                                medicine.Expiry = reader.IsDBNull("expiry_date") ? Constants.BLANK_DATE : ((DateTime)reader["expiry_date"]).Date;
                                medicine.Notes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
                                medicine.WithdrawalCattleMeat = drug.MeatWithdrawal;
                                medicine.WithdrawalCattleMilk = drug.MilkWithdrawal;
                                medicine.TreatmentType = (int)TreatmentType.Individual;

                                // Suppliers are deduplicated by exact trimmed name within this
                                // call only. A blank supplier leaves Supplier unset.
                                var supplierName = reader.IsDBNull("supplier") ? string.Empty : ((string)reader["supplier"]).Trim();
                                if (!supplierName.Empty())
                                {
                                    var supplier = suppliers.Find(item => item.ContactName == supplierName);
                                    if (supplier != null)
                                    {
                                        medicine.Supplier = supplier.ContactId;
                                    }
                                    else
                                    {
                                        supplier = new Person
                                        {
                                            ContactName = supplierName,
                                            IsProductSupplier = true
                                        };

                                        // Saved before its ContactId is read.
                                        supplier.Update();
                                        suppliers.Add(supplier);

                                        medicine.Supplier = supplier.ContactId;
                                    }
                                }

                                // Saved before being keyed, so treatments receive a stored
                                // medicine with its ProductId.
                                medicine.Update();

                                // Dictionary.Add throws on a repeated drug_stock_no.
                                medicineLookup.Add((int)reader["drug_stock_no"], medicine);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches each event row by event_code to a Create* helper. A null code becomes -1, and
        /// it is ignored along with any code not listed.
        /// </summary>
        private void ImportEvents(OleDbConnection connection)
        {
            OnReportStatus("Importing Events");
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [event]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        switch (reader.IsDBNull("event_code") ? -1 : Convert.ToInt32(reader["event_code"]))
                        {
                            case (int)HerdsmanEventTypes.Purchase:
                                CreatePurchase(reader);
                                break;

                            case (int)HerdsmanEventTypes.Death:
                                CreateDeath(reader);
                                break;

                            case (int)HerdsmanEventTypes.Sale:
                                CreateSale(reader);
                                break;

                            case (int)HerdsmanEventTypes.MovementOff:
                                CreateMovementOff(reader);
                                break;

                            case (int)HerdsmanEventTypes.MovementOn:
                                CreateMovementOn(reader);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a Birth, dated at the animal's birth date and moved to the holding, for each
        /// calf row whose animal was imported.
        /// </summary>
        private void ImportCalvings(OleDbConnection connection)
        {
            OnReportStatus("Importing Calvings");
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [calf]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out var animal))
                        {
                            var calving = new Birth();
                            calving.Animal = animal;
                            calving.EventDate = animal.DateOfBirth;
                            calving.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
                            calving.MovedTo = holdingLocation;
                            calving.MovementDate = animal.DateOfBirth;
                            // The status at birth comes only from the animal's sex, not from its
                            // age.
                            calving.CattleStatusAtEvent = animal.IsMale() ? CattleStatus.BullCalf : CattleStatus.HeiferCalf;
                            calving.Weight = animal.BirthWeight;
                            // A null born_dead counts as alive.
                            calving.CalvingResult = !reader.IsDBNull("born_dead") && (bool)reader["born_dead"] ? CalvingResult.Stillborn : CalvingResult.Alive;
                            calving.EventGroup = groupId++;
                            // Saved before the status is registered, in the same order as the
                            // other importers.
                            calving.Update();

                            cattleStatusReconciler.Add(animal.AnimalId, calving.CattleStatusAtEvent, calving.EventDate);

                            // Both events go to the reconciler. The death moves from the holding
                            // to the unknown location with the unknown haulier, on the birth date.
                            if (calving.CalvingResult != CalvingResult.Alive)
                            {
                                // if the calf is born dead then also record a death
                                var death = new Death
                                {
                                    Animal = animal,
                                    EventDate = animal.DateOfBirth,
                                    MovedFrom = holdingLocation,
                                    MovedTo = unknownLocation.LocationId,
                                    MovementDate = animal.DateOfBirth,
                                    Haulier = unknownPerson.ContactId,
                                    CattleStatusAtEvent = calving.CattleStatusAtEvent,
                                    EventGroup = groupId++
                                };
                                death.Update();

                                cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a Treatment and a ProductUsage for each treatment row whose animal and drug
        /// stock were both imported. People who gave treatments are created as contacts on demand.
        /// </summary>
        private void ImportTreatments(OleDbConnection connection)
        {
            OnReportStatus("Importing Treatments");

            var administeredBys = new List<Person>();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [treatment]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out Animal animal))
                        {
                            // A null drug_stock_no becomes -1. If nothing matches, medicine stays
                            // null and the row is skipped.
                            medicineLookup.TryGetValue(reader.IsDBNull("drug_stock_no") ? -1 : (int)reader["drug_stock_no"], out var medicine);
                            if (animal != null && medicine != null)
                            {
                                // A null dose count means one dose, which also leaves the end date
                                // blank.
                                var doses = (reader.IsDBNull("no_of_doses") ? 1 : Convert.ToInt32(reader["no_of_doses"]));

                                var treatment = new Treatment();
                                treatment.Animal = animal;
                                treatment.EventGroup = groupId++;
                                treatment.EventDate = reader.IsDBNull("treatment_date") ? Constants.BLANK_DATE : ((DateTime)reader["treatment_date"]).Date;
                                treatment.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
                                // An end date is set only for multi-dose courses that have a
                                // last_treat_date. With doses 1, or a null date, it is BLANK_DATE.
                                treatment.EndTreatmentDate = doses == 1 || reader.IsDBNull("last_treat_date") ? Constants.BLANK_DATE : ((DateTime)reader["last_treat_date"]).Date;
                                // Comments are cut to 50 characters, and a null comment becomes
                                // "Unknown".
                                treatment.TreatmentReason = reader.IsDBNull("comments") ? "Unknown" : ((string)reader["comments"]).Truncate(50);
                                treatment.Dose = reader.IsDBNull("quantity") ? 0 : Convert.ToDecimal(reader["quantity"]);
                                // PurchaseUnit equals UsageUnit here, because both came from the
                                // drug's DoseUnit.
                                treatment.DoseUnit = medicine.PurchaseUnit;
                                treatment.MeatWithdrawal = medicine.WithdrawalCattleMeat;
                                treatment.DairyWithdrawal = medicine.WithdrawalCattleMilk;
                                treatment.TreatmentLocation = holdingLocation;
                                treatment.TreatmentReasonId = TreatmentReason.Other;
                                treatment.TreatmentType = (int)TreatmentType.Individual;
                                // The status is derived from the animal's age and sex on the
                                // treatment date, not from its stored status.
                                treatment.CattleStatusAtEvent = CattleStatus.DecodeAt(treatment.EventDate, animal.DateOfBirth, animal.IsMale());

                                // Contacts for treated_by are deduplicated by exact trimmed name
                                // within this call. This list is separate from ImportMedicines'
                                // supplier list, so the same name seen in both places creates two
                                // contacts.
                                var adminBy = reader.IsDBNull("treated_by") ? string.Empty : ((string)reader["treated_by"]).Trim();
                                if (!adminBy.Empty())
                                {
                                    var administeredBy = administeredBys.Find(item => item.ContactName == adminBy);
                                    if (administeredBy != null)
                                    {
                                        treatment.AdministeredBy = administeredBy.ContactId;
                                    }
                                    else
                                    {
                                        administeredBy = new Person
                                        {
                                            ContactName = adminBy,
                                            IsProductSupplier = true
                                        };

                                        administeredBy.Update();
                                        administeredBys.Add(administeredBy);

                                        treatment.AdministeredBy = administeredBy.ContactId;
                                    }
                                }

                                // Must be saved before the usage record, which stores
                                // treatment.TreatmentId.
                                treatment.Update();

                                cattleStatusReconciler.Add(animal.AnimalId, treatment.CattleStatusAtEvent, treatment.EventDate);

                                // Records the dose as used from the medicine stock, in the same
                                // unit as the treatment.
                                var usage = new ProductUsage
                                {
                                    ProductId = medicine.ProductId,
                                    OperationId = treatment.TreatmentId,
                                    OperationType = OperationType.Treatment,
                                    QtyUsed = treatment.Dose,
                                    QtyUsedUnit = treatment.DoseUnit
                                };
                                usage.Update();

                                // Called only after the usage has been saved.
                                treatment.UpdateMedicineFields();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one Weight event for each weigh row whose animal was imported.
        /// </summary>
        private void ImportWeights(OleDbConnection connection)
        {
            OnReportStatus("Importing Weights");
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT * FROM [tblAnimalWeightEntry]";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out var animal))
                        {
                            var weight = new Weight();
                            weight.Animal = animal;
                            weight.EventGroup = groupId++;
                            // A null weigh date becomes BLANK_DATE and a null weight becomes 0.
                            weight.EventDate = reader.IsDBNull("weigh_date") ? Constants.BLANK_DATE : ((DateTime)reader["weigh_date"]).Date;
                            weight.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
                            weight.Weight = reader.IsDBNull("weight") ? 0 : Convert.ToDecimal(reader["weight"]);
                            weight.CattleStatusAtEvent = CattleStatus.DecodeAt(weight.EventDate, animal.DateOfBirth, animal.IsMale());
                            weight.Update();

                            cattleStatusReconciler.Add(animal.AnimalId, weight.CattleStatusAtEvent, weight.EventDate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the placeholder location and contact used wherever the source names no place or
        /// haulier. Each call to Run creates a new pair.
        /// </summary>
        private void CreateUnknowns()
        {
            unknownLocation = new Location
            {
                HoldingNumber = "111111111",
                LocationName = "Unknown",
                Postcode = "UNK",
                LocationNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})",
                PremisesActivity = "UNKN"
            };

            // Saved immediately so that LocationId is available to ImportHerdsmanMovements and the
            // event helpers.
            unknownLocation.Update();

            unknownPerson = new Person
            {
                ContactName = "Unknown"
            };

            unknownPerson.Update();
        }

        /// <summary>
        /// The same guard pattern is used by every reader-based event helper: skip the row unless
        /// its animal was imported and a movement row shares its event_no. Here the movement
        /// supplies the origin and the holding is the destination.
        /// </summary>
        private void CreatePurchase(OleDbDataReader reader)
        {
            if (!animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out Animal animal))
            {
                return;
            }

            var movement = movements.Find(item => item.EventNo == (int)reader["event_no"]);
            if (movement == null)
            {
                return;
            }

            var purchase = new Purchase();
            purchase.Animal = animal;
            purchase.EventGroup = groupId++;
            // Event and movement dates both come from event_date; null becomes BLANK_DATE.
            purchase.EventDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            purchase.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
            purchase.MovedFrom = movement.Location;
            purchase.MovedTo = holdingLocation;
            purchase.MovementDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            purchase.Haulier = unknownPerson.ContactId;
            purchase.CattleStatusAtEvent = CattleStatus.DecodeAt(purchase.EventDate, animal.DateOfBirth, animal.IsMale());
            purchase.Update();

            cattleStatusReconciler.Add(animal.AnimalId, purchase.CattleStatusAtEvent, purchase.EventDate);
        }

        /// <summary>
        /// Records a death to the movement's location. The date comes from the animal's departure
        /// date, not the event row's date.
        /// </summary>
        private void CreateDeath(OleDbDataReader reader)
        {
            if (!animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out Animal animal))
            {
                return;
            }

            var movement = movements.Find(item => item.EventNo == (int)reader["event_no"]);
            if (movement == null)
            {
                return;
            }

            var death = new Death();
            death.Animal = animal;
            death.EventGroup = groupId++;
            death.EventDate = animal.DepartureDate;
            death.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
            death.MovedFrom = holdingLocation;
            death.MovedTo = movement.Location;
            death.MovementDate = animal.DepartureDate;
            death.Haulier = unknownPerson.ContactId;
            death.ReasonId = DeathReason.Unknown;
            // The cull reason becomes the free-text reason, with "Unknown" when it is blank, while
            // ReasonId is always Unknown.
            death.Reason = movement.CullReason.Empty() ? "Unknown" : movement.CullReason;
            death.CattleStatusAtEvent = CattleStatus.DecodeAt(death.EventDate, animal.DateOfBirth, animal.IsMale());
            death.Update();

            // May move the animal's stored status forward to this date before the event status is
            // registered.
            RecalculateCattleStatus(animal, death.EventDate);

            cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);

            // Counts as a departure, so Run will not make up a move-off for this animal.
            departures.Add(death);
        }

        /// <summary>
        /// Records a sale from the holding to the movement's location. The price is the animal's
        /// sale_price read during the animal import.
        /// </summary>
        private void CreateSale(OleDbDataReader reader)
        {
            if (!animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out Animal animal))
            {
                return;
            }

            var movement = movements.Find(item => item.EventNo == (int)reader["event_no"]);
            if (movement == null)
            {
                return;
            }

            var sale = new Sale();
            sale.Animal = animal;
            sale.EventGroup = groupId++;
            sale.EventDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            sale.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
            sale.MovedFrom = holdingLocation;
            sale.MovedTo = movement.Location;
            sale.MovementDate = (reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date);
            sale.Haulier = unknownPerson.ContactId;
            sale.Price = animal.SalePrice;
            sale.CattleStatusAtEvent = CattleStatus.DecodeAt(sale.EventDate, animal.DateOfBirth, animal.IsMale());
            sale.Update();

            // Updates the stored status only if this sale is later than the last date recorded in
            // Extra.SaleDate.
            RecalculateCattleStatus(animal, sale.EventDate);

            cattleStatusReconciler.Add(animal.AnimalId, sale.CattleStatusAtEvent, sale.EventDate);

            departures.Add(sale);
        }

        /// <summary>
        /// Records a move-off read from an event row, from the holding to the movement's location,
        /// and lists it as a departure.
        /// </summary>
        private void CreateMovementOff(OleDbDataReader reader)
        {
            if (!animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out Animal animal))
            {
                return;
            }

            var movement = movements.Find(item => item.EventNo == (int)reader["event_no"]);
            if (movement == null)
            {
                return;
            }

            var offMovement = new Movement();
            offMovement.Animal = animal;
            offMovement.EventGroup = groupId++;
            offMovement.EventDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            offMovement.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
            offMovement.MovedFrom = holdingLocation;
            offMovement.MovedTo = movement.Location;
            offMovement.MovementDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            offMovement.Haulier = unknownPerson.ContactId;
            offMovement.CattleStatusAtEvent = CattleStatus.DecodeAt(offMovement.EventDate, animal.DateOfBirth, animal.IsMale());
            offMovement.Update();

            cattleStatusReconciler.Add(animal.AnimalId, offMovement.CattleStatusAtEvent, offMovement.EventDate);

            departures.Add(offMovement);
        }

        /// <summary>
        /// Used by Run for animals with a departure date but no departure event. It dates the move
        /// at DepartureDate and sends it to the unknown location.
        /// </summary>
        private void CreateMovementOff(Animal animal)
        {
            var offMovement = new Movement();
            offMovement.Animal = animal;
            offMovement.EventGroup = groupId++;
            offMovement.EventDate = animal.DepartureDate;
            offMovement.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
            offMovement.MovedFrom = holdingLocation;
            offMovement.MovedTo = unknownLocation.LocationId;
            offMovement.MovementDate = animal.DepartureDate;
            offMovement.Haulier = unknownPerson.ContactId;
            offMovement.CattleStatusAtEvent = CattleStatus.DecodeAt(offMovement.EventDate, animal.DateOfBirth, animal.IsMale());
            offMovement.Update();

            cattleStatusReconciler.Add(animal.AnimalId, offMovement.CattleStatusAtEvent, offMovement.EventDate);

            departures.Add(offMovement);
        }

        /// <summary>
        /// Records a move-on from the movement's location to the holding. It is not a departure, so
        /// it is not added to departures.
        /// </summary>
        private void CreateMovementOn(OleDbDataReader reader)
        {
            if (!animalLookup.TryGetValue(Convert.ToInt32(reader["animal_no"]), out Animal animal))
            {
                return;
            }

            var movement = movements.Find(item => item.EventNo == (int)reader["event_no"]);
            if (movement == null)
            {
                return;
            }

            var onMovement = new Movement();
            onMovement.Animal = animal;
            onMovement.EventGroup = groupId++;
            onMovement.EventDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            onMovement.EventNotes = $"Created from Herdsman data import ({DateTime.Today:dd/MM/yyyy hh:mm})";
            onMovement.MovedFrom = movement.Location;
            onMovement.MovedTo = holdingLocation;
            onMovement.MovementDate = reader.IsDBNull("event_date") ? Constants.BLANK_DATE : ((DateTime)reader["event_date"]).Date;
            onMovement.Haulier = unknownPerson.ContactId;
            onMovement.CattleStatusAtEvent = CattleStatus.DecodeAt(onMovement.EventDate, animal.DateOfBirth, animal.IsMale());
            onMovement.Update();

            cattleStatusReconciler.Add(animal.AnimalId, onMovement.CattleStatusAtEvent, onMovement.EventDate);
        }

        /// <summary>
        /// Extra.SaleDate holds the latest departure date applied so far, and only a strictly later
        /// date replaces it. For example, when a sale and a later death are both imported, the
        /// death date wins whatever order the rows arrive in.
        /// </summary>
        private void RecalculateCattleStatus(Animal animal, DateTime date)
        {
            if (date > animal.Extra.SaleDate)
            {
                animal.CattleStatus = CattleStatus.DecodeAt(date, animal.DateOfBirth, animal.IsMale());
                animal.Extra.SaleDate = date;
                animal.Update();
            }
        }

    }
}
