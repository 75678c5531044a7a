/*
 * Imports cattle, medicine and movement records from four spreadsheet exports into the farm
 * database. Run first loads existing animals, locations and contacts into name-keyed dictionaries.
 * It then reads the management sheet for medicine purchases, treatments, weanings and weights, and
 * reads the sales sheet into in-memory purchase and sale lists. The movements sheet uses those
 * lists to price the sale and purchase events it creates, and the born-on-farm sheet then fills in
 * pedigree details. Purchase and sale rows that no movement row consumed are written afterwards as
 * standalone events, and each event takes the next number from a shared eventGroup counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Medical;
using Treatment = RalveLia.Data.Cattle.Treatment;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ContactLocation = RalveLia.Data.Contacts.Location;
using Excel;
using ValraLin.Data.Veterinary;
using ContactPerson=RalveLia.Data.Contacts.Person;
using RalveLia.Data.Common;
using OperationType = RalveLia.Data.Stock.ProductUsageOperation.OperationTypes;


namespace RalveLia.Importer.Herdwatch
{
    /// <summary>
    /// Imports the spreadsheet exports into the farm database and reports progress through the
    /// OnReportStatus and OnProgress* calls. The static Check* methods look only at header cells
    /// and can be run before Run to reject a file whose layout differs.
    /// </summary>
    public class HerdwatchImport : BaseImporter
    {
        #region Inner Classes
        /// <summary>
        /// A purchase row read from the sales report and held in memory until the movements sheet
        /// is processed. Used is set once a movement row has turned it into a Purchase event, so
        /// ImportTransactions writes only the leftovers.
        /// </summary>
        private class HerdwatchPurchase
        {
            public string Eartag { get; set; }
            public string Breed { get; set; }
            public string Sex { get; set; }
            public DateTime PurchaseDate { get; set; }
            public decimal Weight { get; set; }
            public decimal Price { get; set; }
            public string MovedFrom { get; set; }
            public bool Used { get; set; }
        }

        /// <summary>
        /// A sale row read from the sales report. Used is set when ImportMovements matches it to an
        /// off-farm movement, which keeps ImportTransactions from writing the same sale a second
        /// time.
        /// </summary>
        private class HerdwatchSale
        {
            public string Eartag { get; set; }
            public string Breed { get; set; }
            public string Sex { get; set; }
            public DateTime SaleDate { get; set; }
            public decimal Weight { get; set; }
            public decimal Price { get; set; }
            public string MovedTo { get; set; }
            public bool Used { get; set; }
        }

        /// <summary>
        /// Result of a layout check. The Check* methods set Message only on the failing paths; a
        /// valid result leaves it null.
        /// </summary>
        public class HerdwatchFileCheck
        {
            public bool Valid { get; set; }
            public string Message { get; set; }
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Reference medicine list loaded once per Run. Rows are matched against it by exact,
        /// case-sensitive name to pick up the VM number and antibiotic data.
        /// </summary>
        private List<VmdMedicine> vmdList;
        private ContactLocation homeLocation;
        /// <summary>
        /// Medicine batches created by ImportMedicines during this run. CreateMedicineUsage draws
        /// treatment doses from them by name and lowers their Qty as it goes.
        /// </summary>
        private List<Medicine> medicines;
        private List<HerdwatchPurchase> purchases;
        private List<HerdwatchSale> sales;
        /// <summary>
        /// Animals keyed by ear tag, filled from the database and then by FindOrCreateAnimal, so a
        /// tag seen in several sheets resolves to one record.
        /// </summary>
        private Dictionary<string, Animal> animals;
        /// <summary>
        /// Birth events keyed by tag. ImportMovements adds to it and ImportBirths reuses the
        /// entries, so a calf listed in both sheets gets one Birth rather than two.
        /// </summary>
        private Dictionary<string, Birth> births;
        private Dictionary<string, ContactLocation> locations;
        private Dictionary<string, ContactPerson> persons;
        /// <summary>
        /// Collects an (animal, status, date) entry for each imported event; Run calls Reconcile
        /// over all animals once every sheet has been read.
        /// </summary>
        private CattleStatusReconciler cattleStatusReconciler;
        /// <summary>
        /// Starts at EventFactory.NextGroupId and is post-incremented by each event created, so
        /// every imported event gets its own group number.
        /// </summary>
        private int eventGroup;
        #endregion

        #region Public Static Methods

        /// <summary>
        /// The header row is the second sheet row (index 1), and columns 0 to 2 must read Date,
        /// Type and Status after trimming. The sheet needs at least two rows, because the row
        /// indexer throws before any check result is built.
        /// </summary>
        public static HerdwatchFileCheck CheckFullManagementReport(string filename)
        {
            using (FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                // Only an exact lowercase ".xls" extension selects the binary reader. Any other
                // extension, including ".XLS", is opened as Open XML.
                using (IExcelDataReader excelReader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                {
                    // Column-name mode is off, so title and header rows stay in the table and row
                    // indexes match sheet rows. The fixed index 1 here, and the loops that start
                    // at 2 elsewhere, depend on this.
                    excelReader.IsFirstRowAsColumnNames = false;
                    DataSet result = excelReader.AsDataSet();
                    if (!result.Tables[0].Rows[1][0].ToString().Trim().Equals("Date"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Full Management Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[1][1].ToString().Trim().Equals("Type"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Full Management Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[1][2].ToString().Trim().Equals("Status"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Full Management Report file does not contain expected data layout" };
                }
            }
            return new HerdwatchFileCheck { Valid = true };
        }

        /// <summary>
        /// The sales report shares the same second-row header position; columns 3 to 5 must read
        /// Tag Number, Age at Purchase and Breed.
        /// </summary>
        public static HerdwatchFileCheck CheckAnimalSalesReport(string filename)
        {
            using (FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                using (IExcelDataReader excelReader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                {
                    excelReader.IsFirstRowAsColumnNames = false;
                    DataSet result = excelReader.AsDataSet();
                    if (!result.Tables[0].Rows[1][3].ToString().Trim().Equals("Tag Number"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Animal Sales Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[1][4].ToString().Trim().Equals("Age at Purchase"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Animal Sales Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[1][5].ToString().Trim().Equals("Breed"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Animal Sales Report file does not contain expected data layout" };
                }
            }
            return new HerdwatchFileCheck { Valid = true };
        }

        /// <summary>
        /// The movements report has no fixed header position, so the header row is found by
        /// searching column 0. A result of -1 fails the check before any indexed access is made.
        /// </summary>
        public static HerdwatchFileCheck CheckRecordOfMovementsReport(string filename)
        {
            using (FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                using (IExcelDataReader excelReader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                {
                    excelReader.IsFirstRowAsColumnNames = false;
                    DataSet result = excelReader.AsDataSet();
                    int headerRow = RecordOfMovementHeaderRowIndex(result);
                    if (headerRow == -1)
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Record Of Movements Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[headerRow][0].ToString().Trim().Equals("Date of movement on to or of birth or of replacement ear tag"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Record Of Movements Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[headerRow][2].ToString().Trim().Equals("Ear tag number or Identification mark"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Record Of Movements Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[headerRow][3].ToString().Trim().Equals("Breed"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Record Of Movements Report file does not contain expected data layout" };
                }
            }
            return new HerdwatchFileCheck { Valid = true };
        }

        /// <summary>
        /// The born-on-farm report checks columns 0, 2 and 3 of the second row. Column 1 is not
        /// checked, although ImportBirths reads it as the management tag.
        /// </summary>
        public static HerdwatchFileCheck CheckAnimalBornOnFarmReport(string filename)
        {
            using (FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                using (IExcelDataReader excelReader = Path.GetExtension(filename) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                {
                    excelReader.IsFirstRowAsColumnNames = false;
                    DataSet result = excelReader.AsDataSet();
                    if (!result.Tables[0].Rows[1][0].ToString().Trim().Equals("Tag"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Animal Born On Farm Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[1][2].ToString().Trim().Equals("Pedigree Name"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Animal Born On Farm Report file does not contain expected data layout" };
                    if (!result.Tables[0].Rows[1][3].ToString().Trim().Equals("Breed Code"))
                        return new HerdwatchFileCheck { Valid = false, Message = "Selected Animal Born On Farm Report file does not contain expected data layout" };
                }
            }
            return new HerdwatchFileCheck { Valid = true };
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The order of the imports is needed. Medicines must exist before treatments draw stock
        /// from them, and ReadSales must fill the purchase and sale lists before ImportMovements
        /// matches against them. ImportMovements also has to fill births before ImportBirths reuses
        /// those entries, and ImportTransactions runs last so only unmatched rows remain.
        /// </summary>
        public void Run(ContactLocation hmeLocation, string managementReport, string birthsReport, string movementsReport, string salesReport)
        {
            // All per-run collections are rebuilt here, so a second Run on the same instance
            // starts from the database rather than from the previous run's lists.
            homeLocation = hmeLocation;
            animals = new Dictionary<string, Animal>();
            births = new Dictionary<string, Birth>();
            medicines = new List<Medicine>();
            purchases = new List<HerdwatchPurchase>();
            sales = new List<HerdwatchSale>();
            locations = new Dictionary<string, ContactLocation>();
            persons = new Dictionary<string, ContactPerson>();
            cattleStatusReconciler = new CattleStatusReconciler();
            vmdList = VmdMedicine.Load();
            // The whole import happens inside this connection block, which is committed once after
            // reconciliation.
            using (var cn = Connection.DbConnection)
            {
                cn.Open(true);
                // The counter is seeded before any event is created, because every event
                // constructor below takes eventGroup++.
                eventGroup = EventFactory.NextGroupId();
                // The indexer assignment means that if two stored animals share an Eartag, the one
                // loaded later replaces the earlier one instead of throwing.
                foreach (Animal animal in AnimalFactory.LoadAll())
                    animals[animal.Eartag] = animal;
                // Locations and persons are keyed by their exact name, which is the key
                // FindOrCreateLocation and FindOrCreatePerson look up.
                foreach (ContactLocation location in LocationFactory.LoadAll())
                    locations[location.LocationName] = location;
                foreach (ContactPerson contact in PersonFactory.LoadAll())
                    persons[contact.ContactName] = contact;
                using (FileStream fileStream = File.Open(managementReport, FileMode.Open, FileAccess.Read))
                {
                    using (IExcelDataReader excelReader = Path.GetExtension(managementReport) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                    {
                        excelReader.IsFirstRowAsColumnNames = false;
                        DataSet result = excelReader.AsDataSet();
                        // All four importers scan the same table, each one keeping only the rows
                        // whose column 1 type matches its own label.
                        ImportMedicines(result);
                        ImportTreatments(result);
                        ImportWeanings(result);
                        ImportWeights(result);
                    }
                }
                using (FileStream fileStream = File.Open(salesReport, FileMode.Open, FileAccess.Read))
                {
                    using (IExcelDataReader excelReader = Path.GetExtension(salesReport) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                    {
                        excelReader.IsFirstRowAsColumnNames = false;
                        ReadSales(excelReader.AsDataSet());
                    }
                }
                using (FileStream fileStream = File.Open(movementsReport, FileMode.Open, FileAccess.Read))
                {
                    using (IExcelDataReader excelReader = Path.GetExtension(movementsReport) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                    {
                        excelReader.IsFirstRowAsColumnNames = false;
                        ImportMovements(excelReader.AsDataSet());
                    }
                }
                using (FileStream fileStream = File.Open(birthsReport, FileMode.Open, FileAccess.Read))
                {
                    using (IExcelDataReader excelReader = Path.GetExtension(birthsReport) == ".xls" ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                    {
                        excelReader.IsFirstRowAsColumnNames = false;
                        ImportBirths(excelReader.AsDataSet());
                    }
                }
                ImportTransactions();
                // Reconciliation runs after every event source has been added, including the
                // leftover transactions.
                cattleStatusReconciler.Reconcile(animals.Values);
                cn.Commit();
            }
            // A second connection opened after the commit runs ReSync on each animal in the
            // dictionary, covering both loaded and newly created animals, with one progress step
            // per animal.
            OnReportStatus("Resyncing Cattle");
            OnProgressStart(animals.Count);
            using (var cn = Connection.DbConnection)
            {
                cn.Open();
                foreach (Animal animal in animals.Values)
                {
                    animal.ReSync();
                    OnProgressIncrement();
                }
            }
            OnProgressEnd();
            // Cached location and contact lists are reset so they pick up the records created
            // during the import.
            Globals.ResetLocations();
            Globals.ResetContacts();
        }


        /// <summary>
        /// Builds one Medicine product per "Medicine Purchase" row, starting at row 2 to skip the
        /// title and header rows. A row is skipped unless its quantity in column 21 parses as a
        /// decimal.
        /// </summary>
        private void ImportMedicines(DataSet dataSet)
        {
            OnReportStatus("Importing Medicines");
            for (var i = 2; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                if (!dataRow[1].ToString().Trim().Equals("Medicine Purchase", StringComparison.OrdinalIgnoreCase) ||
                    !decimal.TryParse(dataRow[21].ToString().Trim(), out var qty)) continue;
                // This VMD match is exact and case-sensitive on column 19; when it fails, the name
                // and antibiotic fields fall back as shown below.
                var vmdMedicine = vmdList.Find(item => item.Name.Equals(dataRow[19].ToString().Trim()));
                // The product name comes from the VMD match if there is one. Otherwise, when
                // column 18 starts with "Other ", it is the first line of the notes in column 4,
                // and if not, column 18 itself, cut to 50 characters. For example, "Other product"
                // with notes "Pen X\nsecond line" gives "Pen X". ImportTreatments builds names the
                // same way so that CreateMedicineUsage can match on them.
                var medicine = new Medicine
                {
                    // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                    ProductName = (vmdMedicine?.Name ?? (dataRow[18].ToString().StartsWith("Other ")
                        ? dataRow[4].ToString().Trim().Split('\n')[0] : dataRow[18].ToString().Trim()))
                        .Truncate(50),
                    PurchaseDate = DateTime.TryParseExact(dataRow[0].ToString().Trim(), "yyyy-MM-dd",
                        new CultureInfo("en-GB"),
                        DateTimeStyles.None, out var date)
                        ? date
                        : Constants.BLANK_DATE,
                    Supplier = FindOrCreatePerson(dataRow[14].ToString().Trim()),
                    BatchNumber = dataRow[48].ToString().Trim().Truncate(30),
                    PurchaseQty = qty,
                    Qty = qty,
                    PurchaseUnit = FindUnit(dataRow[26].ToString().Trim())
                };
                // Usage is recorded in the purchase unit, so Qty and later disposals share one
                // unit.
                medicine.UsageUnit = medicine.PurchaseUnit;
                medicine.Price = decimal.TryParse(dataRow[16].ToString().Trim(), out var price) ? price : decimal.Zero;
                // An expiry that cannot be parsed becomes the far-future blank date rather than
                // the past one used for the purchase date.
                medicine.Expiry = DateTime.TryParseExact(dataRow[20].ToString().Trim(), "yyyy-MM-dd",
                    new CultureInfo("en-GB"),
                    DateTimeStyles.None, out var edate)
                    ? edate
                    : Constants.BLANK_FUTURE_DATE;
                medicine.Notes = dataRow[4].ToString().Trim();
                medicine.VmNumber = vmdMedicine?.VmNumber ?? string.Empty;
                medicine.UsageReason = dataRow[17].ToString().Trim();
                // Meat withdrawal is stored as read, while milk withdrawal is multiplied by 24, so
                // 3 becomes 72.
                medicine.WithdrawalCattleMeat = int.TryParse(dataRow[28].ToString().Trim(), out var dr) ? dr : 0;
                medicine.WithdrawalCattleMilk = (int.TryParse(dataRow[27].ToString().Trim(), out var dm) ? dm : 0) * 24;
                medicine.TreatmentType = 1;
                // The concentration is summed across all antibiotics of the VMD match, and falls
                // back to zero with no match.
                medicine.AntibioticConcentration = vmdMedicine?.Antibiotics.Sum(item => item.Concentration) ?? decimal.Zero;
                medicine.AntibioticIngredient = vmdMedicine == null ? string.Empty : string.Join(", ", vmdMedicine.Antibiotics.Select(item => item.Name));
                // The medicine is saved first so that ProductId exists for the disposal and usage
                // records below.
                medicine.Update();
                medicines.Add(medicine);
                // A positive returned amount in column 23 becomes a Disposal with no known date.
                // Qty is reduced by it and a usage row is linked to the disposal; for example, 10
                // bought and 2 returned leaves Qty at 8 for treatments to draw on.
                if (int.TryParse(dataRow[23].ToString().Trim(), out var returned) && returned > decimal.Zero)
                {
                    var disposal = new Disposal
                    {
                        ProductId = medicine.ProductId,
                        DisposalDate = Constants.BLANK_DATE,
                        DisposedQty = returned,
                        DisposedQtyUnit = medicine.PurchaseUnit,
                        Description = "Spilled or Returned",
                        DisposedBy = FindOrCreatePerson("Unknown")
                    };
                    disposal.Update();
                    medicine.Qty -= returned;
                    medicine.Update();
                    var productUsage = new ProductUsage
                    {
                        ProductId = medicine.ProductId,
                        OperationId = disposal.DisposalId,
                        OperationType = OperationType.Disposal,
                        QtyUsed = disposal.DisposedQty,
                        QtyUsedUnit = disposal.DisposedQtyUnit
                    };
                    productUsage.Update();
                }
            }
        }

        /// <summary>
        /// Creates a Treatment for each "Cattle Treatment" row. The animal comes from tag column 6,
        /// breed column 7, birth date column 9 and sex column 8, and rows whose tag
        /// FindOrCreateAnimal rejects are skipped.
        /// </summary>
        private void ImportTreatments(DataSet dataSet)
        {
            OnReportStatus("Importing Treatments");
            for (var i = 2; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                if (!dataRow[1].ToString().Trim().Equals("Cattle Treatment", StringComparison.OrdinalIgnoreCase)) continue;
                var animal = FindOrCreateAnimal(dataRow[6].ToString().Trim(), dataRow[7].ToString().Trim(),
                    dataRow[9].ToString().Trim(), dataRow[8].ToString().Trim());
                if (animal == null) continue;
                var vmdMedicine = vmdList.Find(item => item.Name.Equals(dataRow[19].ToString().Trim()));
                // The same naming rule as ImportMedicines is used, so the treatment's medicine
                // name lines up with a purchased batch name.
                var medicineName =
                    // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                    (vmdMedicine?.Name ?? (dataRow[18].ToString().StartsWith("Other ")
                        ? dataRow[4].ToString().Trim().Split('\n')[0]
                        : dataRow[18].ToString().Trim())).Truncate(50);
                var treatment = new Treatment
                {
                    Animal = animal,
                    EventGroup = eventGroup++,
                    EventDate = DateTime.TryParseExact(dataRow[0].ToString().Trim(), "yyyy-MM-dd",
                        new CultureInfo("en-GB"),
                        DateTimeStyles.None, out var date)
                        ? date
                        : Constants.BLANK_DATE,
                    EventNotes = dataRow[4].ToString().Trim(),
                    TreatmentReason = dataRow[17].ToString().Trim().Truncate(50),
                    AdministeredBy = FindOrCreatePerson(dataRow[12].ToString().Trim()),
                    Dose = decimal.TryParse(dataRow[25].ToString().Trim(), out var dose) ? dose : decimal.Zero,
                    DoseUnit = FindUnit(dataRow[26].ToString().Trim()),
                    MeatWithdrawal = int.TryParse(dataRow[28].ToString().Trim(), out var dr) ? dr : 0,
                    DairyWithdrawal = (int.TryParse(dataRow[27].ToString().Trim(), out var dm) ? dm : 0) * 24,
                    QuarterFrontLeft = dataRow[40].ToString().Trim().StartsWith("Y", StringComparison.OrdinalIgnoreCase),
                    QuarterFrontRight = dataRow[41].ToString().Trim().StartsWith("Y", StringComparison.OrdinalIgnoreCase),
                    QuarterRearLeft = dataRow[42].ToString().Trim().StartsWith("Y", StringComparison.OrdinalIgnoreCase),
                    QuarterRearRight = dataRow[43].ToString().Trim().StartsWith("Y", StringComparison.OrdinalIgnoreCase),
                    TreatmentLocation = homeLocation.LocationId,
                    TreatmentReasonId = 0,
                    TreatmentType = 1,
                    MedicineName = medicineName
                };
                // The status at the event is worked out from the event date against the animal's
                // birth date and sex, not taken from the animal's current status.
                treatment.CattleStatusAtEvent =
                    CattleStatus.DecodeAt(treatment.EventDate, animal.DateOfBirth, animal.IsMale());
                // The treatment is saved before stock is drawn, because CreateMedicineUsage links
                // each usage row to TreatmentId.
                treatment.Update();
                cattleStatusReconciler.Add(animal.AnimalId, treatment.CattleStatusAtEvent, treatment.EventDate);
                CreateMedicineUsage(medicineName, treatment.Dose, treatment.DoseUnit, treatment.TreatmentId);
                // This runs only after the usage rows for this treatment have been written.
                treatment.UpdateMedicineFields();
            }
        }

        /// <summary>
        /// Creates a Weaning for each "Weaning" row. A weight in column 39 that cannot be parsed is
        /// stored as zero, and the event is still written.
        /// </summary>
        private void ImportWeanings(DataSet dataSet)
        {
            OnReportStatus("Importing Weanings");
            for (var i = 2; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                if (!dataRow[1].ToString().Trim().Equals("Weaning", StringComparison.OrdinalIgnoreCase)) continue;
                var animal = FindOrCreateAnimal(dataRow[6].ToString().Trim(), dataRow[7].ToString().Trim(),
                    dataRow[9].ToString().Trim(), dataRow[8].ToString().Trim());
                if (animal == null) continue;
                var weaning = new Weaning
                {
                    Animal = animal,
                    EventGroup = eventGroup++,
                    EventDate = DateTime.TryParseExact(dataRow[0].ToString().Trim(), "yyyy-MM-dd",
                        new CultureInfo("en-GB"),
                        DateTimeStyles.None, out var date)
                        ? date
                        : Constants.BLANK_DATE,
                    EventNotes = dataRow[4].ToString().Trim(),
                    Weight = decimal.TryParse(dataRow[39].ToString().Trim(), out var weight) ? weight : decimal.Zero
                };
                weaning.CattleStatusAtEvent =
                    CattleStatus.DecodeAt(weaning.EventDate, animal.DateOfBirth, animal.IsMale());
                weaning.Update();
                cattleStatusReconciler.Add(weaning.Animal.AnimalId, weaning.CattleStatusAtEvent, weaning.EventDate);
            }
        }

        /// <summary>
        /// Creates a Weight event for each "Weight Recording" row. Unlike weanings, a row whose
        /// weight in column 39 cannot be parsed is skipped entirely.
        /// </summary>
        private void ImportWeights(DataSet dataSet)
        {
            OnReportStatus("Importing Weights");
            for (var i = 2; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                if (!dataRow[1].ToString().Trim().Equals("Weight Recording", StringComparison.OrdinalIgnoreCase)) continue;
                var animal = FindOrCreateAnimal(dataRow[6].ToString().Trim(), dataRow[7].ToString().Trim(),
                    dataRow[9].ToString().Trim(), dataRow[8].ToString().Trim());
                if (animal == null || !decimal.TryParse(dataRow[39].ToString().Trim(), out var weight)) continue;
                var wt = new Weight
                {
                    Animal = animal,
                    EventGroup = eventGroup++,
                    EventDate = DateTime.TryParseExact(dataRow[0].ToString().Trim(), "yyyy-MM-dd",
                        new CultureInfo("en-GB"),
                        DateTimeStyles.None, out var date)
                        ? date
                        : Constants.BLANK_DATE,
                    EventNotes = dataRow[4].ToString().Trim(),
                    Weight = weight
                };
                wt.CattleStatusAtEvent =
                    CattleStatus.DecodeAt(wt.EventDate, animal.DateOfBirth, animal.IsMale());
                wt.Update();
                cattleStatusReconciler.Add(wt.Animal.AnimalId, wt.CattleStatusAtEvent, wt.EventDate);
            }
        }

        /// <summary>
        /// Reads the rows below the located header. If no header is found the index is -1, so the
        /// loop starts at row 0.
        /// </summary>
        private void ImportMovements(DataSet dataSet)
        {
            OnReportStatus("Importing Movements");
            for (var i = RecordOfMovementHeaderRowIndex(dataSet) + 1; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                // The tag is normalised through TagParser in the same way FindOrCreateAnimal does,
                // so the sale, purchase and births lookups by tag compare like with like.
                var tag = TagParser.ParseTag(dataRow[2].ToString().Trim('"')).Wysiwyg;
                // The arguments are tag, breed from column 3, birth date from column 7, sex from
                // column 4 and dam from column 5. These apply only when the animal is new.
                var animal = FindOrCreateAnimal(tag,
                    dataRow[3].ToString().Trim(),
                    dataRow[7].ToString().Trim(),
                    dataRow[4].ToString().Trim(),
                    dataRow[5].ToString().Trim().Trim('"'));
                if (animal == null) continue;
                // The branches run in a fixed order: an off date with a matching sale row is a
                // Sale, an off date without one is a Death, an on date equal to the birth date is
                // a Birth, and any other on date is a Purchase. Rows with neither date add only
                // the animal. The ParseExact calls throw on any date not in yyyy-MM-dd form.
                if (!dataRow[1].ToString().Empty() &&
                    sales.TryFirst(item => item.Eartag == tag, out var sale))
                {
                    // Sale
                    var dt = new Sale
                    {
                        Animal = animal,
                        EventGroup = eventGroup++,
                        // ReSharper disable once PossibleInvalidCastException
                        EventDate = DateTime.ParseExact(dataRow[1].ToString().Trim(), "yyyy-MM-dd",
                            new CultureInfo("en-GB"),
                            DateTimeStyles.None),
                        Weight = sale.Weight
                    };
                    dt.CattleStatusAtEvent =
                        CattleStatus.DecodeAt(dt.EventDate, animal.DateOfBirth, animal.IsMale());
                    dt.MovedFrom = homeLocation.LocationId;
                    // The destination comes from column 9 and may carry a trailing holding number,
                    // which FindOrCreateLocation splits off.
                    dt.MovedTo = FindOrCreateLocation(dataRow[9].ToString().Trim());
                    dt.MovementDate = dt.EventDate;
                    dt.Haulier = FindOrCreatePerson("Unknown");
                    dt.HaulierRegNo = string.Empty;
                    dt.Price = sale.Price;
                    dt.Update();
                    // Marking the sale as Used keeps ImportTransactions from writing it a second
                    // time.
                    sale.Used = true;
                    // The animal's own status is moved forward to this off-farm date when it is
                    // the latest one seen.
                    RecalculateCattleStatus(animal, dt.EventDate);
                    cattleStatusReconciler.Add(animal.AnimalId, dt.CattleStatusAtEvent, dt.EventDate);
                }
                else if (!dataRow[1].ToString().Empty())
                {
                    // Death
                    var dtb = new Death
                    {
                        Animal = animal,
                        EventGroup = eventGroup++,
                        EventDate = DateTime.ParseExact(dataRow[1].ToString().Trim(), "yyyy-MM-dd",
                            new CultureInfo("en-GB"),
                            DateTimeStyles.None)
                    };
                    dtb.CattleStatusAtEvent =
                        CattleStatus.DecodeAt(dtb.EventDate, animal.DateOfBirth, animal.IsMale());
                    dtb.MovedFrom = homeLocation.LocationId;
                    dtb.MovedTo = FindOrCreateLocation(dataRow[9].ToString().Trim());
                    dtb.MovementDate = dtb.EventDate;
                    dtb.Haulier = FindOrCreatePerson("Unknown");
                    dtb.HaulierRegNo = string.Empty;
                    dtb.Reason = "Unknown";
                    dtb.Update();
                    RecalculateCattleStatus(animal, dtb.EventDate);
                    cattleStatusReconciler.Add(animal.AnimalId, dtb.CattleStatusAtEvent, dtb.EventDate);
                }
                else if (!dataRow[0].ToString().Empty() && dataRow[0].ToString().Equals(dataRow[7].ToString()))
                {
                    // Birth
                    var b = new Birth
                    {
                        Animal = animal,
                        EventGroup = eventGroup++,
                        EventDate = DateTime.ParseExact(dataRow[0].ToString().Trim(), "yyyy-MM-dd",
                            new CultureInfo("en-GB"),
                            DateTimeStyles.None),
                        CattleStatusAtEvent = animal.IsMale() ? CattleStatus.Bull : CattleStatus.Heifer,
                        MovedTo = homeLocation.LocationId,
                        CalvingResult = 0
                    };
                    b.MovementDate = b.EventDate;
                    b.Update();
                    // Dictionary.Add throws if a second birth row for the same tag appears in this
                    // sheet.
                    births.Add(tag, b);
                    cattleStatusReconciler.Add(animal.AnimalId, b.CattleStatusAtEvent, b.EventDate);
                }
                else if (!dataRow[0].ToString().Empty())
                {
                    // Purchases
                    var purchase =
                        purchases.FirstOrDefault(item => item.Eartag == tag);
                    var pt = new Purchase
                    {
                        Animal = animal,
                        EventGroup = eventGroup++,
                        EventDate = DateTime.ParseExact(dataRow[0].ToString().Trim(), "yyyy-MM-dd",
                            new CultureInfo("en-GB"),
                            DateTimeStyles.None),
                        Weight = purchase?.Weight ?? decimal.Zero
                    };
                    pt.CattleStatusAtEvent = CattleStatus.DecodeAt(pt.EventDate, animal.DateOfBirth, animal.IsMale());
                    // The source holding comes from column 8.
                    pt.MovedFrom = FindOrCreateLocation(dataRow[8].ToString().Trim());
                    pt.MovedTo = homeLocation.LocationId;
                    pt.MovementDate = pt.EventDate;
                    pt.Haulier = FindOrCreatePerson("Unknown");
                    pt.HaulierRegNo = string.Empty;
                    pt.Price = purchase?.Price ?? decimal.Zero;
                    pt.Update();
                    cattleStatusReconciler.Add(pt.Animal.AnimalId, pt.CattleStatusAtEvent, pt.EventDate);
                    if (purchase!=null) 
                        purchase.Used = true;
                }
            }
        }

        /// <summary>
        /// Writes Purchase and Sale events for the sales-report rows that no movement row consumed.
        /// No birth date is passed, so any animal created here gets the blank date.
        /// </summary>
        private void ImportTransactions()
        {
            OnReportStatus("Importing Transactions");
            foreach (var purchase in purchases.Where(item => !item.Used))
            {
                var pt = new Purchase
                {
                    Animal = FindOrCreateAnimal(purchase.Eartag, purchase.Breed, "", purchase.Sex),
                    EventGroup = eventGroup++,
                    EventDate = purchase.PurchaseDate,
                    Weight = purchase.Weight
                };
                pt.CattleStatusAtEvent = CattleStatus.DecodeAt(pt.EventDate,
                    pt.Animal.DateOfBirth, pt.Animal.IsMale());
                // The location text comes from the sales report and goes through the same
                // holding-number split.
                pt.MovedFrom = FindOrCreateLocation(purchase.MovedFrom);
                pt.MovedTo = homeLocation.LocationId;
                pt.MovementDate = pt.EventDate;
                pt.Haulier = FindOrCreatePerson("Unknown");
                pt.HaulierRegNo = string.Empty;
                pt.Price = purchase.Price;
                pt.Update();
                cattleStatusReconciler.Add(pt.Animal.AnimalId, pt.CattleStatusAtEvent, pt.EventDate);
            }
            foreach (var sale in sales.Where(item => !item.Used))
            {
                var dt = new Sale
                {
                    Animal = FindOrCreateAnimal(sale.Eartag, sale.Breed, "", sale.Sex),
                    EventGroup = eventGroup++,
                    EventDate = sale.SaleDate,
                    Weight = sale.Weight
                };
                dt.CattleStatusAtEvent = CattleStatus.DecodeAt(dt.EventDate,
                    dt.Animal.DateOfBirth, dt.Animal.IsMale());
                dt.MovedFrom = homeLocation.LocationId;
                dt.MovedTo = FindOrCreateLocation(sale.MovedTo);
                dt.MovementDate = dt.EventDate;
                dt.Haulier = FindOrCreatePerson("Unknown");
                dt.HaulierRegNo = string.Empty;
                dt.Price = sale.Price;
                dt.Update();
                cattleStatusReconciler.Add(dt.Animal.AnimalId, dt.CattleStatusAtEvent, dt.EventDate);
            }
        }

        /// <summary>
        /// Fills pedigree and parentage fields from the born-on-farm sheet. The tag is read from
        /// column 0, breed from column 3, birth date from column 5 and sex from column 4.
        /// </summary>
        private void ImportBirths(DataSet dataSet)
        {
            OnReportStatus("Importing Births");
            for (var i = 2; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                var tag = TagParser.ParseTag(dataRow[0].ToString().Trim('"')).Wysiwyg;

                var animal = FindOrCreateAnimal(tag,
                    dataRow[3].ToString().Trim(),
                    dataRow[5].ToString().Trim(),
                    dataRow[4].ToString().Trim());
                if (animal == null) continue;

                // Unlike the optional fields in FindOrCreateAnimal, these assignments overwrite
                // values on animals that already existed.
                animal.ManagementTag = dataRow[1].ToString().Trim().Trim('"');
                animal.Sire = TagParser.ParseTag(dataRow[10].ToString().Trim().Trim('"')).Wysiwyg;

                // When column 8 holds a value, it is the genetic dam and column 7 is the
                // surrogate. Otherwise column 7 alone is the genetic dam, and with both blank the
                // dam fields are left unchanged.
                if (!dataRow[8].ToString().Empty())
                {
                    animal.GeneticDam = TagParser.ParseTag(dataRow[8].ToString().Trim().Trim('"')).Wysiwyg;
                    animal.EtSurrogateDam = TagParser.ParseTag(dataRow[7].ToString().Trim().Trim('"')).Wysiwyg;
                }
                else if (!dataRow[7].ToString().Empty())
                {
                    animal.GeneticDam = TagParser.ParseTag(dataRow[7].ToString().Trim().Trim('"')).Wysiwyg;
                }

                // The pedigree name is split into a prefix and a name by NameTools.
                var pedigreeParts = NameTools.SplitName(dataRow[2].ToString().Trim().Trim('"'));
                animal.PedigreePrefix = pedigreeParts.Item1;
                animal.PedigreeName = pedigreeParts.Item2;

                // A calving ease value that cannot be parsed is stored as 0.
                animal.CalvingEase = int.TryParse(dataRow[9].ToString().Trim(), out var ce) ? ce : 0;
                animal.Update();

                // A Birth already created by ImportMovements is reused and only has its notes
                // updated; otherwise a new Birth is dated from the animal's birth date.
                if (!births.TryGetValue(tag, out var birth))
                {
                    birth = new Birth
                    {
                        Animal = animal,
                        EventGroup = eventGroup++,
                        EventDate = animal.DateOfBirth,
                        CattleStatusAtEvent = animal.IsMale() ? CattleStatus.Bull : CattleStatus.Heifer,
                        MovedTo = homeLocation.LocationId,
                        MovementDate = animal.DateOfBirth,
                        CalvingResult = 0
                    };
                    births.Add(tag, birth);
                }

                birth.EventNotes = dataRow[15].ToString().Trim();
                birth.Update();
                cattleStatusReconciler.Add(animal.AnimalId, birth.CattleStatusAtEvent, birth.EventDate);
            }
        }

        /// <summary>
        /// Moves the animal's current status forward only. If the date is later than the stored
        /// SaleDate, the status is recomputed at that date and the date is kept, so an earlier
        /// off-farm event handled afterwards changes nothing.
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

        /// <summary>
        /// Splits sales-report rows into purchases and sales using tag column 6. Rows with an empty
        /// tag are ignored.
        /// </summary>
        private void ReadSales(DataSet dataSet)
        {
            OnReportStatus("Reading Purchases & Sales");
            for (var i = 2; i < dataSet.Tables[0].Rows.Count; i++)
            {
                var dataRow = dataSet.Tables[0].Rows[i];
                var tag = TagParser.ParseTag(dataRow[6].ToString().Trim().Trim('"')).Wysiwyg;
                if (tag.Empty()) continue;
                // A purchase date in column 7 makes the row a purchase even if a sale date is also
                // present; only rows without one are checked for a sale date in column 12.
                if (!dataRow[7].ToString().Empty())
                {
                    // The purchase takes its weight from column 8, price from column 9 and source
                    // from column 11. Unparsable numbers become zero.
                    purchases.Add(new HerdwatchPurchase
                    {
                        Eartag = tag,
                        Breed = dataRow[5].ToString().Trim(),
                        Sex = dataRow[6].ToString().Trim(),
                        PurchaseDate = DateTime.TryParseExact(dataRow[7].ToString().Trim(), "yyyy-MM-dd",
                            new CultureInfo("en-GB"),
                            DateTimeStyles.None, out var date)
                            ? date
                            : Constants.BLANK_DATE,
                        Weight = decimal.TryParse(dataRow[8].ToString().Trim(), out var weight)
                            ? weight
                            : decimal.Zero,
                        Price = decimal.TryParse(dataRow[9].ToString().Trim(), out var price) ? price : decimal.Zero,
                        MovedFrom = dataRow[11].ToString().Trim()
                    });
                }
                else if (!dataRow[12].ToString().Empty())
                {
                    // The sale takes its weight from column 16, price from column 18 and
                    // destination from column 14.
                    sales.Add(new HerdwatchSale
                    {
                        Eartag = tag,
                        Breed = dataRow[5].ToString().Trim(),
                        Sex = dataRow[6].ToString().Trim(),
                        SaleDate = DateTime.TryParseExact(dataRow[12].ToString().Trim(), "yyyy-MM-dd",
                            new CultureInfo("en-GB"),
                            DateTimeStyles.None, out var date)
                            ? date
                            : Constants.BLANK_DATE,
                        Weight = decimal.TryParse(dataRow[16].ToString().Trim(), out var weight)
                            ? weight
                            : decimal.Zero,
                        Price = decimal.TryParse(dataRow[18].ToString().Trim(), out var price) ? price : decimal.Zero,
                        MovedTo = dataRow[14].ToString().Trim()
                    });
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Draws a treatment dose from purchased batches that share the medicine name
        /// (case-insensitive) and still hold stock, in the order the batches were created. For
        /// example, a dose of 15 against batches of 10 and 20 in the same unit takes all 10 from
        /// the first batch, empties and drops it, then takes 5 from the second. Any dose left when
        /// the batches run out is not recorded, and a zero dose writes nothing.
        /// </summary>
        private void CreateMedicineUsage(string medicineName, decimal dose, int doseUnit, int treatmentId)
        {
            var meds = medicines.Where(item => item.ProductName.Equals(medicineName, StringComparison.OrdinalIgnoreCase) &&
                                                  item.Qty > decimal.Zero).ToList();
            var remainingDose = dose;
            while (remainingDose > decimal.Zero)
            {
                if (!meds.Any())
                    break;
                var med = meds.First();
                // The batch's remaining stock is converted into the dose unit so it can be
                // compared with the remaining dose.
                var availableDose = Units.Convert(med.PurchaseUnit, med.Qty, doseUnit);
                // When the batch can cover the rest of the dose, one usage row is written and the
                // loop ends.
                if (availableDose >= remainingDose)
                {
                    var productUsage = new ProductUsage
                    {
                        ProductId = med.ProductId,
                        OperationId = treatmentId,
                        OperationType = OperationType.Treatment,
                        QtyUsed = Units.Convert(doseUnit, remainingDose, med.PurchaseUnit),
                        QtyUsedUnit = doseUnit
                    };
                    productUsage.Update();
                    med.Qty -= remainingDose;
                    remainingDose = decimal.Zero;
                }
                else
                {
                    // When the batch cannot cover the rest, all of it is used, the batch is
                    // emptied and removed from the candidate list, and the loop moves on to the
                    // next batch.
                    var productUsage = new ProductUsage
                    {
                        ProductId = med.ProductId,
                        OperationId = treatmentId,
                        OperationType = OperationType.Treatment,
                        QtyUsed = availableDose,
                        QtyUsedUnit = doseUnit
                    };
                    productUsage.Update();
                    med.Qty = decimal.Zero;
                    remainingDose -= availableDose;
                    meds.Remove(med);
                }
                // The changed batch quantity is saved on every pass.
                med.Update();
            }
        }

        /// <summary>
        /// Returns null for an empty tag or one starting "UK0", and callers skip those rows. An
        /// existing animal is returned unchanged, which means the breed, date, sex and parent
        /// arguments only apply when a new animal is created.
        /// </summary>
        private Animal FindOrCreateAnimal(string eartag = "", string breed = "", string dateOfBirth = "",
            string sex = "", string geneticDam = "", string etSurrogateDam = "", string sire = "")
        {
            var tag = TagParser.ParseTag(eartag.Trim('"')).Wysiwyg;
            if (tag.Empty()) return null;
            if (tag.StartsWith("UK0")) return null;
            if (animals.TryGetValue(tag, out var animal)) return animal;
            animal = new Animal {Eartag = tag};
            // The breed is cut to 5 characters.
            animal.Breed = breed.Truncate(5);
            animal.DateOfBirth = DateTime.TryParseExact(dateOfBirth, "yyyy-MM-dd",
                new CultureInfo("en-GB"),
                DateTimeStyles.None, out var date)
                ? date
                : Constants.BLANK_DATE;
            animal.GeneticDam = geneticDam;
            animal.EtSurrogateDam = etSurrogateDam;
            animal.Sire = sire;
            // Only "M", in any case, counts as male; any other sex text, including blank, gives
            // the female status.
            animal.CattleStatus = CattleStatus.Decode(animal.DateOfBirth, sex.Equals("M", StringComparison.OrdinalIgnoreCase));
            animal.AnimalNotes = "Imported from Herdwatch";
            animal.Update();
            // Adding the new animal here means later rows with the same tag get this record back.
            animals.Add(tag, animal);

            return animal;
        }

        /// <summary>
        /// Resolves a location name to an id, creating the location if needed. A blank name becomes
        /// "Unknown".
        /// </summary>
        private int FindOrCreateLocation(string locationName)
        {
            if (locationName.Empty())
                locationName = "Unknown";
            string name;
            string holding = string.Empty;
            // If the whole text matches the 2/3/4-digit holding pattern, it serves as both the
            // name and the holding number.
            if (Regex.IsMatch(locationName, "^[0-9]{2}\\/[0-9]{3}\\/[0-9]{4}$"))
            {
                name = locationName;
                holding = HoldingNumber.Clean(locationName);
            }
            else if (Regex.IsMatch(locationName, "[0-9]{2}\\/[0-9]{3}\\/[0-9]{4}$"))
            {
                name = locationName.Substring(0, locationName.Length - 11).Trim();
                holding = HoldingNumber.Clean(locationName.LastCharacters(11));
            }
            else
            {
                name = locationName;
            }

            if (!locations.TryGetValue(name, out var location))
            {
                location = new ContactLocation {LocationName = name, HoldingNumber = holding};
                location.Update();
                locations.Add(name, location);
            }
            else if (!holding.Empty())
            {
                location.HoldingNumber = holding;
            }
            return location.LocationId;
        }

        /// <summary>
        /// Looks up a person by exact name and creates one if none is found. A blank name becomes
        /// "Unknown", and the staff, haulier and supplier flags are applied only when a new person
        /// is created.
        /// </summary>
        private int FindOrCreatePerson(string personName, bool staff = false, bool haulier = false, bool productSupplier = false)
        {
            if (personName.Empty())
                personName = "Unknown";
            if (!persons.TryGetValue(personName, out var person))
            {
                person = new ContactPerson {ContactName = personName, IsStaff = staff, IsHaulier = haulier, IsProductSupplier = productSupplier};
                person.Update();
                persons.Add(personName, person);
            }

            return person.ContactId;
        }

        /// <summary>
        /// Returns the index of the first row whose column 0 exactly equals the header text, with
        /// no trimming, or -1 if no row does.
        /// </summary>
        public static int RecordOfMovementHeaderRowIndex(DataSet dataSet)
        {
            for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                if (dataSet.Tables[0].Rows[i][0].ToString()
                        .Equals("Date of movement on to or of birth or of replacement ear tag"))
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Matches the unit text exactly and case-sensitively, so "ML" or "Litres" returns 0.
        /// </summary>
        public static int FindUnit(string unitText)
        {
            switch (unitText)
            {
                case "ml":
                case "mls":
                    return Units.Millilitre;
                case "lt":
                case "ltr":
                case "l":
                    return Units.Litre;
                case "gr":
                case "g":
                    return Units.Gram;
                default: return 0;
            }
        }
        #endregion

    }
}
