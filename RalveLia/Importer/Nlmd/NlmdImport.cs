/*
 * Reads a farm-records XML export and writes its holdings, contacts, medicine stock, cattle and
 * their events into the farm database. Run loads the whole document, then calls the import steps
 * in a fixed order on one committed connection, because later steps look up what earlier ones
 * stored in shared lists: locations, persons, medicines with their reported in-stock totals,
 * cattle and sales. Each animal event takes the next number from the eventGroup counter and
 * reports its status to the reconciler. Doses that stock cannot cover are gathered as inferred
 * medicines in memory and saved only during medicine reconciliation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Medical;
using Treatment = RalveLia.Data.Cattle.Treatment;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Enums;
using ValraLin.Data.Eartag;
using ValraLin.Data.Veterinary;
using ValraLin.Data.Xml;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Cattle.Enums;
using OperationType = RalveLia.Data.Stock.ProductUsageOperation.OperationTypes;

namespace RalveLia.Importer.Nlmd
{
    /// <summary>
    /// An instance holds all per-run state in its fields. Run resets every list at its start, but
    /// the cached unknown location and unknown person survive across runs of the same instance.
    /// </summary>
    public class NlmdImport : BaseImporter
    {
        /// <summary>
        /// mainLocation must be the farm's own holding. Its holding number decides whether a
        /// movement is a purchase or a sale, and its country is the fallback for new locations.
        /// Progress start, increment and end events cover only the resync pass.
        /// </summary>
        public void Run(string sourceFile, Location mainLocation)
        {
            this.homeLocation = mainLocation;
            this.cattle = new List<Animal>();
            this.cattleSales = new List<Sale>();
            this.cattleBreeds = new Breeds("");
            this.tagBucket = new List<TagBucket>();
            this.cattleStatusReconciler = new CattleStatusReconciler();

            // Reference list used to fill antibiotic ingredient and concentration on medicines
            // whose product name matches exactly, ignoring case.
            this.vmdList = VmdMedicine.Load();

            // The whole file is parsed before any connection is opened, so a malformed document
            // throws before anything is written.
            using (var sr = File.OpenText(sourceFile))
            using (var ntxr = new NamespaceIgnorantXmlTextReader(sr))
            {
                var xml = new XmlDocument();
                xml.Load(ntxr);

                using (var conn = Farm.Connection.DbConnection)
                {
                    // Everything from here to Commit runs on this one connection. An exception
                    // before Commit leaves Commit uncalled.
                    conn.Open(true);

                    // Order matters. Locations and contacts fill the lookup caches. Medicines must
                    // exist before animals so treatments can draw stock down. Management groups
                    // and weights find animals only in the cattle list that ImportAnimals fills.
                    this.ImportLocations(xml.DocumentElement);
                    this.ImportContacts(xml.DocumentElement);
                    this.ImportMedicines(xml.DocumentElement);
                    this.ImportAnimals(xml.DocumentElement);
                    this.ImportCattleManagementGroups(xml.DocumentElement);
                    this.ImportCattleWeights(xml.DocumentElement);
                    // Runs after every treatment has been imported, so each medicine's remaining
                    // Qty reflects all disposals and usages before it is compared with the file's
                    // in-stock total. It also saves the inferred missing medicines.
                    this.ReconcileMedicines();
                    // Status reconciliation comes last because every event creator adds dated
                    // statuses to the reconciler.
                    this.cattleStatusReconciler.Reconcile(this.cattle);

                    conn.Commit();
                }
            }

            // Resync uses a fresh connection after the commit and handles one animal at a time,
            // raising one progress increment per animal.
            this.OnReportStatus("Resyncing Cattle");
            this.OnProgressStart(this.cattle.Count);
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                foreach (var animal in this.cattle)
                {
                    animal.ReSync();
                    this.OnProgressIncrement();
                }
            }
            this.OnProgressEnd();

            // The global location and contact caches are reset after an import that has added rows
            // to both.
            Globals.ResetLocations();
            Globals.ResetContacts();
        }

        /// <summary>
        /// Returns true when either of the first two lines starts with the root element tag. A file
        /// whose first line is something else, such as an XML declaration, still matches. Leading
        /// whitespace, or attributes on the root tag, make the check fail. An empty file returns
        /// false.
        /// </summary>
        public static bool CheckFile(string sourceFile)
        {
            using (var sr = File.OpenText(sourceFile))
            {
                if (sr.ReadLine()?.StartsWith("<ExportFarmRecords>") == true)
                {
                    return true;
                }

                if (sr.ReadLine()?.StartsWith("<ExportFarmRecords>") == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the locations list from the holding lookups. FindOrCreateLocation later searches
        /// this list, so a holding saved here is reused rather than duplicated when movements name
        /// it.
        /// </summary>
        private void ImportLocations(XmlElement root)
        {
            this.OnReportStatus("Importing Locations");

            this.locations = new List<Location>();

            var premisesNodes = root.SelectNodes("//ExportFarmRecords/FavouritesAndHoldings/PICLookups/PIClookupValue");
            if (premisesNodes == null)
            {
                return;
            }

            foreach (XmlNode premisesNode in premisesNodes)
            {
                var location = new Location();

                foreach (XmlNode childNode in premisesNode.ChildNodes)
                {
                    switch (childNode.Name.ToLower())
                    {
                        case "pic":
                            // Invalid holding numbers are dropped and HoldingNumber stays unset.
                            // Country and name then use the fallbacks below.
                            if (HoldingNumber.IsValid(childNode.InnerText, true))
                            {
                                location.HoldingNumber = HoldingNumber.Clean(childNode.InnerText);
                            }
                            break;
                        case "name":
                            // Location names are cut to 50 characters here and in
                            // FindOrCreateLocation.
                            location.LocationName = childNode.InnerText.Truncate(50);
                            break;
                        case "pictype":
                            location.PremisesActivity = this.FindPremisesType(childNode);
                            break;
                        case "contactdetails":
                            this.PopulateAddress(location, childNode);
                            break;
                    }
                }
                // Country comes from the holding number when there is one, otherwise from the
                // postcode, otherwise from the home location's country.
                location.Country = location.HoldingNumber.NotEmpty() ? UkCounties.ToCountry(location.HoldingNumber) : location.Postcode.NotEmpty() ? CountryCode.FromPostCode(location.Postcode) : this.homeLocation.Country;
                // A nameless holding is named by its formatted holding number. If that is also
                // empty, the entry is neither saved nor cached.
                if (location.LocationName.Empty())
                {
                    location.LocationName = location.FormattedHoldingNumber;
                }

                if (location.LocationName.NotEmpty())
                {
                    location.Update();
                    this.locations.Add(location);
                }
            }
        }

        /// <summary>
        /// Only haulier, medicine supplier and treatment-administrator lookups are imported, and
        /// each sets one role flag. In C# the continue in the default case moves on to the next
        /// contact node, so every other lookup type is skipped.
        /// </summary>
        private void ImportContacts(XmlElement root)
        {
            this.OnReportStatus("Importing Contacts");

            this.persons = new List<Person>();

            var contactNodes = root.SelectNodes("//ExportFarmRecords/FavouritesAndHoldings/Lookups/Lookup");
            if (contactNodes == null)
            {
                return;
            }

            foreach (XmlNode contactNode in contactNodes)
            {
                var contact = new Person();

                var contactTypeNodes = contactNode.SelectNodes("LookupType");
                if (contactTypeNodes != null && contactTypeNodes.Count != 0)
                {
                    switch (contactTypeNodes[0].InnerText.ToLower())
                    {
                        case "haulier":
                            contact.IsHaulier = true;
                            break;
                        case "medicinesupplier":
                            contact.IsProductSupplier = true;
                            break;
                        case "treatmentadminby":
                            contact.IsStaff = true;
                            break;
                        default:
                            continue;
                    }

                    var valueNodes = contactNode.SelectNodes("LookupValue");
                    // Contacts without a non-empty value are neither saved nor cached. These names
                    // are stored at full length, while FindOrCreatePerson cuts new names to 50
                    // characters.
                    if (valueNodes != null && valueNodes.Count != 0 && valueNodes[0].InnerText.NotEmpty())
                    {
                        contact.ContactName = valueNodes[0].InnerText;
                        contact.Update();

                        this.persons.Add(contact);
                    }
                }
            }
        }

        /// <summary>
        /// Each stock row becomes a Medicine whose Qty starts at the purchased amount. Disposals
        /// here, and treatment usage later, lower that Qty. The file's own in-stock figure is kept
        /// in medicineTotals by ProductId so ReconcileMedicines can compare the two.
        /// </summary>
        private void ImportMedicines(XmlElement root)
        {
            this.OnReportStatus("Importing Medicines");

            this.medicines = new List<Medicine>();
            this.medicineTotals = new Dictionary<int, decimal>();
            this.medicinesMissing = new List<MissingMedicine>();

            var stockNodes = root.SelectNodes("//ExportFarmRecords/MedicineStock/MedicineStockDetails");
            if (stockNodes == null)
            {
                return;
            }

            foreach(XmlNode stockNode in stockNodes)
            {
                // The usage history node is kept until every field is read, because disposals need
                // the saved ProductId and the purchase unit.
                XmlNode historyNode = null;

                var total = 0m;
                var medicine = new Medicine();

                foreach (XmlNode childNode in stockNode.ChildNodes)
                {
                    switch (childNode.Name.ToLower())
                    {
                        case "medicinename":
                            medicine.ProductName = childNode.InnerText.Truncate(200);
                            break;
                        case "medicinebatchnumber":
                            medicine.BatchNumber = childNode.InnerText.Truncate(30);
                            break;
                        case "suppliername":
                            // The supplier is found or created as a supplier contact, so it reuses
                            // a contact from ImportContacts with exactly the same name.
                            medicine.Supplier = this.FindOrCreatePerson(childNode.InnerText, false, false, true);
                            break;
                        case "totalpurchased":
                            // The purchased amount seeds both the purchase quantity and the
                            // running quantity. Unparsable text gives 0, which later excludes the
                            // row.
                            medicine.PurchaseQty = medicine.Qty = decimal.TryParse(childNode.InnerText, out var purchased) ? purchased : 0m;
                            break;
                        case "medicineunit":
                            // Purchase and usage share the unit from FindUnit. An unrecognised
                            // unit name gives 0.
                            medicine.PurchaseUnit = medicine.UsageUnit = this.FindUnit(childNode);
                            break;
                        case "datepurchased":
                            medicine.PurchaseDate = DateTime.TryParse(childNode.InnerText, out var purchaseDate) ? purchaseDate.Date : Constants.BLANK_DATE;
                            break;
                        case "dateexpires":
                            medicine.Expiry = DateTime.TryParse(childNode.InnerText, out var expires) ? expires.Date : Constants.BLANK_DATE;
                            break;
                        case "purchasecost":
                            medicine.Price = decimal.TryParse(childNode.InnerText, out var cost) ? cost : 0m;
                            break;
                        case "totalinstock":
                            // The in-stock figure is held only locally. It is stored in
                            // medicineTotals once the medicine has been saved.
                            total = decimal.TryParse(childNode.InnerText, out var instock) ? instock : 0m;
                            break;
                        case "species":
                            this.PopulateWithdrawal(medicine, childNode);
                            break;
                        case "usagehistory":
                            historyNode = childNode;
                            break;
                    }
                }

                // Rows with no name or a zero purchase are dropped, together with their usage
                // history. Treatments naming such a product find no stock and fall through to
                // missing-medicine handling.
                if (medicine.ProductName.NotEmpty() && (medicine.PurchaseQty != 0))
                {
                    // When the product has several antibiotics, their concentrations are summed
                    // and their names joined. For example, concentrations 100 and 50 give 150, and
                    // the ingredient text reads "A, B".
                    var vmd = this.vmdList.Find(item => item.Name.Equals(medicine.ProductName, StringComparison.OrdinalIgnoreCase));
                    if (vmd != null)
                    {
                        medicine.AntibioticConcentration = vmd.Antibiotics.Sum(item => item.Concentration);
                        medicine.AntibioticIngredient = string.Join(", ", vmd.Antibiotics.Select(item => item.Name));
                    }

                    medicine.Notes = "Imported from NMLD XML File";
                    // Saved before its ProductId is used as the medicineTotals key and by the
                    // disposal records.
                    medicine.Update();

                    this.medicines.Add(medicine);
                    this.medicineTotals.Add(medicine.ProductId, total);

                    if (historyNode != null)
                    {
                        this.ImportMedicineDisposals(historyNode, medicine);
                    }
                }
            }
        }

        /// <summary>
        /// Turns usage history rows into disposal records, keeping only rows with a non-zero amount
        /// and the method "Stock Adjustment" (case ignored). Each kept row writes a Disposal and a
        /// ProductUsage pointing at it, then lowers the medicine's Qty and saves the medicine. For
        /// example, a purchase of 100 with adjustments of 10 and 5 leaves Qty 85.
        /// </summary>
        private void ImportMedicineDisposals(XmlNode historyNode, Medicine medicine)
        {
            var disposalNodes = historyNode.SelectNodes("MedicineStockUsedDetails");
            if (disposalNodes == null || disposalNodes.Count == 0)
            {
                return;
            }

            foreach (XmlNode disposalNode in disposalNodes)
            {
                var nmldDisposal = new NmldMedicineDisposal();

                foreach (XmlNode childNode in disposalNode.ChildNodes)
                {
                    switch (childNode.Name.ToLower())
                    {
                        case "disposaldate":
                            nmldDisposal.DisposalDate = DateTime.TryParse(childNode.InnerText, out var date) ? date.Date : Constants.BLANK_DATE;
                            break;
                        case "disposalamount":
                            nmldDisposal.Amount = decimal.TryParse(childNode.InnerText, out var amount) ? amount : 0m;
                            break;
                        case "disposalmethod":
                            nmldDisposal.Method = childNode.InnerText;
                            break;
                        case "disposalreason":
                            nmldDisposal.Reason = childNode.InnerText;
                            break;
                    }
                }

                if (nmldDisposal.Amount == 0)
                {
                    continue;
                }

                if (!nmldDisposal.Method.Equals("Stock Adjustment", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // The disposal is credited to the shared unknown contact and measured in the
                // purchase unit, because no person or unit is read from the row.
                var disposal = new Disposal
                {
                    ProductId = medicine.ProductId,
                    DisposalDate = nmldDisposal.DisposalDate,
                    DisposedBy = this.UnknownPerson.ContactId,
                    Description = nmldDisposal.Reason,
                    DisposedQty = nmldDisposal.Amount,
                    DisposedQtyUnit = medicine.PurchaseUnit
                };
                disposal.Update();

                // The usage links back to the disposal by its id, so the disposal must be saved
                // first.
                var usage = new ProductUsage
                {
                    ProductId = medicine.ProductId,
                    OperationId = disposal.DisposalId,
                    OperationType = OperationType.Disposal,
                    QtyUsed = nmldDisposal.Amount,
                    QtyUsedUnit = medicine.PurchaseUnit
                };
                usage.Update();

                medicine.Qty = medicine.Qty - nmldDisposal.Amount;
                medicine.Update();
            }
        }

        /// <summary>
        /// Only animals whose first Species element is "Cattle" (case ignored) are imported. Other
        /// species, and animals with no species, are skipped. The event group counter is seeded
        /// from the next free group id here, so it is set only when at least one animal node
        /// exists.
        /// </summary>
        private void ImportAnimals(XmlElement root)
        {
            this.OnReportStatus("Importing Animals");

            var animalNodes = root.SelectNodes("//ExportFarmRecords/Animals/AnimalDetailsWithHistory");
            if (animalNodes == null || animalNodes.Count == 0)
            {
                return;
            }

            this.eventGroup = EventFactory.NextGroupId();

            foreach (XmlNode animalNode in animalNodes)
            {
                var speciesNodes = animalNode.SelectNodes("Species");
                if (speciesNodes == null || speciesNodes.Count == 0)
                {
                    continue;
                }

                if (speciesNodes[0].InnerText.Equals("Cattle", StringComparison.OrdinalIgnoreCase))
                {
                    this.ImportCattleAnimal(animalNode);
                }
            }
        }

        /// <summary>
        /// Reads the animal's simple fields and keeps the movements, treatments, death and comments
        /// nodes. Those nodes are processed only after the animal is saved, because their events
        /// refer to it. Movements run before death so that an off-farm death can find the sale a
        /// movement created.
        /// </summary>
        private void ImportCattleAnimal(XmlNode animalNode)
        {
            string chipNumber = null;

            string gender = null;

            XmlNode movementsNode = null;
            XmlNode treatmentsNode = null;
            XmlNode deathNode = null;
            XmlNode commentsNode = null;

            var animal = new Animal();

            foreach (XmlNode childNode in animalNode.ChildNodes)
            {
                switch (childNode.Name.ToLower())
                {
                    case "device":
                        // A device element without a readable official tag aborts the whole
                        // animal. Nothing is saved and none of its events are imported.
                        if ((animal.Eartag = this.FindEartag(childNode)) == null)
                        {
                            return;
                        }
                        break;
                    case "breed":
                        animal.Breed = this.FindBreed(childNode.InnerText);
                        break;
                    case "gender":
                        gender = childNode.InnerText;
                        break;
                    case "beginbirthperiod":
                        animal.DateOfBirth = DateTime.TryParse(childNode.InnerText, out var dob) ? dob.Date : Constants.BLANK_DATE;
                        break;
                    case "dam":
                        // The plain dam field goes into the surrogate dam slot first. It is moved
                        // below if no genetic dam is given.
                        animal.EtSurrogateDam = this.FindEartag(childNode) ?? string.Empty;
                        break;
                    case "geneticdam":
                        animal.GeneticDam = this.FindEartag(childNode) ?? string.Empty;
                        break;
                    case "mgttag":
                        animal.ManagementTag = this.FindManagementTag(childNode) ?? string.Empty;
                        break;
                    case "sire":
                        animal.Sire = this.FindEartag(childNode) ?? string.Empty;
                        break;
                    case "rf_id":
                        chipNumber = childNode.InnerText;
                        break;
                    case "movements":
                        movementsNode = childNode;
                        break;
                    case "treatments":
                        treatmentsNode = childNode;
                        break;
                    case "deathdetails":
                        deathNode = childNode;
                        break;
                    case "comments":
                        commentsNode = childNode;
                        break;
                }
            }

            // When only the dam is known, it is treated as the genetic dam. For example, dam X
            // with no genetic dam ends with GeneticDam X and an empty surrogate.
            if (animal.GeneticDam.Empty() && animal.EtSurrogateDam.NotEmpty())
            {
                animal.GeneticDam = animal.EtSurrogateDam;
                animal.EtSurrogateDam = string.Empty;
            }

            // The initial status comes from gender and birth date. Each imported event later adds
            // a dated status to the reconciler.
            animal.CattleStatus = this.FindCattleStatus(gender, animal.DateOfBirth);
            if (commentsNode != null)
            {
                // The collated comments come first, one per line, followed by the import note.
                animal.AnimalNotes = this.CollateComments(commentsNode) + "\nImported from NMLD XML File";
            }
            else
            {
                animal.AnimalNotes = "Imported from NMLD XML File";
            }

            animal.Update();
            this.cattle.Add(animal);

            // A chip number is parsed and stored against the official tag. The bucket is also kept
            // in tagBucket so ImportCattleManagementGroups does not write a second one for the
            // same tag.
            if (chipNumber.NotEmpty())
            {
                var parsed = TagParser.ParseTag(chipNumber);

                var bucket = new TagBucket
                {
                    OfficialTag = animal.Eartag,
                    EidChipNumber = parsed.ChipNumber
                };
                bucket.Update();
                this.tagBucket.Add(bucket);
            }

            if (movementsNode != null)
            {
                this.ImportCattleMovements(movementsNode, animal);
            }

            if (treatmentsNode != null)
            {
                this.ImportCattleTreatments(treatmentsNode, animal);
            }

            if (deathNode != null)
            {
                this.ImportCattleDeath(deathNode, animal);
            }
        }

        /// <summary>
        /// Classifies each movement: a move on or before the birth date is a birth, a move into the
        /// home holding is a purchase, and anything else is a sale. For example, with a birth on
        /// 2020-03-01: a move that day is a birth, a move on 2020-06-01 to the home holding is a
        /// purchase, and a move on 2021-01-10 to another holding is a sale.
        /// </summary>
        private void ImportCattleMovements(XmlNode movementsGroupNode, Animal animal)
        {
            var movementNodes = movementsGroupNode.SelectNodes("AnimalDetailsMovement");
            if (movementNodes == null || movementNodes.Count == 0)
            {
                return;
            }

            foreach (XmlNode movementNode in movementNodes)
            {
                var movement = new NmldMovement();

                foreach (XmlNode childNode in movementNode.ChildNodes)
                {
                    switch (childNode.Name.ToLower())
                    {
                        case "movedate":
                            movement.MovementDate = DateTime.TryParse(childNode.InnerText, out var date) ? date.Date : Constants.BLANK_DATE;
                            break;
                        case "frompic":
                            movement.MovedFromPic = childNode.InnerText;
                            break;
                        case "frompicname":
                            movement.MovedFromName = childNode.InnerText;
                            break;
                        case "topic":
                            movement.MovedToPic = childNode.InnerText;
                            break;
                        case "topicname":
                            movement.MovedToName = childNode.InnerText;
                            break;
                        case "transporthauliername":
                            movement.Haulier = childNode.InnerText;
                            break;
                        case "transportvehicleregistrationno":
                            movement.HaulierRegNo = childNode.InnerText;
                            break;
                    }
                }

                // Dates are compared without time, so a movement dated on the birth date counts as
                // the birth.
                if (animal.DateOfBirth.Date >= movement.MovementDate.Date)
                {
                    this.CreateCattleBirth(movement, animal);
                }
                else if (HoldingNumber.Clean(movement.MovedToPic).Equals(this.homeLocation.HoldingNumber))
                {
                    // The destination holding is cleaned first and then compared case-sensitively
                    // with the home holding number.
                    this.CreateCattlePurchase(movement, animal);
                }
                else
                {
                    this.CreateCattleSale(movement, animal);
                }
            }
        }

        /// <summary>
        /// Each treatment row is read into an NmldTreatment. Rows whose medicine is "Tuberculin PPD
        /// Kit" (case ignored) become TB test events, and all others become treatments. The
        /// withholding details are kept as the raw node and interpreted once the treatment dates
        /// are known.
        /// </summary>
        private void ImportCattleTreatments(XmlNode treatmentsGroupNode, Animal animal)
        {
            var treatmentNodes = treatmentsGroupNode.SelectNodes("AnimalDetailsTreatment");
            if (treatmentNodes == null || treatmentNodes.Count == 0)
            {
                return;
            }

            foreach (XmlNode treatmentNode in treatmentNodes)
            {
                var treatment = new NmldTreatment();

                foreach (XmlNode childNode in treatmentNode.ChildNodes)
                {
                    switch (childNode.Name.ToLower())
                    {
                        case "treatmentstartdate":
                            treatment.StartDate = DateTime.TryParse(childNode.InnerText, out var startDate) ? startDate.Date : Constants.BLANK_DATE;
                            break;
                        case "treatmentenddate":
                            treatment.EndDate = DateTime.TryParse(childNode.InnerText, out var endDate) ? endDate.Date : Constants.BLANK_DATE;
                            break;
                        case "treatmentpic":
                            treatment.Location = childNode.InnerText;
                            break;
                        case "medicine":
                            treatment.MedicineName = childNode.InnerText;
                            break;
                        case "medicinebatchnumber":
                            treatment.MedicineBatch = childNode.InnerText;
                            break;
                        case "suppliername":
                            treatment.Supplier = childNode.InnerText;
                            break;
                        case "dosageperanimal":
                            treatment.Dose = decimal.TryParse(childNode.InnerText, out var dose) ? dose : 0m;
                            break;
                        case "medicineunitname":
                            treatment.DoseUnit = this.FindUnit(childNode);
                            break;
                        case "administeredby":
                            treatment.AdministeredBy = childNode.InnerText;
                            break;
                        case "condition":
                            treatment.Condition = childNode.InnerText;
                            break;
                        case "withholdingdetails":
                            treatment.Withdrawal = childNode;
                            break;
                        case "istreatmentprocedure":
                            // A missing or unparsable flag counts as false, so such rows are
                            // handled as medicine treatments.
                            treatment.IsProcedure = bool.TryParse(childNode.InnerText, out var isProcedure) && isProcedure;
                            break;
                    }
                }

                if (treatment.MedicineName.Equals("Tuberculin PPD Kit", StringComparison.OrdinalIgnoreCase))
                {
                    this.CreateCattleTbTest(treatment, animal);
                }
                else
                {
                    this.CreateCattleTreatment(treatment, animal);
                }
            }
        }

        /// <summary>
        /// An on-farm kill becomes a Death event. Any other kill adds carcass weight, price and
        /// comment to the sale created from this animal's movements.
        /// </summary>
        private void ImportCattleDeath(XmlNode deathNode, Animal animal)
        {
            var nmldDeath = new NmldDeath();

            foreach (XmlNode childNode in deathNode.ChildNodes)
            {
                switch (childNode.Name.ToLower())
                {
                    case "killdate":
                        nmldDeath.KillDate = DateTime.TryParse(childNode.InnerText, out var killDate) ? killDate.Date : Constants.BLANK_DATE;
                        break;
                    case "killpic":
                        nmldDeath.Location = childNode.InnerText;
                        break;
                    case "isonfarmkill":
                        // A missing or unparsable flag counts as off-farm.
                        nmldDeath.OnFarm = bool.TryParse(childNode.InnerText, out var on) && on;
                        break;
                    case "deathreason":
                        nmldDeath.Reason = childNode.InnerText;
                        break;
                    case "coldweight":
                        nmldDeath.DeadWeight = decimal.TryParse(childNode.InnerText, out var weight) ? weight : 0m;
                        break;
                    case "carcaseprice":
                        nmldDeath.Price = decimal.TryParse(childNode.InnerText, out var price) ? price : 0m;
                        break;
                    case "disposal":
                        nmldDeath.Disposal = childNode.InnerText;
                        break;
                    case "comment":
                        nmldDeath.Comment = childNode.InnerText;
                        break;
                }
            }

            if (nmldDeath.OnFarm)
            {
                this.CreateCattleDeath(nmldDeath, animal);
            }
            else
            {
                this.UpdateCattleSale(nmldDeath, animal);
            }
        }

        /// <summary>
        /// Saves one management group for each group node that has a name and at least one device.
        /// Animals listed under it are then assigned by matching tags, case ignored, against the
        /// cattle list. Devices with no tag or no matching animal are skipped. An animal listed in
        /// several groups ends up in the last one processed.
        /// </summary>
        private void ImportCattleManagementGroups(XmlElement root)
        {
            var groupNodes = root.SelectNodes("//ExportFarmRecords/ManagementGroups/ManagementGroup");
            if (groupNodes == null)
            {
                return;
            }

            foreach (XmlNode groupNode in groupNodes)
            {
                var nameNodes = groupNode.SelectNodes("Name");
                if (nameNodes == null || nameNodes.Count == 0)
                {
                    continue;
                }

                var deviceNodes = groupNode.SelectNodes("Devices/Device");
                if (deviceNodes == null || deviceNodes.Count == 0)
                {
                    continue;
                }

                var management = new ManagementGroup();
                management.GroupName = nameNodes[0].InnerText;
                management.Update();

                foreach (XmlNode deviceNode in deviceNodes)
                {
                    var eartag = string.Empty;
                    var chipNumber = string.Empty;

                    foreach (XmlNode childNode in deviceNode.ChildNodes)
                    {
                        switch (childNode.Name.ToLower())
                        {
                            case "ltat_id":
                                eartag = TagParser.ParseTag(childNode.InnerText).Wysiwyg;
                                break;
                            case "rf_id":
                                chipNumber = TagParser.ParseTag(childNode.InnerText).ChipNumber;
                                break;
                        }
                    }

                    if (eartag.Empty())
                    {
                        continue;
                    }

                    // The search is linear over all imported cattle, so the work grows with herd
                    // size times the number of devices.
                    var animal = this.cattle.Find(item => item.Eartag.Equals(eartag, StringComparison.OrdinalIgnoreCase));
                    if (animal != null)
                    {
                        animal.ManagementGroup = management.ManagementGroupId;
                        animal.Update();

                        if (chipNumber != null)
                        {
                            // A chip bucket is written only when ImportCattleAnimal did not
                            // already write one for this tag.
                            if (!this.tagBucket.Any(item => item.OfficialTag.Equals(eartag, StringComparison.OrdinalIgnoreCase)))
                            {
                                var bucket = new TagBucket
                                {
                                    OfficialTag = animal.Eartag,
                                    EidChipNumber = chipNumber
                                };
                                bucket.Update();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes weight events for animals found by tag in the cattle list. Tags of animals that
        /// were not imported are skipped. The event group numbers continue from the counter that
        /// ImportAnimals seeded. When there were no animals, the cattle list is empty and nothing
        /// is written.
        /// </summary>
        private void ImportCattleWeights(XmlElement root)
        {
            var weightNodes = root.SelectNodes("//ExportFarmRecords/Weights/DeviceWithRecordsOfListWeightItem");
            if (weightNodes == null)
            {
                return;
            }

            foreach (XmlNode weightNode in weightNodes)
            {
                var eartagNode = weightNode.SelectNodes("Device/LTAT_ID");
                if (eartagNode == null || eartagNode.Count == 0)
                {
                    continue;
                }

                // The tag is parsed to the same display form used for Animal.Eartag. Unlike the
                // group matching, this comparison is case-sensitive.
                var animal = this.cattle.Find(item => item.Eartag == TagParser.ParseTag(eartagNode[0].InnerText).Wysiwyg);
                if (animal == null)
                {
                    continue;
                }

                var weightItemNodes = weightNode.SelectNodes("Records/ListWeightItem");
                if (weightItemNodes == null || weightItemNodes.Count == 0)
                {
                    continue;
                }

                foreach (XmlNode weightItemNode in weightItemNodes)
                {
                    var eventDate = Constants.BLANK_DATE;
                    var weight = 0m;

                    foreach (XmlNode childNode in weightItemNode.ChildNodes)
                    {
                        switch (childNode.Name.ToLower())
                        {
                            case "date":
                                eventDate = DateTime.TryParse(childNode.InnerText, out var itemDate) ? itemDate.Date : Constants.BLANK_DATE;
                                break;
                            case "weight":
                                weight = decimal.TryParse(childNode.InnerText, out var itemWeight) ? itemWeight : 0m;
                                break;
                        }
                    }

                    // Items with an unparsed date or a zero or unparsable weight are skipped.
                    if (eventDate == Constants.BLANK_DATE || weight == 0m)
                    {
                        continue;
                    }

                    var record = new Weight
                    {
                        Animal = animal,
                        EventDate = eventDate,
                        EventGroup = this.eventGroup++,
                        Weight = weight,
                        CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(eventDate, animal.DateOfBirth, animal.IsMale())
                    };
                    record.Update();

                    this.cattleStatusReconciler.Add(animal.AnimalId, record.CattleStatusAtEvent, record.EventDate);
                }
            }
        }

        /// <summary>
        /// Compares each medicine's remaining Qty with the in-stock total read from the file. When
        /// more remains than the file reports, a balancing disposal dated today removes the
        /// difference; for example, Qty 30 against a total of 12 disposes of 18. When less remains,
        /// the shortfall is only written to the console. Afterwards every inferred missing medicine
        /// is saved with its usages.
        /// </summary>
        private void ReconcileMedicines()
        {
            foreach (var medicine in this.medicines)
            {
                if (medicine.Qty > this.medicineTotals[medicine.ProductId])
                {
                    if (medicine.Qty != 0)
                    {
                        var disposal = new Disposal
                        {
                            ProductId = medicine.ProductId,
                            DisposalDate = DateTime.Today,
                            DisposedBy = this.UnknownPerson.ContactId,
                            Description = "NMLD Import Balancing",
                            DisposedQty = medicine.Qty - this.medicineTotals[medicine.ProductId],
                            DisposedQtyUnit = medicine.PurchaseUnit
                        };
                        disposal.Update();

                        var usage = new ProductUsage
                        {
                            ProductId = medicine.ProductId,
                            OperationId = disposal.DisposalId,
                            OperationType = OperationType.Disposal,
                            QtyUsed = disposal.DisposedQty,
                            QtyUsedUnit = medicine.PurchaseUnit
                        };
                        usage.Update();
                    }
                }
                else if (medicine.Qty < this.medicineTotals[medicine.ProductId])
                {
                    Console.WriteLine($"Not enough left - {medicine.ProductName} ({medicine.BatchNumber}) - NMLD: {this.medicineTotals[medicine.ProductId]:F2} - FM: {medicine.Qty:F2}");
                }
            }

            // Missing medicines are saved only now, after all treatments. By then each carries its
            // full accumulated purchase quantity, and every queued usage receives the saved
            // ProductId.
            foreach (var medicine in this.medicinesMissing)
            {
                medicine.Save();
            }
        }

        /// <summary>
        /// Records the birth on the movement date at the destination holding, with a calving result
        /// of 0.
        /// </summary>
        private void CreateCattleBirth(NmldMovement movement, Animal animal)
        {
            var birth = new Birth();
            birth.Animal = animal;
            // Each event takes the current group number and advances the counter, so every event
            // gets its own group.
            birth.EventGroup = this.eventGroup++;
            birth.EventDate = movement.MovementDate;
            birth.EventNotes = "Imported from NMLD XML File";
            birth.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(movement.MovementDate, animal.DateOfBirth, animal.IsMale());
            birth.MovementDate = movement.MovementDate;
            birth.MovedTo = this.FindOrCreateLocation(movement.MovedToPic, movement.MovedToName);
            birth.CalvingResult = 0;
            birth.Update();

            this.cattleStatusReconciler.Add(animal.AnimalId, birth.CattleStatusAtEvent, birth.EventDate);
        }

        /// <summary>
        /// A purchase records both holdings and the haulier, creating any holding or haulier that
        /// is not already cached.
        /// </summary>
        private void CreateCattlePurchase(NmldMovement movement, Animal animal)
        {
            var purchase = new Purchase();
            purchase.Animal = animal;
            purchase.EventGroup = this.eventGroup++;
            purchase.EventDate = movement.MovementDate;
            purchase.EventNotes = "Imported from NMLD XML File";
            purchase.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(movement.MovementDate, animal.DateOfBirth, animal.IsMale());
            purchase.MovementDate = movement.MovementDate;
            purchase.MovedFrom = this.FindOrCreateLocation(movement.MovedFromPic, movement.MovedFromName);
            purchase.MovedTo = this.FindOrCreateLocation(movement.MovedToPic, movement.MovedToName);
            purchase.Haulier = this.FindOrCreatePerson(movement.Haulier, true, false, false);
            purchase.HaulierRegNo = movement.HaulierRegNo;
            purchase.Update();

            this.cattleStatusReconciler.Add(animal.AnimalId, purchase.CattleStatusAtEvent, purchase.EventDate);
        }

        /// <summary>
        /// The sale is also kept in cattleSales so UpdateCattleSale can add carcass details from a
        /// later off-farm death.
        /// </summary>
        private void CreateCattleSale(NmldMovement movement, Animal animal)
        {
            var sale = new Sale();
            sale.Animal = animal;
            sale.EventGroup = this.eventGroup++;
            sale.EventDate = movement.MovementDate;
            sale.EventNotes = "Imported from NMLD XML File";
            sale.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(movement.MovementDate, animal.DateOfBirth, animal.IsMale());
            sale.MovementDate = movement.MovementDate;
            sale.MovedFrom = this.FindOrCreateLocation(movement.MovedFromPic, movement.MovedFromName);
            sale.MovedTo = this.FindOrCreateLocation(movement.MovedToPic, movement.MovedToName);
            sale.Haulier = this.FindOrCreatePerson(movement.Haulier, true, false, false);
            sale.HaulierRegNo = movement.HaulierRegNo;
            sale.Update();

            this.cattleSales.Add(sale);

            this.cattleStatusReconciler.Add(animal.AnimalId, sale.CattleStatusAtEvent, sale.EventDate);
        }

        /// <summary>
        /// Saves the treatment. For a medicine treatment it then draws the dose from stock rows
        /// with the same name and batch (case ignored), in list order, skipping empty ones. For
        /// example, a dose of 10 against batches of 4 and 20 writes usages of 4 and 6, leaving 0
        /// and 14. Any part of the dose not covered, or a medicine with no stock match, goes to
        /// FindOrCreateMissingMedicine.
        /// </summary>
        private void CreateCattleTreatment(NmldTreatment nmldTreatment, Animal animal)
        {
            var treatment = new Treatment();
            treatment.Animal = animal;

            treatment.EventGroup = this.eventGroup++;
            treatment.EventDate = nmldTreatment.StartDate.Date;
            treatment.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(treatment.EventDate, animal.DateOfBirth, animal.IsMale());
            // The end date is kept only when it is present and differs from the start date. A
            // treatment that starts and ends on the same day stores the blank date.
            treatment.EndTreatmentDate = !nmldTreatment.EndDate.Equals(Constants.BLANK_DATE) && !nmldTreatment.StartDate.Date.Equals(nmldTreatment.EndDate.Date) ? nmldTreatment.EndDate.Date : Constants.BLANK_DATE;
            treatment.TreatmentReason = nmldTreatment.Condition.Truncate(50);
            // The reason is kept as free text with no linked reason id.
            treatment.TreatmentReasonId = 0;
            treatment.AdministeredBy = this.FindOrCreatePerson(nmldTreatment.AdministeredBy, false, true, false);

            treatment.MedicineName = nmldTreatment.MedicineName;
            treatment.Dose = nmldTreatment.Dose;
            treatment.DoseUnit = nmldTreatment.DoseUnit;
            // The treatment location text is matched as a name, never as a holding number.
            treatment.TreatmentLocation = this.FindOrCreateLocation(string.Empty, nmldTreatment.Location);
            treatment.TreatmentType = nmldTreatment.IsProcedure ? (int)TreatmentType.Procedure : (int)TreatmentType.Medicine;

            // Withdrawal is worked out only for medicine treatments, and before saving, because it
            // uses the event and end dates set above.
            if (!nmldTreatment.IsProcedure)
            {
                this.PopulateTreatmentWithdrawal(treatment, nmldTreatment.Withdrawal);
            }

            // Saved before any usage is written, because the usages refer to treatment.EventId.
            treatment.Update();

            this.cattleStatusReconciler.Add(animal.AnimalId, treatment.CattleStatusAtEvent, treatment.EventDate);

            if (!nmldTreatment.IsProcedure)
            {
                var qty = nmldTreatment.Dose;

                var medicines = this.medicines.Where(item => item.ProductName.Equals(nmldTreatment.MedicineName, StringComparison.OrdinalIgnoreCase)
                    && item.BatchNumber.Equals(nmldTreatment.MedicineBatch, StringComparison.OrdinalIgnoreCase)).ToList();

                if (medicines.Any())
                {
                    foreach (var medicine in medicines.Where(item => item.Qty > 0))
                    {
                        // A batch smaller than the remaining dose is drained to zero, and the rest
                        // carries on to the next batch.
                        if (medicine.Qty < qty)
                        {
                            var usage = new ProductUsage
                            {
                                ProductId = medicine.ProductId,
                                OperationId = treatment.EventId,
                                OperationType = OperationType.Treatment,
                                QtyUsed = medicine.Qty,
                                QtyUsedUnit = nmldTreatment.DoseUnit
                            };
                            usage.Update();

                            qty -= medicine.Qty;

                            medicine.Qty = 0;
                            medicine.Update();
                        }
                        else
                        {
                            // This batch covers the rest of the dose, so the usage takes the
                            // remainder and the loop stops.
                            var usage = new ProductUsage
                            {
                                ProductId = medicine.ProductId,
                                OperationId = treatment.EventId,
                                OperationType = OperationType.Treatment,
                                QtyUsed = qty,
                                QtyUsedUnit = nmldTreatment.DoseUnit
                            };
                            usage.Update();

                            medicine.Qty = medicine.Qty - qty;
                            medicine.Update();

                            qty = 0;
                            break;
                        }
                    }

                    // Any part of the dose that stock did not cover is recorded against an
                    // inferred medicine.
                    if (qty > 0)
                    {
                        this.FindOrCreateMissingMedicine(treatment, nmldTreatment, qty);
                    }
                }
                else
                {
                    this.FindOrCreateMissingMedicine(treatment, nmldTreatment, qty);
                }
            }

            // Runs after this treatment's stock usages are written. Usages for inferred medicines
            // are written later, and MissingMedicine.Save calls this again for those treatments.
            treatment.UpdateMedicineFields();
        }

        /// <summary>
        /// Records a TB test; the test method is not in the file, so it is stored as legacy.
        /// </summary>
        private void CreateCattleTbTest(NmldTreatment nmldTreatment, Animal animal)
        {
            // The location is matched by name, and the performer is found or created as staff, as
            // for treatments.
            var statusTest = new TbTest();
            statusTest.Animal = animal;
            statusTest.EventGroup = this.eventGroup++;
            statusTest.EventDate = nmldTreatment.StartDate;
            statusTest.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(statusTest.EventDate, animal.DateOfBirth, animal.IsMale());
            statusTest.TbTestMethod = Enums.TbTestMethod.Legacy;
            statusTest.TbTestLocation = this.FindOrCreateLocation(string.Empty, nmldTreatment.Location);
            statusTest.TbProductUsed = nmldTreatment.MedicineName;
            statusTest.TbProductBatchNumber = nmldTreatment.MedicineBatch;
            statusTest.PerformedBy = this.FindOrCreatePerson(nmldTreatment.AdministeredBy, false, true, false);
            statusTest.Update();

            this.cattleStatusReconciler.Add(animal.AnimalId, statusTest.CattleStatusAtEvent, statusTest.EventDate);
        }

        /// <summary>
        /// The kill holding is matched by holding number. The disposal text is used both as the
        /// destination location name and as a haulier contact.
        /// </summary>
        private void CreateCattleDeath(NmldDeath nmldDeath, Animal animal)
        {
            var death = new Death();
            death.Animal = animal;
            death.EventGroup = this.eventGroup++;
            death.EventDate = nmldDeath.KillDate;
            death.EventNotes = "Imported from NMLD XML File";
            death.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(death.EventDate, animal.DateOfBirth, animal.IsMale());
            death.MovementDate = nmldDeath.KillDate;
            death.MovedFrom = this.FindOrCreateLocation(nmldDeath.Location, "");
            death.MovedTo = this.FindOrCreateLocation("", nmldDeath.Disposal);
            death.Haulier = this.FindOrCreatePerson(nmldDeath.Disposal, true, false, false);
            death.Reason = nmldDeath.Reason;
            // The free-text reason is kept, and the coded reason is set to unknown.
            death.ReasonId = Enums.DeathReason.Unknown;
            death.Update();

            this.cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);
        }

        /// <summary>
        /// Uses the first sale recorded for this tag (case ignored). If the animal has no sale, the
        /// off-farm death details are dropped. A comment is placed on its own line before the
        /// existing notes.
        /// </summary>
        private void UpdateCattleSale(NmldDeath nmldDeath, Animal animal)
        {
            var sale = this.cattleSales.Find(item => item.Eartag.Equals(animal.Eartag, StringComparison.OrdinalIgnoreCase));
            if (sale == null)
            {
                return;
            }

            sale.DeadWeight = nmldDeath.DeadWeight;
            sale.Price = nmldDeath.Price;
            if (nmldDeath.Comment.NotEmpty())
            {
                sale.EventNotes = $"{nmldDeath.Comment}\n{sale.EventNotes}";
            }
            sale.Update();
        }

        /// <summary>
        /// Builds one line per comment item, prefixed by its date as yyyy-MM-dd when the date
        /// parses. For example, "Lame" collected at 2022-04-03T10:00 gives "2022-04-03 Lame". Items
        /// with no comment still add a line. Returns an empty string when there are no items.
        /// </summary>
        private string CollateComments(XmlNode commentsNode)
        {
            var commentNodes = commentsNode.SelectNodes("ListCommentItem");
            if (commentNodes == null || commentNodes.Count == 0)
            {
                return string.Empty;
            }

            var comments = new StringBuilder();

            foreach (XmlNode commentNode in commentNodes)
            {
                var dateStr = string.Empty;
                var comment = string.Empty;

                foreach (XmlNode childNode in commentNode.ChildNodes)
                {
                    switch (childNode.Name.ToLower())
                    {
                        case "datetimecollected":
                            dateStr = childNode.InnerText;
                            break;
                        case "comment":
                            comment = childNode.InnerText;
                            break;
                    }
                }

                if (DateTime.TryParse(dateStr, out var date))
                {
                    comments.Append(date.ToString("yyyy-MM-dd")).Append(" ").AppendLine(comment);
                }
                else
                {
                    comments.AppendLine(comment);
                }
            }

            return comments.ToString();
        }

        /// <summary>
        /// Covers doses that stock could not supply, keyed by name and batch (case ignored). A
        /// repeat adds the quantity to PurchaseQty and queues another usage. A first occurrence
        /// creates an unsaved Medicine and queues its first usage. These usages have no ProductId
        /// yet; MissingMedicine.Save fills it in once the medicine is saved.
        /// </summary>
        private void FindOrCreateMissingMedicine(Treatment treatment, NmldTreatment nmldTreatment, decimal requiredQty)
        {
            var medicine = this.medicinesMissing.Find(item => item.Medicine.ProductName.Equals(nmldTreatment.MedicineName, StringComparison.OrdinalIgnoreCase)
                && item.Medicine.BatchNumber.Equals(nmldTreatment.MedicineBatch, StringComparison.OrdinalIgnoreCase));

            if (medicine != null)
            {
                medicine.Medicine.PurchaseQty = medicine.Medicine.PurchaseQty + requiredQty;
                var usage1 = new ProductUsage
                {
                    OperationId = treatment.EventId,
                    OperationType = OperationType.Treatment,
                    QtyUsed = requiredQty,
                    QtyUsedUnit = nmldTreatment.DoseUnit
                };
                medicine.Usages.Add(usage1);
            }
            else
            {
                var item = new Medicine();
                item.ProductName = nmldTreatment.MedicineName;
                item.BatchNumber = nmldTreatment.MedicineBatch;
                item.Supplier = this.FindOrCreatePerson(nmldTreatment.Supplier, false, false, true);
                // The purchase quantity starts at the shortfall and the purchase date is the
                // treatment date.
                item.PurchaseQty = requiredQty;
                item.PurchaseUnit = item.UsageUnit = treatment.DoseUnit;
                item.PurchaseDate = treatment.EventDate;
                // Qty is 0 because the whole inferred purchase was used by the treatments that
                // needed it.
                item.Qty = 0m;
                // Withdrawal periods are copied from the first treatment that needed this
                // medicine.
                item.WithdrawalCattleMeat = treatment.MeatWithdrawal;
                item.WithdrawalCattleMilk = treatment.DairyWithdrawal;
                item.Notes = "Inferred from NMLD XML File";

                var vmd = this.vmdList.Find(vmdItem => vmdItem.Name.Equals(item.ProductName, StringComparison.OrdinalIgnoreCase));
                if (vmd != null)
                {
                    item.AntibioticConcentration = vmd.Antibiotics.Sum(antibiotic => antibiotic.Concentration);
                    item.AntibioticIngredient = string.Join(", ", vmd.Antibiotics.Select(antibiotic => antibiotic.Name));
                }

                var usage = new ProductUsage
                {
                    OperationId = treatment.EventId,
                    OperationType = OperationType.Treatment,
                    QtyUsed = requiredQty,
                    QtyUsedUnit = nmldTreatment.DoseUnit
                };
                this.medicinesMissing.Add(new MissingMedicine(item, usage, treatment));
            }
        }
        
        /// <summary>
        /// Returns the shared unknown location when both arguments are empty. Otherwise it returns
        /// the first cached location with the same cleaned holding number, then the first with
        /// exactly the same case-sensitive name. Failing both, it saves and caches a new location.
        /// The country falls back to the home country when no holding number is given.
        /// </summary>
        private int FindOrCreateLocation(string holdingNumber, string name)
        {
            if (holdingNumber.Empty() && name.Empty())
            {
                return this.UnknownLocation.LocationId;
            }

            if (holdingNumber.NotEmpty())
            {
                var found = this.locations.Find(item => item.HoldingNumber.Equals(HoldingNumber.Clean(holdingNumber)));
                if (found != null)
                {
                    return found.LocationId;
                }
            }

            if (name.NotEmpty())
            {
                var found = this.locations.Find(item => item.LocationName.Equals(name));
                if (found != null)
                {
                    return found.LocationId;
                }
            }

            var location = new Location();
            location.HoldingNumber = HoldingNumber.Clean(holdingNumber);
            location.LocationName = name.Truncate(50);
            location.Country = location.HoldingNumber.NotEmpty() ? UkCounties.ToCountry(location.HoldingNumber) : this.homeLocation.Country;
            // With no name, the formatted holding number is used as the name.
            if (location.LocationName.Empty())
            {
                location.LocationName = location.FormattedHoldingNumber;
            }

            location.Update();
            this.locations.Add(location);

            return location.LocationId;
        }

        /// <summary>
        /// Matches by exact, case-sensitive name, and an existing contact is returned unchanged
        /// even if the requested role flags differ. Empty names map to the shared unknown contact.
        /// New contacts are saved with the given roles and cached.
        /// </summary>
        private int FindOrCreatePerson(string name, bool haulier, bool staff, bool supplier)
        {
            if (name.Empty())
            {
                return this.UnknownPerson.ContactId;
            }

            var found = this.persons.Find(item => item.ContactName.Equals(name));
            if (found != null)
            {
                return found.ContactId;
            }

            var person = new Person();
            person.ContactName = name.Truncate(50);
            person.IsHaulier = haulier;
            person.IsStaff = staff;
            person.IsProductSupplier = supplier;
            person.Update();

            this.persons.Add(person);

            return person.ContactId;
        }

        /// <summary>
        /// Maps the holding type text (case ignored) to a premises activity code. Any unrecognised
        /// text, including empty text, gets the same code as a producer.
        /// </summary>
        private string FindPremisesType(XmlNode node)
        {
            switch (node.InnerText.ToLower())
            {
                case "producer":
                    return "AH";
                case "abattoir":
                    return "SH";
                case "saleyard":
                    return "MRK";
                default:
                    return "AH";
            }
        }

        /// <summary>
        /// Maps unit names (case ignored) to the unit ids stored on medicine and treatment
        /// quantities. Any other name gives 0.
        /// </summary>
        private int FindUnit(XmlNode node)
        {
            switch (node.InnerText.ToLower())
            {
                case "millilitres":
                    return 200;
                case "milligrams":
                    return 101;
                case "grams":
                    return 102;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Reads the first WithholdingDays value as whole days. A missing or unparsable value gives
        /// 0, and the value 32767 is returned as -1.
        /// </summary>
        private int FindWithdrawalDays(XmlNode node)
        {
            var raw = 0;
            var withdrawalNodes = node.SelectNodes("WithholdingDays");
            if (withdrawalNodes == null || withdrawalNodes.Count > 0)
            {
                raw = int.TryParse(withdrawalNodes?[0].InnerText, out var result) ? result : 0;
            }

            if (raw == 32767)
            {
                return -1;
            }

            return raw;
        }

        /// <summary>
        /// Reads the same field as FindWithdrawalDays but returns hours; for example, 3 days gives
        /// 72. The value 32767 still maps to -1 and is not multiplied.
        /// </summary>
        private int FindWithdrawalHours(XmlNode node)
        {
            var raw = 0;
            var withdrawalNodes = node.SelectNodes("WithholdingDays");
            if (withdrawalNodes == null || withdrawalNodes.Count > 0)
            {
                raw = int.TryParse(withdrawalNodes?[0].InnerText, out var result) ? result : 0;
            }

            if (raw == 32767)
            {
                return -1;
            }

            return raw * 24;
        }

        /// <summary>
        /// Returns the first LTAT_ID child parsed to its display form, or null when there is none.
        /// </summary>
        private string FindEartag(XmlNode node)
        {
            var eartagNode = node.SelectNodes("LTAT_ID");
            if (eartagNode == null || eartagNode.Count == 0)
            {
                return null;
            }

            var parsed = TagParser.ParseTag(eartagNode[0].InnerText);
            return parsed.Wysiwyg;
        }

        /// <summary>
        /// Returns the first Identifier text as it stands, without tag parsing, or null when there
        /// is none.
        /// </summary>
        private string FindManagementTag(XmlNode node)
        {
            var idNode = node.SelectNodes("Identifier");
            if (idNode == null || idNode.Count == 0)
            {
                return null;
            }

            return idNode[0].InnerText;
        }

        /// <summary>
        /// Tries four lookups in turn and returns the first code found. First an exact name match
        /// (case ignored) among entries flagged BcmsValid, then the same with a trailing upper-case
        /// X read as Cross, then both again over all breeds. For example, "HerefordX" with no exact
        /// match looks for "HerefordCross". Returns "UNK" when nothing matches.
        /// </summary>
        private string FindBreed(string breedName)
        {
            var breed = this.cattleBreeds.Find(item => item.Name.Equals(breedName, StringComparison.OrdinalIgnoreCase) && item.BcmsValid);
            if (breed != null)
            {
                return breed.Code;
            }

            if (breedName.EndsWith("X"))
            {
                breed = this.cattleBreeds.Find(item => item.Name.Equals($"{breedName.Substring(0, breedName.Length - 1)}Cross", StringComparison.OrdinalIgnoreCase) && item.BcmsValid);
                if (breed != null)
                {
                    return breed.Code;
                }
            }

            breed = this.cattleBreeds.Find(item => item.Name.Equals(breedName, StringComparison.OrdinalIgnoreCase));
            if (breed != null)
            {
                return breed.Code;
            }

            if (breedName.EndsWith("X"))
            {
                breed = this.cattleBreeds.Find(item => item.Name.Equals($"{breedName.Substring(0, breedName.Length - 1)}Cross", StringComparison.OrdinalIgnoreCase));
                if (breed != null)
                {
                    return breed.Code;
                }
            }

            return "UNK";
        }

        /// <summary>
        /// "Bull" and "steer" (case ignored) are decoded as male. Every other gender text is
        /// decoded as female.
        /// </summary>
        private int FindCattleStatus(string gender, DateTime birthDate)
        {
            switch (gender.ToLower())
            {
                case "bull":
                case "steer":
                    return Enums.CattleStatus.Decode(birthDate, true);
                default:
                    return Enums.CattleStatus.Decode(birthDate, false);
            }
        }

        private void PopulateAddress(Location location, XmlNode node)
        {
            foreach (XmlNode childNode in node.ChildNodes)
            {
                switch (childNode.Name.ToLower())
                {
                    case "propertyname":
                        location.Address1 = childNode.InnerText.Truncate(40);
                        break;
                    case "address1":
                        location.Address2 = childNode.InnerText.Truncate(40);
                        break;
                    case "address2":
                        location.Address3 = childNode.InnerText.Truncate(40);
                        break;
                    case "town":
                        location.Address4 = childNode.InnerText.Truncate(40);
                        break;
                    case "county":
                        location.Address5 = childNode.InnerText.Truncate(40);
                        break;
                    case "postcode":
                        location.Postcode = childNode.InnerText.Truncate(10);
                        break;
                    case "firstname":
                        location.OwnerFirstName = childNode.InnerText.Truncate(50);
                        break;
                    case "lastname":
                        location.OwnerSurname = childNode.InnerText.Truncate(50);
                        break;
                    case "telephonenumber":
                        location.Telephone = childNode.InnerText.Truncate(20);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets withdrawal periods from the species entries. Only cattle and sheep are read; other
        /// species are ignored.
        /// </summary>
        private void PopulateWithdrawal(Medicine medcine, XmlNode node)
        {
            var speciesNodes = node.SelectNodes("MedicineSpecies");
            if (speciesNodes == null || speciesNodes.Count == 0)
            {
                return;
            }

            foreach (XmlNode specieNode in speciesNodes)
            {
                var specieTypeNodes = specieNode.SelectNodes("Species");
                if (specieTypeNodes == null || specieTypeNodes.Count == 0)
                {
                    continue;
                }

                switch (specieTypeNodes[0].InnerText.ToLower())
                {
                    case "cattle":
                        this.PopulateCattleWithdrawal(medcine, specieNode);
                        break;
                    case "sheep":
                        this.PopulateSheepWithdrawal(medcine, specieNode);
                        break;
                }
            }
        }

        /// <summary>
        /// Meat withdrawal is stored in days and milk withdrawal in hours. A later entry of the
        /// same type overwrites an earlier one, and an entry with no product type ends the scan for
        /// this species.
        /// </summary>
        private void PopulateCattleWithdrawal(Medicine medicine, XmlNode node)
        {
            var withdrawals = node.SelectNodes("WithholdingDetails/MedicineWithholding");
            if (withdrawals == null || withdrawals.Count == 0)
            {
                return;
            }

            foreach (XmlNode delayNode in withdrawals)
            {
                var delayTypeNodes = delayNode.SelectNodes("ProductTypeName");
                if (delayTypeNodes == null || delayTypeNodes.Count == 0)
                {
                    return;
                }

                if (delayTypeNodes[0].InnerText.Equals("Meat", StringComparison.OrdinalIgnoreCase))
                {
                    medicine.WithdrawalCattleMeat = this.FindWithdrawalDays(delayNode);
                }
                else if (delayTypeNodes[0].InnerText.Equals("Milk", StringComparison.OrdinalIgnoreCase))
                {
                    medicine.WithdrawalCattleMilk = this.FindWithdrawalHours(delayNode);
                }
            }
        }

        /// <summary>
        /// Sheep counterpart of PopulateCattleWithdrawal, with the same days, hours and
        /// early-return rules.
        /// </summary>
        private void PopulateSheepWithdrawal(Medicine medicine, XmlNode node)
        {
            var withdrawals = node.SelectNodes("WithholdingDetails/MedicineWithholding");
            if (withdrawals == null || withdrawals.Count == 0)
            {
                return;
            }

            foreach (XmlNode delayNode in withdrawals)
            {
                var delayTypeNodes = delayNode.SelectNodes("ProductTypeName");
                if (delayTypeNodes == null || delayTypeNodes.Count == 0)
                {
                    return;
                }

                if (delayTypeNodes[0].InnerText.Equals("Meat", StringComparison.OrdinalIgnoreCase))
                {
                    medicine.WithdrawalSheepMeat = this.FindWithdrawalDays(delayNode);
                }
                else if (delayTypeNodes[0].InnerText.Equals("Milk", StringComparison.OrdinalIgnoreCase))
                {
                    medicine.WithdrawalSheepMilk = this.FindWithdrawalHours(delayNode);
                }
            }
        }

        /// <summary>
        /// Converts each withholding end date into the number of days from the treatment end date,
        /// or from the start date when there is no end date. For example, a start of 2021-05-01
        /// with no end and a meat end date of 2021-05-29 gives 28. Entries with no type or date, a
        /// date starting with "9999", or an unparsable date are skipped. A null node leaves both
        /// withdrawals unset.
        /// </summary>
        private void PopulateTreatmentWithdrawal(Treatment treatment, XmlNode node)
        {
            var withdrawals = node?.SelectNodes("AnimalDetailsTreatmentWithholding");
            if (withdrawals == null || withdrawals.Count == 0)
            {
                return;
            }

            foreach (XmlNode delayNode in withdrawals)
            {
                var typeNodes = delayNode.SelectNodes("ProductType");
                var delayDateNodes = delayNode.SelectNodes("WithholdingEndDate");
                if (typeNodes == null || typeNodes.Count == 0 || delayDateNodes == null || delayDateNodes.Count == 0 || delayDateNodes[0].InnerText.StartsWith("9999"))
                {
                    continue;
                }

                if (!DateTime.TryParse(delayDateNodes[0].InnerText, out var delayDate))
                {
                    continue;
                }

                switch (typeNodes[0].InnerText.ToLower())
                {
                    case "meat":
                        treatment.MeatWithdrawal = (int) (delayDate.Date.Subtract(treatment.EndTreatmentDate.Equals(Constants.BLANK_DATE) ? treatment.EventDate : treatment.EndTreatmentDate).TotalDays);
                        break;
                    case "milk":
                        treatment.DairyWithdrawal = (int) (delayDate.Date.Subtract(treatment.EndTreatmentDate.Equals(Constants.BLANK_DATE) ? treatment.EventDate : treatment.EndTreatmentDate).TotalDays);
                        break;
                }
            }
        }

        /// <summary>
        /// Holds one usage history row while it is read. Method defaults to empty so the "Stock
        /// Adjustment" comparison never runs on null.
        /// </summary>
        class NmldMedicineDisposal
        {
            public decimal Amount { get; set; }

            public DateTime DisposalDate { get; set; } = Constants.BLANK_DATE;

            public string Method { get; set; } = string.Empty;

            public string Reason { get; set; } = string.Empty;
        }

        /// <summary>
        /// Holds one movement row. Missing fields arrive as empty strings and the blank date rather
        /// than null.
        /// </summary>
        class NmldMovement
        {
            public DateTime MovementDate { get; set; } = Constants.BLANK_DATE;

            public string MovedFromPic { get; set; } = string.Empty;

            public string MovedFromName { get; set; } = string.Empty;

            public string MovedToPic { get; set; } = string.Empty;

            public string MovedToName { get; set; } = string.Empty;

            public string Haulier { get; set; } = string.Empty;

            public string HaulierRegNo { get; set; } = string.Empty;
        }

        /// <summary>
        /// Holds one treatment row. MedicineName defaults to empty so the tuberculin check never
        /// runs on null. Withdrawal stays null when no withholding node exists.
        /// </summary>
        class NmldTreatment
        {
            public DateTime StartDate { get; set; } = Constants.BLANK_DATE;

            public DateTime EndDate { get; set; } = Constants.BLANK_DATE;

            public string Location { get; set; } = string.Empty;

            public string MedicineName { get; set; } = string.Empty;

            public string MedicineBatch { get; set; } = string.Empty;

            public string Supplier { get; set; } = string.Empty;

            public decimal Dose { get; set; }

            public int DoseUnit { get; set; }

            public string AdministeredBy { get; set; } = string.Empty;

            public string Condition { get; set; } = string.Empty;

            public bool IsProcedure { get; set; }

            public XmlNode Withdrawal { get; set; }
        }

        /// <summary>
        /// Holds one death row. OnFarm defaults to false, so a row without the flag is handled as a
        /// sale update.
        /// </summary>
        class NmldDeath
        {
            public DateTime KillDate { get; set; } = Constants.BLANK_DATE;

            public string Location { get; set; } = string.Empty;

            public bool OnFarm { get; set; }

            public string Reason { get; set; } = string.Empty;

            public decimal DeadWeight { get; set; }

            public decimal Price { get; set; }

            public string Disposal { get; set; } = string.Empty;

            public string Comment { get; set; } = string.Empty;
        }

        /// <summary>
        /// Holds an inferred medicine with its pending usages and the treatments that used it, so
        /// all of them can be saved together once the total quantity is known.
        /// </summary>
        class MissingMedicine
        {
            public MissingMedicine(Medicine medicine, ProductUsage firstUsage, Treatment firstTreatment)
            {
                this.Medicine = medicine;
                this.Usages = new List<ProductUsage> { firstUsage };
                this.Treatments = new List<Treatment> { firstTreatment };
            }

            public Medicine Medicine { get; }

            public List<ProductUsage> Usages { get; }

            public List<Treatment> Treatments { get; }

            /// <summary>
            /// The medicine is saved first so its ProductId can be set on each usage before the
            /// usage is saved. The linked treatments are refreshed afterwards.
            /// </summary>
            public void Save()
            {
                this.Medicine.Update();

                foreach (var usage in this.Usages)
                {
                    usage.ProductId = this.Medicine.ProductId;
                    usage.Update();
                }

                foreach (var treatment in this.Treatments)
                {
                    treatment.UpdateMedicineFields();
                }
            }
        }

        /// <summary>
        /// Created and saved on first use, then reused for the rest of this importer's lifetime.
        /// Run does not reset it.
        /// </summary>
        private Location UnknownLocation
        {
            get
            {
                if (this.unknownLocation != null)
                {
                    return this.unknownLocation;
                }

                this.unknownLocation = new Location()
                {
                    LocationName = "Unknown",
                    Country = this.homeLocation.Country,
                };
                this.unknownLocation.Update();

                return this.unknownLocation;
            }
        }

        /// <summary>
        /// Created and saved on first use, then reused for every disposal and nameless contact. Run
        /// does not reset it.
        /// </summary>
        private Person UnknownPerson
        {
            get
            {
                if (this.unknownPerson != null)
                {
                    return this.unknownPerson;
                }

                this.unknownPerson = new Person
                {
                    ContactName = "Unknown"
                };
                this.unknownPerson.Update();

                return this.unknownPerson;
            }
        }

        private List<VmdMedicine> vmdList;

        private Location homeLocation;

        private Location unknownLocation;

        private Person unknownPerson;

        /// <summary>
        /// Saved stock medicines in file order. Treatments draw from them in this order.
        /// </summary>
        private List<Medicine> medicines;

        /// <summary>
        /// The file's in-stock totals by ProductId, compared with the running Qty in
        /// ReconcileMedicines.
        /// </summary>
        private Dictionary<int, decimal> medicineTotals;

        /// <summary>
        /// Inferred medicines, kept unsaved until ReconcileMedicines.
        /// </summary>
        private List<MissingMedicine> medicinesMissing;

        /// <summary>
        /// Every saved animal. Later steps find animals here by tag.
        /// </summary>
        private List<Animal> cattle;

        /// <summary>
        /// Sales created from movements, searched by tag when an off-farm death is imported.
        /// </summary>
        private List<Sale> cattleSales;

        private Breeds cattleBreeds;

        /// <summary>
        /// Chip buckets written while importing animals, checked so that a tag does not get a
        /// second bucket.
        /// </summary>
        private List<TagBucket> tagBucket;

        private CattleStatusReconciler cattleStatusReconciler;

        /// <summary>
        /// Next event group number, advanced once per event.
        /// </summary>
        private int eventGroup;

        /// <summary>
        /// Cache searched by FindOrCreateLocation, filled by ImportLocations and by every location
        /// that method creates.
        /// </summary>
        private List<Location> locations;

        /// <summary>
        /// Cache searched by FindOrCreatePerson, filled by ImportContacts and by every contact that
        /// method creates.
        /// </summary>
        private List<Person> persons;
    }
}
