using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Static member class for the <see cref="Treatment"/> type
    /// </summary>
    public class TreatmentFactory : DataFactory<Treatment>
    {
        /// <summary>
        /// One factory per thread, so instances are never shared across threads; each thread makes
        /// its own on first use.
        /// </summary>
        [ThreadStatic]
        private static TreatmentFactory _factory;
        private static TreatmentFactory factory
        {
            get { return _factory ?? (_factory = new TreatmentFactory()); }
        }

        #region Properties

        /// <summary>
        /// The thread-safe connection instance for this framework
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// The array of columns that can be selected in a SELECT statement
        /// </summary>
        public override string[] DbSelectColumns
        {
            // Select and modify use the same column list, so a column added to the table needs
            // adding only once.
            get { return DbModifyColumns; }
        }
        /// <summary>
        /// The array of columns that can be modified in INSERT or UPDATE
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                // The trailing numbers are positions in this array; adding or reordering entries
                // shifts every index after it.
                return new[] {
                    "fkEventId",                    // 0    
                    "EndTreatmentDate",             // 1    
                    "TreatmentReason",              // 2    
                    "AdministeredBy",               // 3    
                    "Dose",                         // 4    
                    "DoseUnit",                     // 5    
                    "MeatWithdrawal",               // 6    
                    "DairyWithdrawal",              // 7    
                    "IsDairy",                      // 8    
                    "DairyCheckDate",               // 9    
                    "DairyCheckResults",            // 10   
                    "TreatmentCost",                // 11   
                    "Quarters",                     // 12   
                    "DaysApart",                    // 13   
                    "OrganicWithdrawal",            // 14   
                    "OrganicMilkWithdrawal",        // 15   
                    "IsOrganic",                    // 16   
                    "MilkStartTime",                // 17   
                    "MilkEndTime",                  // 18   
                    "TreatmentLocation",            // 19   
                    "TreatmentReasonId",            // 20   
                    "TreatmentType",                // 21
                    "TreatmentMedicineName",        // 22
                    "TreatmentBatchNumber",         // 23
                    "TreatmentAntibioticAmount",    // 24
                    "TreatmentAntibioticIngredient",// 25
                    "TreatmentMedicineExpiry",      // 26
                };
            }
        }
        /// <summary>
        /// The array of tables to be joined in a SELECT statement
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get
            {
                return new string[] {
                    DbTableName,                // 0
                    new EventFactory().DbTableName,    // 1
                    new AnimalFactory().DbTableName    // 2
                };
            }
        }
        /// <summary>
        /// The database table name
        /// </summary>
        public override string DbTableName
        {
            get { return "CattleTreatment"; }
        }
        /// <summary>
        /// The foreign key column used to join between 2 DbTables in a <see cref="DataFactoryJoinArgs"/>
        /// </summary>
        public override string DbKeyColumn
        {
            get
            {
                return "fkEventId";
            }
        }

        /// <summary>
        /// This string represents the basic SELECT query that is common to most of the load methods.
        /// The basic sql statement is overridden because there is joins to different tables to load supplementary properties
        /// that are not stored in same database table as the main entity class
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var aTable = new AnimalFactory();
                var animalExtra = new AnimalExtraFactory();
                var dataCells = new EventFactory();

                var selectColumns = new List<DataFactorySelectArgs>()
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(dataCells.DbTableName, dataCells.DbSelectColumns),
                    new DataFactorySelectArgs(aTable.DbTableName, aTable.DbSelectColumns),
                    new DataFactorySelectArgs(animalExtra.DbTableName, animalExtra.DbSelectColumns),

                };
                // The event join comes first because the animal join reads fkAnimalId from the
                // event table.
                var joinColumns = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(dataCells.DbTableName, DbKeyColumn, dataCells.DbKeyColumn),
                    new DataFactoryJoinArgs(aTable.DbTableName, "fkAnimalId", aTable.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtra.DbTableName,"AnimalId", animalExtra.DbKeyColumn),
                };
                return string.Format(@"SELECT {0} FROM {1}",
                    SelectStatement(selectColumns), FromStatement(DbTableName, joinColumns));
            }
        }
        /// <summary>
        /// This string represents the basic SELECT COUNT query that is common to most of the load methods.
        /// The basic sql statement is overridden because there is joins to different tables to load supplementary properties
        /// that are not stored in same database table as the main entity class
        /// </summary>
        public override string SelectCount
        {
            get
            {
                var aTable = new AnimalFactory();
                var animalExtra = new AnimalExtraFactory();
                var dataCells = new EventFactory();

                var joinColumns = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(dataCells.DbTableName, DbKeyColumn, dataCells.DbKeyColumn),
                    new DataFactoryJoinArgs(aTable.DbTableName, "fkAnimalId", aTable.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtra.DbTableName,"AnimalId", animalExtra.DbKeyColumn),
                };
                return string.Format(@"SELECT COUNT(1) FROM {0}",
                    FromStatement(DbTableName, joinColumns));
            }
        }
        /// <summary>
        /// This string represents the basic SELECT SUM query of the treatment cost.
        /// </summary>
        public string SelectSumVetCost
        {
            get
            {
                var aTable = new AnimalFactory();
                var animalExtra = new AnimalExtraFactory();
                var dataCells = new EventFactory();

                var joinColumns = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(dataCells.DbTableName, DbKeyColumn, dataCells.DbKeyColumn),
                    new DataFactoryJoinArgs(aTable.DbTableName, "fkAnimalId", aTable.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtra.DbTableName,"AnimalId", animalExtra.DbKeyColumn),
                };
                return $@"SELECT SUM([TreatmentCost]) FROM {FromStatement(DbTableName, joinColumns)}";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows for a particular animal
        /// Includes all treatments for a particular animal
        /// </summary>
        public string WhereAnimal
        {
            get
            {
                return @"WHERE [CattleEvent].[fkAnimalId] = @AnimalId";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows for a particular animal
        /// Includes all treatments for a particular animal and reason
        /// </summary>
        public string WhereAnimalReason
        {
            get
            {
                return @"WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [CattleTreatment].[TreatmentReasonId] = @TreatmentReasonId";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows since a defined date.
        /// </summary>
        public string WhereSince
        {
            get
            {
                return @"WHERE [CattleEvent].[EventDate] >= @From";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows between two dates.
        /// </summary>
        public string WhereBetween
        {
            get
            {
                return @"WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows with an antibiotic amount between two dates.
        /// </summary>
        public string WhereAntibioticBetween
        {
            get
            {
                return @"WHERE [CattleTreatment].[TreatmentAntibioticAmount] > 0 AND [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows that still need checking.
        /// </summary>
        public string WhereDairyNeedsChecking
        {
            get
            {
                // A row needs checking when it is dairy, has no result yet, has a check date that
                // is not the blank date, and that date is today or earlier.
                return $@"WHERE [CattleTreatment].[IsDairy] = @IsDairy AND [CattleTreatment].[DairyCheckResults] = '' AND [CattleTreatment].[DairyCheckDate] <> @Blank AND [CattleTreatment].[DairyCheckDate] <= @Today";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows of an animal that have a dose.
        /// </summary>
        public string WhereAnimalMedicine
        {
            get
            {
                return @"WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [CattleTreatment].[Dose] > 0";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows that have the start date as specified and have an ongoing withdrawal
        /// </summary>
        public string WhereCourseStartedDate
        {
            get
            {
                // The end date must be set, so treatments with no course end are excluded.
                return $@"WHERE [CattleEvent].[EventDate] = @StartDate AND [CattleTreatment].[EndTreatmentDate] <> @BlankDate";
            }
        }
        /// <summary>
        /// This string represents the basic WHERE clause to retrieve rows that have a course model where the current date is in between the start date and end date as specified
        /// </summary>
        public string WhereCourseActive
        {
            get
            {
                // Both parameters get the same date: a course is active when it started on or
                // before that date and ends on or after it.
                return $@"WHERE [CattleEvent].[EventDate] <= @StartDate AND [CattleTreatment].[EndTreatmentDate] >= @EndDate AND [CattleTreatment].[EndTreatmentDate] <> @BlankDate";
            }
        }
        /// <summary>
        /// This string represents the basic ORDER BY clause in descending order
        /// </summary>
        public string OrderByEventDateDesc
        {
            get
            {
                return $@"ORDER BY [CattleEvent].[EventDate] DESC";
            }
        }
        #endregion

        #region CRUD Methods

        /// <summary>
        /// Load a <see cref="Treatment"/> instance
        /// </summary>
        /// <param name="identifier">Primary Key</param>
        public static Treatment Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Load the latest <see cref="Treatment"/> instance of the given animal
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        public static Treatment LoadAnimalLast(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            // Sorting newest first makes LoadFirst return the latest treatment.
            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal, factory.OrderByEventDateDesc));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>        
        public static BatchableList<Treatment> LoadAll()
        {
            return factory.LoadAllItems();
        }


        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        public static BatchableList<Treatment> LoadAnimal(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        /// <param name="reasonId">The identifier of the reason id</param>
        public static BatchableList<Treatment> LoadAnimalReason(int animalId, int reasonId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            parameters.Add("@TreatmentReasonId", System.Data.DbType.Int32, reasonId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimalReason, factory.OrderByEventDateDesc));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="since">The date from which treatments are loaded</param>
        public static BatchableList<Treatment> LoadSince(DateTime since)
        {
            var parameters = new DbParameterList();
            // Bound as Date, so the time part of since is dropped; the between queries keep the
            // time.
            parameters.Add("@From", System.Data.DbType.Date, since);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="from">The start of the date range</param>
        /// <param name="to">The end of the date range</param>
        public static BatchableList<Treatment> LoadBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", System.Data.DbType.DateTime, from);
            parameters.Add("@To", System.Data.DbType.DateTime, to);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        public static BatchableList<Treatment> LoadDairyNeedChecking()
        {
            var parameters = new DbParameterList();
            parameters.Add("@IsDairy", System.Data.DbType.Boolean, true);
            // The blank date stands for "no check date", and comparing against it keeps unset rows
            // out of the list.
            parameters.Add("@Blank", System.Data.DbType.DateTime, Constants.BLANK_DATE);
            // DateTime.Today has no time part, so a check due any time today is included.
            parameters.Add("@Today", System.Data.DbType.DateTime, DateTime.Today);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereDairyNeedsChecking));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="date">The date that we will use to check if this course is within a date range</param>
        public static BatchableList<Treatment> LoadActiveCourses(DateTime date)
        {
            var parameters = new DbParameterList();
            parameters.Add("@StartDate", System.Data.DbType.DateTime, date);
            parameters.Add("@EndDate", System.Data.DbType.DateTime, date);
            parameters.Add("@BlankDate", System.Data.DbType.DateTime, Constants.BLANK_DATE);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCourseActive));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="startDate">The date that we will use to check if this course has started</param>
        public static BatchableList<Treatment> LoadCourseStartedDate(DateTime startDate)
        {
            var parameters = new DbParameterList();
            parameters.Add("@StartDate", System.Data.DbType.DateTime, startDate);
            parameters.Add("@BlankDate", System.Data.DbType.DateTime, Constants.BLANK_DATE);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCourseStartedDate));
        }

        /// <summary>
        /// Load a <see cref="BatchableList{Treatment}"/> list
        /// </summary>
        /// <param name="eventIds">The database table primary keys</param>
        public static BatchableList<Treatment> LoadList(List<int> eventIds)
        {
            // Returns an empty list straight away for an empty id list, so no query is built with
            // an empty key set.
            if (!eventIds.Any()) return new BatchableList<Treatment>();
            return factory.LoadListItems(eventIds);
        }

        /// <summary>
        /// Count the number of treatments for the given animal
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        public static int CountAnimal(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            // Zero is the fallback when the query gives no value.
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
        }

        /// <summary>
        /// Count the number of treatments with a dose for the given animal
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        public static int CountAnimalMedicine(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimalMedicine), 0);
        }

        /// <summary>
        /// Load the count for <see cref="Treatment"/> that still need checking.
        /// </summary>
        public static int CountDairyNeedChecking()
        {
            var parameters = new DbParameterList();
            parameters.Add("@IsDairy", System.Data.DbType.Boolean, true);
            parameters.Add("@Blank", System.Data.DbType.DateTime, Constants.BLANK_DATE);
            parameters.Add("@Today", System.Data.DbType.DateTime, DateTime.Today);
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereDairyNeedsChecking), 0);
        }

        /// <summary>
        /// Load the count for <see cref="Treatment"/> that has a start date and is still active.
        /// </summary>
        /// <param name="startDate">The date that we will use to check if this course has started</param>
        public static int CountCourseStartedDate(DateTime startDate)
        {
            var parameters = new DbParameterList();
            parameters.Add("@StartDate", System.Data.DbType.DateTime, startDate);
            parameters.Add("@BlankDate", System.Data.DbType.DateTime, Constants.BLANK_DATE);
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereCourseStartedDate), 0);
        }

        /// <summary>
        /// Sum the vet cost for the given animal
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        public static decimal SumVetCostsAnimal(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            // SUM over no rows is NULL, so the 0.00 fallback is what an animal with no treatments
            // gets.
            return factory.LoadScalar<decimal>(parameters, CreateQuery(factory.SelectSumVetCost, factory.WhereAnimal), 0.00M);
        }

        /// <summary>
        /// Sum the medicine cost for the given animal
        /// </summary>
        /// <param name="animalId">The identifier of the animal</param>
        public static decimal SumMedicineCostsAnimal(int animalId)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                const string selectStatement = @"SELECT [StockProduct].[PurchaseQty], 
                            [StockProduct].[PurchaseUnit], [StockProduct].[Price], 
                            [StockProductUsage].[QtyUsed], [StockProductUsage].[QtyUsedUnit]";
                const string whereStatement = @"WHERE [CattleAnimal].[AnimalId] = @AnimalId AND [StockProduct].[Price] > 0 
                            AND [StockProductUsage].[OperationType] = @OperationType AND [StockProduct].[PurchaseQty] > 0";

                var dataAnimals = new AnimalFactory();
                var dataCells = new EventFactory();
                var dataProduct = new Stock.ProductFactory();
                var dataProductUsage = new Stock.ProductUsageFactory();

                var joinColumns = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(dataCells.DbTableName, factory.DbKeyColumn, dataCells.DbKeyColumn),
                    new DataFactoryJoinArgs(dataAnimals.DbTableName, "fkAnimalId", dataAnimals.DbKeyColumn),
                    new DataFactoryJoinArgs(dataProductUsage.DbTableName,"EventId","fkOperationId", dataCells.DbTableName),
                    new DataFactoryJoinArgs(dataProduct.DbTableName, "fkProductId", dataProduct.DbKeyColumn),
                };

                var result = 0.00M;
                using (var command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    command.CommandText = $@"{selectStatement} FROM {FromStatement(factory.DbTableName, joinColumns)} {whereStatement}";
                    command.AddParameter("@AnimalId", System.Data.DbType.Int32).Value = animalId;
                    // Limits usage rows to medicine events so other stock used on the same
                    // operation id is not priced in.
                    command.AddParameter("@OperationType", System.Data.DbType.Int32).Value = Stock.Enums.UsageOperation.CattleTreatment;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The used quantity is converted to the product's purchase unit before
                            // the price share is worked out; reading a null column here would
                            // throw on the cast.
                            var qty = Units.Convert((int)reader["QtyUsedUnit"], (decimal)reader["QtyUsed"], (int)reader["PurchaseUnit"]);
                            // Cost is the fraction of a purchase that was used times the purchase
                            // price; e.g. 50 used from a 500 pack at 20.00 adds 2.00. The where
                            // clause keeps PurchaseQty above zero, so this never divides by zero.
                            result += (qty / (decimal)reader["PurchaseQty"] * (decimal)reader["Price"]);
                        }
                    }
                }

                // Rounded once on the total, not per row, to 2 places with .005 going up, so
                // per-row rounding errors do not add up.
                return System.Math.Round(result, 2, MidpointRounding.AwayFromZero);
            }, Db.Farm.Connection.DbConnection);

        }
        /// <summary>
        /// Sum the antibiotic that was consumed for the given range
        /// </summary>
        public static Dictionary<int,decimal> SumAntibioticBetween(DateTime from, DateTime to)
        {
            // Filled inside the delegate and read after it returns; it stays empty when no rows
            // match.
            var counter = new Dictionary<int, decimal>();
            ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // The date test is on either side of the OR, so a course that started before
                    // the range but ended inside it still returns rows. Each usage row is one
                    // dose, and the loop below filters them one by one.
                    command.CommandText =
                        @"SELECT [CattleEvent].[EventDate], [CattleTreatment].[EndTreatmentDate],
                            [CattleTreatment].[DaysApart], [WsMedicalAntibiotic].[AntibioticType], 
                            [WsMedicalAntibiotic].[Concentration], [WsMedicalAntibiotic].[ConcentrationUnit],
                            [StockProductUsage].[QtyUsed], [StockProductUsage].[QtyUsedUnit], [StockProductUsage].[Offset]
                        FROM (([CattleTreatment] INNER JOIN [CattleEvent] ON [CattleTreatment].[fkEventId] = [CattleEvent].[EventId])
                        INNER JOIN [StockProductUsage] ON [CattleTreatment].[fkEventId] = [StockProductUsage].[fkOperationId])
                        INNER JOIN [WsMedicalAntibiotic] ON [WsMedicalAntibiotic].[fkMedicineId] = [StockProductUsage].[fkProductId]
                        WHERE (([CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To) 
                            OR ([CattleTreatment].[EndTreatmentDate] >= @FromEnd AND [CattleTreatment].[EndTreatmentDate] <= @ToEnd)) 
                            AND [OperationType] = @OperationType";
                    // The same value is bound under separate names for each placeholder, so every
                    // parameter in the text has its own entry.
                    command.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
                    command.AddParameter("@To", System.Data.DbType.DateTime).Value = to;
                    command.AddParameter("@FromEnd", System.Data.DbType.DateTime).Value = from;
                    command.AddParameter("@ToEnd", System.Data.DbType.DateTime).Value = to;
                    command.AddParameter("@OperationType", System.Data.DbType.Int32).Value = Stock.Enums.UsageOperation.CattleTreatment;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var eventDate = (DateTime)reader["EventDate"];
                            var endTreatmentDate = (DateTime)reader["EndTreatmentDate"];
                            var daysApart = (int)reader["DaysApart"];
                            var offset = (int)reader["Offset"];
                            // Offset counts doses within a course, so the dose date is the start
                            // plus DaysApart times Offset; e.g. start 1 March, DaysApart 2 and
                            // Offset 3 give 7 March.
                            var lastOneDate = eventDate.AddDays(daysApart * offset);
                            // Rows can match the query on either the start date or the end date,
                            // so a dose of a course with an end date is counted only when its own
                            // date falls inside from..to. Rows with a blank end date are always
                            // kept.
                            if (endTreatmentDate != Constants.BLANK_DATE && (lastOneDate < from || lastOneDate > to)) continue;

                            var amountUsed = (decimal)reader["QtyUsed"];
                            var concentration = (decimal)reader["Concentration"];
                            var amountUsedUnit = (int)reader["QtyUsedUnit"];
                            var concentrationUnit = (int)reader["ConcentrationUnit"];
                            // Converts the used quantity into the concentration's unit before
                            // multiplying, so the total is in the antibiotic's amount and not in
                            // product volume; e.g. 20 units at 0.5 per unit gives 10.
                            var convertedUsed = Units.Convert(amountUsedUnit, amountUsed, concentrationUnit) * concentration;
                            var key = (int)reader["AntibioticType"];
                            // Totals are grouped by antibiotic type; a type with no rows in the
                            // range never appears in the result, and no key maps to zero.
                            if (counter.ContainsKey(key))
                            {
                                counter[key] += convertedUsed;
                            }
                            else
                            {
                                counter.Add(key, convertedUsed);
                            }
                        }
                    }
                }
            }, Db.Farm.Connection.DbConnection);

            // Each total is rounded to a whole number, with .5 going away from zero, so 12.5
            // becomes 13. The key set is unchanged.
            return counter.ToDictionary(item => item.Key, item => System.Math.Round(item.Value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Get the animals that are under meat or organic withdrawal on the given date
        /// </summary>
        /// <param name="date">Usually the current date, the date to be checked for withdrawal</param>
        /// <param name="animalIds">The list of animals to be checked</param>
        public static HashSet<int> IsUnderMeatWithdrawal(DateTime date, params int[] animalIds)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var results = new HashSet<int>();
                using (var command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // The animal ids are joined straight into the IN list as ints. An empty array
                    // gives "IN ()", which the database may reject, so callers should pass at
                    // least one id.
                    command.CommandText =
                        $@"SELECT [CattleEvent].[fkAnimalId] 
                     FROM [CattleEvent] INNER JOIN [CattleTreatment] ON [CattleEvent].[EventId] = [CattleTreatment].[fkEventId]
                     WHERE [CattleEvent].[fkAnimalId] IN ({string.Join(",", animalIds)}) 
                     AND [CattleEvent].[EventDate] <= @EventDateA 
                     AND (([CattleTreatment].[MeatWithdrawal] > 0 
                            AND ({PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "[CattleTreatment].[MeatWithdrawal]", "[CattleTreatment].[EndTreatmentDate]")} 
                                        > {PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "0", "@EventdateB")}) 
                            OR ({PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "[CattleTreatment].[MeatWithdrawal]", "[CattleEvent].[EventDate]")} 
                                        > {PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "0", "@EventdateC")})) 
                       OR ([CattleTreatment].[OrganicWithdrawal] > 0 
                            AND ({PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "[CattleTreatment].[OrganicWithdrawal]", "[CattleTreatment].[EndTreatmentDate]")} 
                                        > {PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "0", "@EventdateD")}) 
                            OR ({PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "[CattleTreatment].[OrganicWithdrawal]", "[CattleEvent].[EventDate]")} 
                                        > {PhsDbQuery.DateAdd(Globals.Profile.DatabaseType, ValraLin.Data.Enums.DateInterval.Day, "0", "@EventdateE")}))
                       )";

                    // The same date is bound five times because each placeholder in the text has
                    // its own name.
                    command.AddParameter("@EventDateA", System.Data.DbType.DateTime).Value = date;
                    command.AddParameter("@EventDateB", System.Data.DbType.DateTime).Value = date;
                    command.AddParameter("@EventDateC", System.Data.DbType.DateTime).Value = date;
                    command.AddParameter("@EventDateD", System.Data.DbType.DateTime).Value = date;
                    command.AddParameter("@EventDateE", System.Data.DbType.DateTime).Value = date;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A HashSet collapses animals with several matching treatments into
                            // one entry.
                            results.Add((int)reader["fkAnimalId"]);
                        }
                    }
                }
                return results;
            }, Db.Farm.Connection.DbConnection);
        }


        #endregion

        #region DbTable

        /// <summary>
        /// Creates this application's database table structure or alters the database table structure if it already exists.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Column defaults here are what existing rows get. -1 on the withdrawal and staff
            // columns and the blank dates stand for "not set", and the queries above test for
            // those values.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateDateTime("EndTreatmentDate"),
                PhsDbColumn.CreateString("TreatmentReason", 50, ""),
                PhsDbColumn.CreateInt32("AdministeredBy", -1),
                PhsDbColumn.CreateDecimal("Dose", 24, 6, 0.00M),
                PhsDbColumn.CreateInt32("DoseUnit"),
                PhsDbColumn.CreateInt32("MeatWithdrawal", -1),
                PhsDbColumn.CreateInt32("DairyWithdrawal", -1),
                PhsDbColumn.CreateBoolean("IsDairy", false),
                PhsDbColumn.CreateDateTime("DairyCheckDate", Constants.BLANK_FUTURE_DATE),
                PhsDbColumn.CreateString("DairyCheckResults", 255, ""),
                PhsDbColumn.CreateDecimal("TreatmentCost", 24, 6, 0.00M),
                PhsDbColumn.CreateInt32("Quarters"),
                PhsDbColumn.CreateString("TreatmentBatchNumber", 50, ""),
                PhsDbColumn.CreateString("TreatmentMedicineName", 200, ""),

            });
            // Added one at a time after the table call so a database that already has the table
            // gains the newer columns.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("DaysApart", 1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("OrganicWithdrawal", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("TreatmentAntibioticAmount", 24, 6, 0.00M));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("TreatmentAntibioticIngredient", 200, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("OrganicMilkWithdrawal", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("IsOrganic", false));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("MilkStartTime", Constants.BLANK_DATE));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("MilkEndTime", Constants.BLANK_DATE));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("TreatmentMedicineExpiry", 60, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TreatmentLocation", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TreatmentReasonId", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TreatmentType", 1));

            // Exists in the table but is not in DbModifyColumns, so inserts and updates through
            // this factory leave it at its default.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));

            // Widens these columns on databases where they were created shorter.
            builder.ChangeMaxTextLength(factory.DbTableName, "TreatmentAntibioticIngredient", 200);
            builder.ChangeMaxTextLength(factory.DbTableName, "TreatmentMedicineName", 200);
        }
        /// <summary>
        /// Applies foreign key constraints to existing database tables.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Every treatment row must point to an existing event through fkEventId.
            builder.AddForeignKey("CattleTreatment_CattleEvent_FK", "CattleEvent", "EventId", "CattleTreatment", "fkEventId");
        }
        #endregion
    }
}
