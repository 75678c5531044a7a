/*
 * Stores a sheep treatment event as a row in SheepTreatment, linked through fkEventId to its base
 * event row, and works out withdrawal dates from it. Treatment holds the fields and marks itself
 * dirty when a setter changes a value. DataReader reads those fields back and Parameters binds
 * them, both using the column order that TreatmentFactory lists. Inserts and updates run the base
 * event step first, then TreatmentFactory writes this table's row. UpdateMedicineFields fills in
 * batch, ingredient, expiry and antibiotic amount from the medicines used on this event, then
 * saves. TreatmentFactory builds the joined select and filtered loads through a per-thread
 * instance, and declares the table schema and its foreign key.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Adds treatment fields to the shared event. Each stored field appears in six places that must
    /// stay in step: the constructor default, its property, DataReader, Parameters, DbModifyColumns
    /// and DbTableSetup. If one is missed, reads and writes skip or misplace that field.
    /// </summary>
    public class Treatment : Event, IDosedTreatment
    {
        /// <summary>
        /// Left at BLANK_DATE for a single treatment. IsCourse and the two meat withdrawal dates
        /// test for that value to decide whether they count from this date or from eventDate.
        /// </summary>
        protected DateTime endTreatmentDate;
        protected string treatmentReason;
        protected int administeredBy;
        protected decimal dose;
        protected int doseUnit;
        /// <summary>
        /// Withdrawal periods use -1 for unset. Meat and organic meat counts are applied as days,
        /// while dairy and organic milk counts are applied as hours by the matching date properties
        /// below.
        /// </summary>
        protected int meatWithdrawal;
        protected int dairyWithdrawal;
        protected bool isDairy;
        protected decimal treatmentCost;
        protected int daysApart;
        protected int organicWithdrawal;
        protected int organicMilkWithdrawal;
        protected string batchDifference;
        protected bool isOrganic;
        /// <summary>
        /// The milk times are the base for the two milk withdrawal dates. They are kept apart from
        /// eventDate and endTreatmentDate, which serve only the meat dates.
        /// </summary>
        protected DateTime milkStartTime;
        protected DateTime milkEndTime;
        protected int treatmentType;
        protected string treatmentMedicineName;
        protected string treatmentBatchNumber;
        protected decimal treatmentAntibioticAmount;
        protected string treatmentAntibioticIngredient;
        protected string treatmentMedicineExpiry;

        /// <summary>
        /// These defaults match the column defaults declared in DbTableSetup, so an unsaved object
        /// and a freshly added row agree: -1 for unset withdrawals and contact, 1 for days apart
        /// and treatment type, BLANK_DATE for every date, and empty text.
        /// </summary>
        public Treatment()
        {
            eventType = Enums.EventType.Treatment;
            endTreatmentDate = Constants.BLANK_DATE;
            treatmentReason = string.Empty;
            administeredBy = -1;
            dose = 0;
            doseUnit = 0;
            meatWithdrawal = -1;
            dairyWithdrawal = -1;
            isDairy = false;
            treatmentCost = 0;
            daysApart = 1;
            organicWithdrawal = -1;
            organicMilkWithdrawal = -1;
            batchDifference = string.Empty;
            isOrganic = false;
            milkStartTime = Constants.BLANK_DATE;
            milkEndTime = Constants.BLANK_DATE;
            treatmentType = 1;
            treatmentMedicineName = string.Empty;
            treatmentBatchNumber = string.Empty;
            treatmentAntibioticAmount = 0;
            treatmentAntibioticIngredient = string.Empty;
            treatmentMedicineExpiry = string.Empty;
        }

        /// <summary>
        /// Every setter below returns early on an equal value, so only a real change sets dirty.
        /// Assigning the same value again leaves an unmodified entity unmodified.
        /// </summary>
        public DateTime EndTreatmentDate
        {
            get { return endTreatmentDate; }
            set
            {
                if (endTreatmentDate == value)
                {
                    return;
                }

                endTreatmentDate = value;
                dirty = true;
            }
        }

        public string TreatmentReason
        {
            get { return treatmentReason; }
            set
            {
                if (treatmentReason == value)
                {
                    return;
                }

                treatmentReason = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Holds -1 when no one is recorded, as set by both the constructor and the column default.
        /// </summary>
        [IsContactPerson(true)]
        public int AdministeredBy
        {
            get { return administeredBy; }
            set
            {
                if (administeredBy == value)
                {
                    return;
                }

                administeredBy = value;
                dirty = true;
            }
        }

        public decimal Dose
        {
            get { return dose; }
            set
            {
                if (dose == value)
                {
                    return;
                }

                dose = value;
                dirty = true;
            }
        }

        public int DoseUnit
        {
            get { return doseUnit; }
            set
            {
                if (doseUnit == value)
                {
                    return;
                }

                doseUnit = value;
                dirty = true;
            }
        }

        public int MeatWithdrawal
        {
            get { return meatWithdrawal; }
            set
            {
                if (meatWithdrawal == value)
                {
                    return;
                }

                meatWithdrawal = value;
                dirty = true;
            }
        }

        public int DairyWithdrawal
        {
            get { return dairyWithdrawal; }
            set
            {
                if (dairyWithdrawal == value)
                {
                    return;
                }

                dairyWithdrawal = value;
                dirty = true;
            }
        }

        public bool IsDairy
        {
            get { return isDairy; }
            set
            {
                if (isDairy == value)
                {
                    return;
                }

                isDairy = value;
                dirty = true;
            }
        }

        public decimal TreatmentCost
        {
            get { return treatmentCost; }
            set
            {
                if (treatmentCost == value)
                {
                    return;
                }

                treatmentCost = value;
                dirty = true;
            }
        }

        public int DaysApart
        {
            get { return daysApart; }
            set
            {
                if (daysApart == value)
                {
                    return;
                }

                daysApart = value;
                dirty = true;
            }
        }

        public int OrganicWithdrawal
        {
            get { return organicWithdrawal; }
            set
            {
                if (organicWithdrawal == value)
                {
                    return;
                }

                organicWithdrawal = value;
                dirty = true;
            }
        }

        public int OrganicMilkWithdrawal
        {
            get { return organicMilkWithdrawal; }
            set
            {
                if (organicMilkWithdrawal == value)
                {
                    return;
                }

                organicMilkWithdrawal = value;
                dirty = true;
            }
        }

        public string BatchDifference
        {
            get { return batchDifference; }
            set
            {
                if (batchDifference == value)
                {
                    return;
                }

                batchDifference = value;
                dirty = true;
            }
        }

        public bool IsOrganic
        {
            get { return isOrganic; }
            set
            {
                if (isOrganic == value)
                {
                    return;
                }

                isOrganic = value;
                dirty = true;
            }
        }

        public DateTime MilkStartTime
        {
            get { return milkStartTime; }
            set
            {
                if (milkStartTime == value)
                {
                    return;
                }

                milkStartTime = value;
                dirty = true;
            }
        }

        public DateTime MilkEndTime
        {
            get { return milkEndTime; }
            set
            {
                if (milkEndTime == value)
                {
                    return;
                }

                milkEndTime = value;
                dirty = true;
            }
        }

        public int TreatmentType
        {
            get { return treatmentType; }
            set
            {
                if (treatmentType == value)
                {
                    return;
                }

                treatmentType = value;
                dirty = true;
            }
        }

        public string MedicineName
        {
            get { return treatmentMedicineName; }
            set
            {
                if (treatmentMedicineName == value)
                {
                    return;
                }

                treatmentMedicineName = value;
                dirty = true;
            }
        }

        public string BatchNumber
        {
            get { return treatmentBatchNumber; }
            set
            {
                if (treatmentBatchNumber == value)
                {
                    return;
                }

                treatmentBatchNumber = value;
                dirty = true;
            }
        }

        public decimal AntibioticAmount
        {
            get { return treatmentAntibioticAmount; }
            set
            {
                if (treatmentAntibioticAmount == value)
                {
                    return;
                }

                treatmentAntibioticAmount = value;
                dirty = true;
            }
        }

        public string AntibioticIngredient
        {
            get { return treatmentAntibioticIngredient; }
            set
            {
                if (treatmentAntibioticIngredient == value)
                {
                    return;
                }

                treatmentAntibioticIngredient = value;
                dirty = true;
            }
        }

        public string MedicineExpiry
        {
            get { return treatmentMedicineExpiry; }
            set
            {
                if (treatmentMedicineExpiry == value)
                {
                    return;
                }

                treatmentMedicineExpiry = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Alias for eventId, the key shared with the base event row. Unlike the other setters it
        /// does not mark the entity dirty.
        /// </summary>
        public int TreatmentId
        {
            get { return eventId; }
            set { eventId = value; }
        }

        /// <summary>
        /// Always reads as empty and discards writes, so it carries no data into this table.
        /// </summary>
        public string AnimalIdentification
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Returns BLANK_DATE while meatWithdrawal is -1. Otherwise it counts days from
        /// endTreatmentDate for a course, or from eventDate. For example, eventDate 1 Mar with no
        /// end date and 28 days gives 29 Mar; an end date of 5 Mar gives 2 Apr; 0 days gives the
        /// base date itself.
        /// </summary>
        public DateTime MeatWithdrawalDate
        {
            get
            {
                if (meatWithdrawal == -1)
                {
                    return Constants.BLANK_DATE;
                }

                return (endTreatmentDate != Constants.BLANK_DATE) ? endTreatmentDate.AddDays(meatWithdrawal) : eventDate.AddDays(meatWithdrawal);
            }
        }

        /// <summary>
        /// Counts hours, not days, from milkEndTime when it is set, otherwise from milkStartTime;
        /// the meat dates play no part. For example, milkStartTime 10 Mar 06:00, no end time and 72
        /// hours gives 13 Mar 06:00. A value of -1 gives BLANK_DATE.
        /// </summary>
        public DateTime MilkWithdrawalDate
        {
            get
            {
                if (dairyWithdrawal == -1)
                {
                    return Constants.BLANK_DATE;
                }

                return (milkEndTime != Constants.BLANK_DATE) ? milkEndTime.AddHours(dairyWithdrawal) : milkStartTime.AddHours(dairyWithdrawal);
            }
        }

        /// <summary>
        /// Same rule as MeatWithdrawalDate, using the organic day count. For example, eventDate 1
        /// Mar with no end date and 56 days gives 26 Apr.
        /// </summary>
        public DateTime MeatOrganicWithdrawalDate
        {
            get
            {
                if (organicWithdrawal == -1)
                {
                    return Constants.BLANK_DATE;
                }

                return (endTreatmentDate != Constants.BLANK_DATE) ? endTreatmentDate.AddDays(organicWithdrawal) : eventDate.AddDays(organicWithdrawal);
            }
        }

        /// <summary>
        /// Same hour-based rule as MilkWithdrawalDate, using the organic count. For example,
        /// milkEndTime 12 Mar 18:00 and 96 hours gives 16 Mar 18:00.
        /// </summary>
        public DateTime MilkOrganicWithdrawalDate
        {
            get
            {
                if (organicMilkWithdrawal == -1)
                {
                    return Constants.BLANK_DATE;
                }

                return (milkEndTime != Constants.BLANK_DATE) ? milkEndTime.AddHours(organicMilkWithdrawal) : milkStartTime.AddHours(organicMilkWithdrawal);
            }
        }

        /// <summary>
        /// A course is any treatment with an end date. Being a course switches the meat withdrawal
        /// base from eventDate to endTreatmentDate.
        /// </summary>
        public bool IsCourse
        {
            get
            {
                return endTreatmentDate != Constants.BLANK_DATE;
            }
        }

        /// <summary>
        /// Decided by the ingredient text alone; AntibioticAmount plays no part here.
        /// WhereAntibioticBetween filters on the stored amount instead, so the two tests can
        /// disagree.
        /// </summary>
        public bool IsAntibiotic => !ValraLin.Data.Extensions.Empty(treatmentAntibioticIngredient);

        /// <summary>
        /// The base event insert runs first. Parameters binds fkEventId from eventId, which ties
        /// this row to the event row the foreign key points at.
        /// </summary>
        protected override void DbInsert()
        {
            var factory = new TreatmentFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Writes both tables in the same order as DbInsert: the base event row first, then this
        /// table's row through Parameters.
        /// </summary>
        protected override void DbUpdate()
        {
            var factory = new TreatmentFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Base fields are read first, then each column by its DbModifyColumns name. The direct
        /// casts need each value non-null and of the exact CLR type. Fields are assigned directly
        /// rather than through the setters, and AcceptChanges runs only after all of them are
        /// filled.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            endTreatmentDate = (DateTime)reader["EndTreatmentDate"];
            treatmentReason = (string)reader["TreatmentReason"];
            administeredBy = (int)reader["AdministeredBy"];
            dose = (decimal)reader["Dose"];
            doseUnit = (int)reader["DoseUnit"];
            meatWithdrawal = (int)reader["MeatWithdrawal"];
            dairyWithdrawal = (int)reader["DairyWithdrawal"];
            isDairy = (bool)reader["IsDairy"];
            treatmentCost = (decimal)reader["TreatmentCost"];
            daysApart = (int)reader["DaysApart"];
            organicWithdrawal = (int)reader["OrganicWithdrawal"];
            organicMilkWithdrawal = (int)reader["OrganicMilkWithdrawal"];
            batchDifference = (string)reader["BatchDifference"];
            isOrganic = (bool)reader["IsOrganic"];
            milkStartTime = (DateTime)reader["MilkStartTime"];
            milkEndTime = (DateTime)reader["MilkEndTime"];
            treatmentType = (int)reader["TreatmentType"];
            treatmentMedicineName = (string)reader["TreatmentMedicineName"];
            treatmentBatchNumber = (string)reader["TreatmentBatchNumber"];
            treatmentAntibioticAmount = (decimal)reader["TreatmentAntibioticAmount"];
            treatmentAntibioticIngredient = (string)reader["TreatmentAntibioticIngredient"];
            treatmentMedicineExpiry = (string)reader["TreatmentMedicineExpiry"];
            AcceptChanges();
        }

        /// <summary>
        /// Binds 23 parameters, one for each DbModifyColumns entry in the same order. Each is named
        /// after its column with an @ prefix, and fkEventId takes the base event id.
        /// </summary>
        public void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@" + "fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@" + "EndTreatmentDate", System.Data.DbType.DateTime).Value = endTreatmentDate;
            cmd.AddParameter("@" + "TreatmentReason", System.Data.DbType.String).Value = treatmentReason;
            cmd.AddParameter("@" + "AdministeredBy", System.Data.DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@" + "Dose", System.Data.DbType.Decimal).Value = dose;
            cmd.AddParameter("@" + "DoseUnit", System.Data.DbType.Int32).Value = doseUnit;
            cmd.AddParameter("@" + "MeatWithdrawal", System.Data.DbType.Int32).Value = meatWithdrawal;
            cmd.AddParameter("@" + "DairyWithdrawal", System.Data.DbType.Int32).Value = dairyWithdrawal;
            cmd.AddParameter("@" + "IsDairy", System.Data.DbType.Boolean).Value = isDairy;
            cmd.AddParameter("@" + "TreatmentCost", System.Data.DbType.Decimal).Value = treatmentCost;
            cmd.AddParameter("@" + "DaysApart", System.Data.DbType.Int32).Value = daysApart;
            cmd.AddParameter("@" + "OrganicWithdrawal", System.Data.DbType.Int32).Value = organicWithdrawal;
            cmd.AddParameter("@" + "OrganicMilkWithdrawal", System.Data.DbType.Int32).Value = organicMilkWithdrawal;
            cmd.AddParameter("@" + "BatchDifference", System.Data.DbType.String).Value = batchDifference;
            cmd.AddParameter("@" + "IsOrganic", System.Data.DbType.Boolean).Value = isOrganic;
            cmd.AddParameter("@" + "MilkStartTime", System.Data.DbType.DateTime).Value = milkStartTime;
            cmd.AddParameter("@" + "MilkEndTime", System.Data.DbType.DateTime).Value = milkEndTime;
            cmd.AddParameter("@" + "TreatmentType", System.Data.DbType.Int32).Value = treatmentType;
            cmd.AddParameter("@" + "TreatmentMedicineName", System.Data.DbType.String).Value = treatmentMedicineName;
            cmd.AddParameter("@" + "TreatmentBatchNumber", System.Data.DbType.String).Value = treatmentBatchNumber;
            cmd.AddParameter("@" + "TreatmentAntibioticAmount", System.Data.DbType.Decimal).Value = treatmentAntibioticAmount;
            cmd.AddParameter("@" + "TreatmentAntibioticIngredient", System.Data.DbType.String).Value = treatmentAntibioticIngredient;
            cmd.AddParameter("@" + "TreatmentMedicineExpiry", System.Data.DbType.String).Value = treatmentMedicineExpiry;
        }

        /// <summary>
        /// Builds summary medicine fields from the product usage recorded for this event and its
        /// medicine records. It then totals antibiotic use and saves through Update, so it needs an
        /// event that already has an id.
        /// </summary>
        public void UpdateMedicineFields()
        {
            // Loads usage records for this event with operation code 2. Their product ids then
            // select the medicine records.
            var sources = ProductUsageFactory.LoadOperation(eventId, 2);
            var medicines = MedicineFactory.LoadList(sources.Select(item => { return item.ProductId; }).ToList());
            // Distinct values are joined with commas and cut to the column widths 50, 200 and 60.
            // For example, batches A1, A1 and B2 become A1,B2.
            BatchNumber = ValraLin.Data.Extensions.Truncate(string.Join(",", medicines.Select(item => { return item.BatchNumber; }).Distinct()), 50);
            AntibioticIngredient = ValraLin.Data.Extensions.Truncate(string.Join(",", medicines.Select(item => { return item.AntibioticIngredient; }).Distinct()), 200);
            // Medicines whose Expiry equals BLANK_FUTURE_DATE are left out. The expiry list can
            // therefore hold fewer entries than the batch list.
            MedicineExpiry = ValraLin.Data.Extensions.Truncate(string.Join(",", medicines.Where(item => { return item.Expiry != Constants.BLANK_FUTURE_DATE; }).Select(item => { return item.Expiry.ToString("dd/MM/yyyy"); }).Distinct()), 60);

            decimal sum = 0;
            foreach (var source in sources)
            {
                // A usage with no matching medicine falls back to 0 through the null check. It
                // then adds nothing, just like a zero concentration.
                var concentration = medicines.FirstOrDefault(med => { return med.ProductId == source.ProductId; })?.AntibioticConcentration ?? 0;
                if (concentration == 0)
                {
                    sum += 0;
                    continue;
                }

                // The quantity is converted to the first compatible unit out of 0 and 102, falling
                // back to 200, then multiplied by the concentration. For example, a quantity that
                // converts to 10 with concentration 0.2 adds 2 to the sum.
                if (Units.IsCompatible(source.QtyUsedUnit, 0))
                {
                    sum += Units.Convert(source.QtyUsedUnit, source.QtyUsed, 0) * concentration;
                }
                else if (Units.IsCompatible(source.QtyUsedUnit, 102))
                {
                    sum += Units.Convert(source.QtyUsedUnit, source.QtyUsed, 102) * concentration;
                }
                else
                {
                    sum += Units.Convert(source.QtyUsedUnit, source.QtyUsed, 200) * concentration;
                }
            }

            // Assigning through the properties sets dirty only for values that changed; Update
            // then persists the result.
            AntibioticAmount = sum;
            this.Update();
        }
    }

    public class TreatmentFactory : DataFactory<Treatment>
    {

        /// <summary>
        /// A ThreadStatic field starts null on every thread. The getter therefore creates one
        /// factory per thread on first use instead of relying on an initializer.
        /// </summary>
        [ThreadStatic]
        private static TreatmentFactory _factory;
        private static TreatmentFactory factory
        {
            get { return _factory ?? (_factory = new TreatmentFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// Loads by the key column fkEventId, which is the event id.
        /// </summary>
        public static Treatment Load(int identifer)
        {
            return factory.LoadItem(identifer);
        }

        public static BatchableList<Treatment> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Each filtered load pairs SelectAll with a WHERE clause. The parameter names added here
        /// must match the names used in that clause.
        /// </summary>
        public static BatchableList<Treatment> LoadGroup(string groupId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@GroupId", System.Data.DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }

        public static BatchableList<Treatment> LoadBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", System.Data.DbType.DateTime, from);
            parameters.Add("@To", System.Data.DbType.DateTime, to);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Same range as LoadBetween, limited to rows with a positive TreatmentAntibioticAmount,
        /// the value UpdateMedicineFields computes.
        /// </summary>
        public static BatchableList<Treatment> LoadAntibioticBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", System.Data.DbType.DateTime, from);
            parameters.Add("@To", System.Data.DbType.DateTime, to);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAntibioticBetween));
        }

        /// <summary>
        /// Finds treatments recorded against any group that lists the animal in SheepIndividualTag,
        /// through the WhereAnimal subquery.
        /// </summary>
        public static BatchableList<Treatment> LoadAnimal(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// An empty id list returns a new empty list without querying. A null list throws from Any.
        /// </summary>
        public static BatchableList<Treatment> LoadList(List<int> eventIds)
        {
            if (!eventIds.Any())
            {
                return new BatchableList<Treatment>();
            }

            return factory.LoadListItems(eventIds);
        }

        /// <summary>
        /// Select and modify share one list, so DataReader reads the same table columns that
        /// Parameters writes, alongside the joined event and flock columns.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new string[] { "fkEventId", "EndTreatmentDate", "TreatmentReason", "AdministeredBy", "Dose", "DoseUnit", "MeatWithdrawal", "DairyWithdrawal", "IsDairy", "TreatmentCost", "DaysApart", "OrganicWithdrawal", "OrganicMilkWithdrawal", "BatchDifference", "IsOrganic", "MilkStartTime", "MilkEndTime", "TreatmentType", "TreatmentMedicineName", "TreatmentBatchNumber", "TreatmentAntibioticAmount", "TreatmentAntibioticIngredient", "TreatmentMedicineExpiry" };
            }
        }

        /// <summary>
        /// This table first, then the base event table.
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get { return new string[] { DbTableName, new EventFactory().DbTableName }; }
        }

        public override string DbTableName
        {
            get { return "SheepTreatment"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkEventId"; }
        }

        /// <summary>
        /// Selects all columns of this table and of the event table, plus only FlockName from the
        /// flock table. The event is joined on fkEventId against its key, and the flock on FlockId
        /// against the flock key.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var flockFactory = new FlockFactory();
                var eventFactory = new EventFactory();

                var argss = new List<DataFactorySelectArgs>();
                argss.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                argss.Add(new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns));
                argss.Add(new DataFactorySelectArgs(flockFactory.DbTableName, new string[] { "FlockName" }));

                var joins = new List<DataFactoryJoinArgs>();
                joins.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn));
                joins.Add(new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn));

                return "SELECT " + SelectStatement(argss) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// The WHERE clauses below hard-code [SheepEvent] and [SheepTreatment], so they depend on
        /// the joins that SelectAll builds.
        /// </summary>
        public string WhereGroup
        {
            get
            {
                return "WHERE [SheepEvent].[GroupId] = @GroupId";
            }
        }

        public string WhereBetween
        {
            get
            {
                return "WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        /// <summary>
        /// Requires a positive stored amount. A treatment whose amount was never computed by
        /// UpdateMedicineFields keeps the default 0 and is not returned.
        /// </summary>
        public string WhereAntibioticBetween
        {
            get
            {
                return "WHERE [SheepTreatment].[TreatmentAntibioticAmount] > 0 AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        /// <summary>
        /// Rows with an empty GroupId are dropped before the subquery matches GroupId against the
        /// groups tagged for the animal.
        /// </summary>
        public string WhereAnimal
        {
            get
            {
                return "WHERE [SheepEvent].[GroupId] <> '' AND [SheepEvent].[GroupId] IN (SELECT [SheepIndividualTag].[fkGroupId] FROM [SheepIndividualTag] WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId)";
            }
        }

        /// <summary>
        /// Creates the table with its first twelve columns, then adds each further column with
        /// AddColumn. The defaults here match the Treatment constructor, and the text widths bound
        /// what UpdateMedicineFields truncates to.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
            {
                CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
                CyvirenDb.CyvirenDbColumn.CreateDateTime("EndTreatmentDate"),
                CyvirenDb.CyvirenDbColumn.CreateString("TreatmentReason", 50, ""),
                CyvirenDb.CyvirenDbColumn.CreateInt32("AdministeredBy", -1),
                CyvirenDb.CyvirenDbColumn.CreateDecimal("Dose", 24, 6, 0.0M),
                CyvirenDb.CyvirenDbColumn.CreateInt32("DoseUnit", 0),
                CyvirenDb.CyvirenDbColumn.CreateInt32("MeatWithdrawal", -1),
                CyvirenDb.CyvirenDbColumn.CreateInt32("DairyWithdrawal", -1),
                CyvirenDb.CyvirenDbColumn.CreateBoolean("IsDairy", false),
                CyvirenDb.CyvirenDbColumn.CreateDecimal("TreatmentCost", 24, 6, 0.0M),
                CyvirenDb.CyvirenDbColumn.CreateString("TreatmentBatchNumber", 50, ""),
                CyvirenDb.CyvirenDbColumn.CreateString("TreatmentMedicineName", 200, "")
            });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("DaysApart", 1));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("OrganicWithdrawal", -1));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateDecimal("TreatmentAntibioticAmount", 24, 6, 0.0M));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("TreatmentAntibioticIngredient", 200, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("OrganicMilkWithdrawal", -1));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateBoolean("IsOrganic", false));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateText("BatchDifference", ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateDateTime("MilkStartTime"));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateDateTime("MilkEndTime"));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("TreatmentMedicineExpiry", 60, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("TreatmentType", 1));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));

            // Sets both columns to a 200-character limit, the same width used when
            // AntibioticIngredient is truncated.
            builder.ChangeMaxTextLength(factory.DbTableName, "TreatmentAntibioticIngredient", 200);
            builder.ChangeMaxTextLength(factory.DbTableName, "TreatmentMedicineName", 200);
        }

        /// <summary>
        /// Links SheepTreatment.fkEventId to SheepEvent.EventId, so a treatment row needs its event
        /// row to exist. This matches the base-first order in DbInsert.
        /// </summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("SheepTreatment_SheepEvent_FK", "SheepEvent", "EventId", "SheepTreatment", "fkEventId");
        }

    }
}
