/*
 * Builds the SQL and parameter lists used to read Fert records, each of which is a LandFert row
 * joined to its LandOperation, LandCrop and LandField rows, and declares the LandFert table and
 * its foreign key. Each static loader fills a DbParameterList, combines SelectAll or SelectCount
 * with one Where fragment through CreateQuery, and hands both to the per-thread factory instance's
 * Load or LoadScalar. The Where fragments name columns on the joined tables, so they only work
 * with SelectAll or SelectCount, which build the same three joins. DbTableSetup and
 * DbRelationshipSetup take a PhsDbBuilder and declare the table and its link to LandOperation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Stock.Enums;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// The factory class that produces <see cref="Fert">Fert</see> classes.
    /// </summary>
    public class FertFactory : DataFactory<Fert>
    {
        public FertFactory()
        {
        }

        /// <summary>
        /// The threadsafe singleton factory instance. This variable is thread relative and most often safe.
        /// </summary>
        [ThreadStatic]
        static FertFactory _factory;

        /// <summary>
        /// The singleton factory instance.
        /// </summary>
        static FertFactory factory => _factory ?? (_factory = new FertFactory());

        /// <summary>
        /// The connection to be used for data manipulation.
        /// </summary>
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        /// <summary>
        /// Load a Fert by id
        /// </summary>
        public static Fert Load(int identifer)
        {
            // The factory property creates a FertFactory on first use in each thread because
            // _factory is [ThreadStatic], so a second thread builds its own instance rather than
            // sharing the first.
            return factory.LoadItem(identifer);
        }

        /// <summary>
        /// Loads all Fert
        /// </summary>
        /// <returns>Fert</returns>
        public static BatchableList<Fert> LoadAll()
        {
            // Loads every Fert through the base factory's LoadAllItems; no filter parameters are
            // added here.
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Loads plans
        /// </summary>
        public static BatchableList<Fert> LoadPlans()
        {
            // Binds status 1 to @OperationStatus and filters on LandOperation.OperationStatus
            // alone, so matching rows from every year and field are returned.
            var sparams = new DbParameterList();
            sparams.Add("@OperationStatus", DbType.Int32, 1);
            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereOperationStatus));
        }

        /// <summary>
        /// Loads a list of plans in a cropping year
        /// </summary>
        public static BatchableList<Fert> LoadPlansYear(int year)
        {
            var sparams = new DbParameterList();
            // Both parameters must be bound because WhereOperationStatusYear references
            // @CroppingYear and @OperationStatus; CountPlansYear binds the same pair so its count
            // matches the rows returned here.
            sparams.Add("@CroppingYear", DbType.Int32, year);
            sparams.Add("@OperationStatus", DbType.Int32, 1);
            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereOperationStatusYear));
        }

        /// <summary>
        /// Loads completed actions
        /// </summary>
        public static BatchableList<Fert> LoadComplete()
        {
            var sparams = new DbParameterList();
            // Same query as LoadPlans, with status 3 bound to @OperationStatus instead of 1.
            sparams.Add("@OperationStatus", DbType.Int32, 3);
            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereOperationStatus));
        }

        /// <summary>
        /// Loads all in a cropping year
        /// </summary>
        public static BatchableList<Fert> LoadYear(int year)
        {
            var sparams = new DbParameterList();
            // Filters on LandCrop.CroppingYear, which is only reachable through the crop join
            // built in SelectAll.
            sparams.Add("@CroppingYear", DbType.Int32, year);
            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereYear));
        }

        /// <summary>
        /// Loads a list of <see cref="Fert">Ferts</see>  in a field.
        /// </summary>
        /// <param name="fieldId">The field id.</param>
        /// <returns>A list of Ferts.</returns>
        public static BatchableList<Fert> LoadField(int fieldId)
        {
            var sparams = new DbParameterList();

            // Matches on the crop's fkFieldId, so a Fert is tied to a field through the crop its
            // operation belongs to.
            sparams.Add("@FieldId", DbType.Int32, fieldId);

            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereField));
        }

        /// <summary>
        /// Loads a list of <see cref="Fert">Ferts</see>  in a field.
        /// </summary>
        /// <param name="fieldId">The field id.</param>
        /// <param name="year">Harvest year.</param>
        /// <returns>A list of Ferts.</returns>
        public static BatchableList<Fert> LoadFieldYear(int fieldId, int year)
        {
            var sparams = new DbParameterList();

            sparams.Add("@FieldId", DbType.Int32, fieldId);
            // Both conditions must hold; a year with no crop on this field gives an empty list.
            sparams.Add("@CroppingYear", DbType.Int32, year);

            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereFieldYear));
        }

        /// <summary>
        /// Loads a list of <see cref="Fert">Ferts</see>  in a field between dates.
        /// </summary>
        public static BatchableList<Fert> LoadFieldBetweenOrganic(int fieldId, DateTime from, DateTime to)
        {
            DbParameterList sparams = new DbParameterList();

            // From and To are both inclusive bounds in WhereFieldBetweenOrganic, so a To value at
            // midnight excludes anything later on that day.
            sparams.Add("@FieldId", DbType.Int32, fieldId);
            sparams.Add("@From", DbType.DateTime, from);
            sparams.Add("@To", DbType.DateTime, to);

            // Unlike LoadField, this filters on LandField.FieldId from the field join rather than
            // on the crop's fkFieldId.
            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereFieldBetweenOrganic));
        }

        /// <summary>
        /// Loads a list of <see cref="Fert">Ferts</see>  of a crop type in a year.
        /// </summary>
        public static BatchableList<Fert> LoadCropTypeYear(int cropType, int year)
        {
            DbParameterList sparams = new DbParameterList();

            // The crop type is bound twice, as @CropType and @PlanCrop, so whichever of those
            // names CropFactory's EqualsCropType fragment uses has a value.
            sparams.Add("@CroppingYear", DbType.Int32, year);
            sparams.Add("@CropType", DbType.Int32, cropType);
            sparams.Add("@PlanCrop", DbType.Int32, cropType);

            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereCropTypeYear));
        }

        /// <summary>
        /// Loads a list of <see cref="Fert">Ferts</see>  of a crop, ordered by operation date.
        /// </summary>
        public static BatchableList<Fert> LoadCropId(int cropId)
        {
            DbParameterList sparams = new DbParameterList();

            // Here the parameter is added without a value and the value is set on the returned
            // object; results come back ordered by operation date, earliest first.
            sparams.Add("@CropId", DbType.Int32).Value = cropId;

            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereCropId, factory.OrderByOperationDateAsc));
        }

        /// <summary>
        /// Loads a list of <see cref="Fert">Ferts</see>  that used a product.
        /// </summary>
        public static BatchableList<Fert> LoadProductId(int productId)
        {
            DbParameterList sparams = new DbParameterList();

            // The product is matched through StockProductUsage in an IN subquery rather than a
            // join, so a Fert appears once even if its operation has several usage rows for that
            // product.
            sparams.Add("@ProductId", DbType.Int32).Value = productId;

            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereProductId));
        }

        /// <summary>
        /// Loads a list of organic <see cref="Fert">Ferts</see>  of a crop type in a year.
        /// </summary>
        public static BatchableList<Fert> LoadOrganicCropTypeYear(int cropType, int year)
        {
            DbParameterList sparams = new DbParameterList();

            sparams.Add("@CroppingYear", DbType.Int32, year);
            sparams.Add("@CropType", DbType.Int32, cropType);
            // Parameters are the same as in LoadCropTypeYear; only the fertiliser-type group in
            // the Where fragment differs.
            sparams.Add("@PlanCrop", DbType.Int32, cropType);

            return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereCropTypeYearFertiliserGroup(FertiliserType.CsvOrganic)));
        }

	    /// <summary>
	    /// Loads a list of manufactured <see cref="Fert">Ferts</see>  of a crop type in a year.
	    /// </summary>
	    public static BatchableList<Fert> LoadManufacturedCropTypeYear(int cropType, int year)
	    {
		var sparams = new DbParameterList();

		sparams.Add("@CroppingYear", DbType.Int32, year);
		sparams.Add("@CropType", DbType.Int32, cropType);
		sparams.Add("@PlanCrop", DbType.Int32, cropType);

		// Same filter as LoadOrganicCropTypeYear, with the manufactured group in place of the
		// organic one.
		return factory.Load(sparams, CreateQuery(factory.SelectAll, factory.WhereCropTypeYearFertiliserGroup(FertiliserType.CsvManufactured)));
	    }

        /// <summary>
        /// Loads a count of plans in the cropping year
        /// </summary>
	    public static int CountPlansYear(int year)
	    {
	        var sparams = new DbParameterList();
	        sparams.Add("@CroppingYear", DbType.Int32, year);
	        sparams.Add("@OperationStatus", DbType.Int32, 1);
	        // SelectCount builds the same joins as SelectAll, so COUNT(1) with
	        // WhereOperationStatusYear counts exactly the rows LoadPlansYear returns for the same
	        // year.
	        return factory.LoadScalar<int>(sparams, CreateQuery(factory.SelectCount, factory.WhereOperationStatusYear), 0);
	    }

        #region Database details

        /// <summary>
        /// Union puts the key column first and drops duplicates, so fkOperationId, which
        /// DbModifyColumns also lists, appears once in the select list.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// These names must match LandFert columns declared in DbTableSetup; ConcurrencyId is
        /// declared there but not listed here, so it is neither selected nor written through this
        /// list.
        /// </summary>
        public override string[] DbModifyColumns
            => new[]
                {
                    "fkOperationId", "FertiliserType", "NitrogenContent", "PhosphateContent", "PotashContent",
                    "CalciumContent", "MagnesiumContent", "SulfurContent", "CropAvailableNitrogen", "ApplicationMethod",
                    "Incorporation", "IncorporationDelay", "GrowthStage", "Weather", "WindSpeed", "WindDirection",
                    "Temperature", "Rainfall", "UsedStock", "HasPlan", "PlanFertiliserType", "PlanDateApplied",
                    "PlanAreaApplied", "PlanQtyApplied", "PlanQtyAppliedUnit", "PlanRateApplied", "PlanProduct",
                    "PlanNitrogenContent", "PlanPhosphateContent", "PlanPotashContent", "PlanCalciumContent", "PlanMagnesiumContent", "PlanSulfurContent",
                    "PlanCropAvailableNitrogen", "PlanApplicationMethod", "PlanIncorporation", "PlanIncorporationDelay"
                };

        /// <summary>
        /// Ordered from LandFert outward: operation, then crop, then field, the same chain the
        /// joins in SelectAll follow.
        /// </summary>
        public override string[] DbTableHierarchy =>
            new[] { DbTableName, new OperationFactory().DbTableName, new CropFactory().DbTableName, new FieldFactory().DbTableName };

        public override string DbTableName => "LandFert";

        public override string DbKeyColumn => "fkOperationId";

        public override string SelectAll
        {
            get
            {
                // New factory instances are created on every read of this property, only to obtain
                // their table names, key columns and select columns.
                var @field = new FieldFactory();
                var crop = new CropFactory();
                var operation = new OperationFactory();

                var selects = new List<DataFactorySelectArgs>
                              {
                                  new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                                  new DataFactorySelectArgs(operation.DbTableName, operation.DbSelectColumns),
                                  new DataFactorySelectArgs(crop.DbTableName, crop.DbSelectColumns),
                                  new DataFactorySelectArgs(@field.DbTableName, @field.DbSelectColumns)
                              };

                // Each join links a table by a foreign-key column to that table's key: the
                // operation by fkOperationId, the crop by fkCropId and the field by fkFieldId, so
                // each Fert row carries its operation, crop and field columns.
                var joins = new List<DataFactoryJoinArgs>
                            {
                                new DataFactoryJoinArgs(operation.DbTableName, "fkOperationId", operation.DbKeyColumn),
                                new DataFactoryJoinArgs(crop.DbTableName, "fkCropId", crop.DbKeyColumn),
                                new DataFactoryJoinArgs(@field.DbTableName, "fkFieldId", @field.DbKeyColumn)
                            };

                return $@"SELECT {SelectStatement(selects)} FROM {FromStatement(DbTableName, joins)}";
            }
        }

        public override string SelectCount
        {
            get
            {
                var @field = new FieldFactory();
                var crop = new CropFactory();
                var operation = new OperationFactory();

                // The joins repeat those of SelectAll; without them the Where fragments that name
                // LandCrop or LandOperation columns would have nothing to refer to in a count
                // query.
                var joins = new List<DataFactoryJoinArgs>
                            {
                                new DataFactoryJoinArgs(operation.DbTableName, "fkOperationId", operation.DbKeyColumn),
                                new DataFactoryJoinArgs(crop.DbTableName, "fkCropId", crop.DbKeyColumn),
                                new DataFactoryJoinArgs(@field.DbTableName, "fkFieldId", @field.DbKeyColumn)
                            };

                return $@"SELECT COUNT(1) FROM {FromStatement(DbTableName, joins)}";
            }
        }

        public string WhereOperationStatus => "WHERE [LandOperation].[OperationStatus] = @OperationStatus";

        public string WhereOperationStatusYear =>
            "WHERE [LandCrop].[CroppingYear] = @CroppingYear AND [LandOperation].[OperationStatus] = @OperationStatus";

        public string WhereYear => "WHERE [LandCrop].[CroppingYear] = @CroppingYear";

        public string WhereField => "WHERE [LandCrop].[fkFieldId] = @FieldId";

        public string WhereFieldYear => "WHERE [LandCrop].[fkFieldId] = @FieldId AND [LandCrop].[CroppingYear] = @CroppingYear";

        /// <summary>
        /// A row matches the field and either branch: an action-status operation dated within the
        /// range whose recorded FertiliserType is organic, or a plan-status operation whose
        /// planDateApplied is within the range and whose PlanFertiliserType is organic. A planned
        /// entry is thus tested on its planned values and an actioned one on its recorded values.
        /// </summary>
        public string WhereFieldBetweenOrganic => $@"WHERE 
 [LandField].[FieldId] = @FieldId 
 AND 
 (
 ([LandOperation].[OperationStatus] IN ({PlanStatus.CsvUseAction}) AND [LandOperation].[OperationDate] >= @From AND [LandOperation].[OperationDate] <= @To AND [LandFert].[FertiliserType] IN ({FertiliserType.CsvOrganic}))
 OR
 ([LandOperation].[OperationStatus] IN ({PlanStatus.CsvUsePlan}) AND [LandFert].[planDateApplied] >= @From AND [LandFert].[planDateApplied] <= @To AND [LandFert].[PlanFertiliserType] IN ({FertiliserType.CsvOrganic}))
 )";

        public string WhereCropId => "WHERE [LandOperation].[fkCropId] = @CropId";

        /// <summary>
        /// Keeps operations whose id appears in StockProductUsage against the given product id.
        /// </summary>
        public string WhereProductId => @"WHERE [LandOperation].[OperationId] IN (SELECT [StockProductUsage].[fkOperationId] FROM [StockProductUsage] WHERE [StockProductUsage].[fkProductId] = @ProductId)";

        /// <summary>
        /// A new CropFactory is created on each read to get the EqualsCropType clause, which is
        /// appended after the year test.
        /// </summary>
        public string WhereCropTypeYear => $@"WHERE [LandCrop].[CroppingYear] = @CroppingYear AND {new CropFactory().EqualsCropType}";

        /// <summary>
        /// The group text is inserted verbatim into both IN lists, so callers pass a
        /// comma-separated list such as FertiliserType.CsvOrganic or CsvManufactured; action-status
        /// rows are tested on FertiliserType and plan-status rows on PlanFertiliserType.
        /// </summary>
        public string WhereCropTypeYearFertiliserGroup(string group) => $@"WHERE [LandCrop].[CroppingYear] = @CroppingYear AND {new CropFactory().EqualsCropType} AND 
 (
 ([LandOperation].[OperationStatus] IN ({PlanStatus.CsvUseAction}) AND [LandFert].[FertiliserType] IN ({group}))
 OR
 ([LandOperation].[OperationStatus] IN ({PlanStatus.CsvUsePlan}) AND [LandFert].[PlanFertiliserType] IN ({group}))
 )";

        /// <summary>
        /// Appended after WhereCropId in LoadCropId as a third fragment to CreateQuery.
        /// </summary>
        public string OrderByOperationDateAsc => "ORDER BY [LandOperation].[OperationDate] ASC";

        #endregion

        #region DataSource

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Declares LandFert with its first set of columns; IncorporationDelay and
            // PlanIncorporationDelay default to -1, while the decimal contents and amounts default
            // to 0 with 24 digits and 6 decimals.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
                                                  {
                                                      PhsDbColumn.CreateInt32("fkOperationId", true),
                                                      PhsDbColumn.CreateInt32("FertiliserType", 0),
                                                      PhsDbColumn.CreateDecimal("NitrogenContent", 24, 6, 0m),
                                                      PhsDbColumn.CreateDecimal("CropAvailableNitrogen", 24, 6, 0m),
                                                      PhsDbColumn.CreateString("ApplicationMethod", 50, ""),
                                                      PhsDbColumn.CreateInt32("Incorporation", 0),
                                                      PhsDbColumn.CreateInt32("IncorporationDelay", -1),
                                                      PhsDbColumn.CreateString("GrowthStage", 10, ""),
                                                      PhsDbColumn.CreateString("Weather", 20, ""),
                                                      PhsDbColumn.CreateInt32("WindSpeed"),
                                                      PhsDbColumn.CreateInt32("WindDirection", 1),
                                                      PhsDbColumn.CreateInt32("Temperature"),
                                                      PhsDbColumn.CreateInt32("Rainfall"),
                                                      PhsDbColumn.CreateBoolean("UsedStock", false),
                                                      PhsDbColumn.CreateInt32("PlanFertiliserType", 0),
                                                      PhsDbColumn.CreateDateTime("PlanDateApplied"),
                                                      PhsDbColumn.CreateDecimal("PlanAreaApplied", 24, 6, 0m),
                                                      PhsDbColumn.CreateDecimal("PlanQtyApplied", 24, 6, 0m),
                                                      PhsDbColumn.CreateInt32("PlanQtyAppliedUnit", 0),
                                                      PhsDbColumn.CreateDecimal("PlanRateApplied", 24, 6, 0m),
                                                      PhsDbColumn.CreateString("PlanProduct", 50, ""),
                                                      PhsDbColumn.CreateDecimal("PlanNitrogenContent", 24, 6, 0m),
                                                      PhsDbColumn.CreateDecimal("PlanCropAvailableNitrogen", 24, 6, 0m),
                                                      PhsDbColumn.CreateString("PlanApplicationMethod", 50, ""),
                                                      PhsDbColumn.CreateInt32("PlanIncorporation", 0),
                                                      PhsDbColumn.CreateInt32("PlanIncorporationDelay", -1)
                                                  });

            // HasPlan, the phosphate to sulfur contents and their plan counterparts are added
            // after the table declaration; they are in DbModifyColumns, so SelectAll needs them to
            // exist. ConcurrencyId is added the same way but is in neither column list.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("HasPlan", false));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PhosphateContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PotashContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("CalciumContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("MagnesiumContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("SulfurContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PlanPhosphateContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PlanPotashContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PlanCalciumContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PlanMagnesiumContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PlanSulfurContent", 24, 6, 0m));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Links LandFert.fkOperationId to LandOperation.OperationId.
            builder.AddForeignKey("LandFert_LandOperation_FK", "LandOperation", "OperationId", "LandFert", "fkOperationId");
        }

        #endregion
    }
}
