using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land.Enums;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// static Factory class to Load and Save Crop objects
    /// </summary>
    public class CropFactory : DataFactory<Crop>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own lazily created factory, so the static Load
        /// methods never share one instance across threads. The null check runs per thread, so each
        /// new thread builds its own copy on first use.
        /// </summary>
        [System.ThreadStatic]
        private static CropFactory _factory;
        private static CropFactory factory
        {
            get
            {
                if (_factory == null)
                    _factory = new CropFactory();

                return _factory;
            }
        }

        /// <summary>
        /// Connection Instance
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return Connection.DbConnection; }
        }

        #region Static Methods

        /// <summary>
        /// Load the type with the given id
        /// </summary>
        /// <param name="identifier">Id of the object to load</param>
        /// <returns></returns>
        public static Crop Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Load all objects of the given type
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load all the active crops
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadActive()
        {
            DbParameterList parameters = new DbParameterList();
            // No parameters are needed here: the Completed cutoff is written into the SQL text as
            // a literal by WhereActive.
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereActive));
        }

        /// <summary>
        /// Load all the crops for the given year
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadYear(int year)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CroppingYear", DbType.Int32, year);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereYear));
        }

        /// <summary>
        /// Load all the crops for the given field
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadField(int fieldId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FieldId", DbType.Int32, fieldId);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereField));
        }

        /// <summary>
        /// Load all the crops by field for the given year
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadFieldYear(int fieldId, int year)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FieldId", DbType.Int32, fieldId);
            parameters.Add("@CroppingYear", DbType.Int32, year);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereFieldYear));
        }

        /// <summary>
        /// Load all the active crops for the given field
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadFieldActive(int fieldId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FieldId", DbType.Int32, fieldId);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereFieldActive));
        }

        /// <summary>
        /// Load crops matching crop status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static BatchableList<Crop> LoadCropStatus(int status)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CropStatus", DbType.Int32, status);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WherePlanStatus));
        }

        /// <summary>
        /// Load crops matching crop status for the year
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Crop> LoadCropStatusYear(int year, int status)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CroppingYear", DbType.Int32, year);
            parameters.Add("@CropStatus", DbType.Int32, status);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WherePlanStatusYear));
        }

        /// <summary>
        /// Load all the crops for the crop type and year
        /// </summary>
        /// <param name="cropType"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public static BatchableList<Crop> LoadCropTypeYear(int cropType, int year)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CroppingYear", DbType.Int32, year);
            parameters.Add("@CropType", DbType.Int32, cropType);
            // The same crop type value is bound twice because EqualsCropType matches it against
            // CropType for actioned crops and against PlanCrop for planned ones, each under its
            // own parameter name.
            parameters.Add("@PlanCrop", DbType.Int32, cropType);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereCropTypeYear));
        }

        /// <summary>
        /// Load all the active crops for the crop type
        /// </summary>
        /// <param name="cropType"></param>
        /// <returns></returns>
        public static BatchableList<Crop> LoadCropTypeActive(int cropType)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CropType", DbType.Int32, cropType);
            // Both names must be present even though they carry the same value; leaving out either
            // leaves EqualsCropType with an unbound parameter.
            parameters.Add("@PlanCrop", DbType.Int32, cropType);
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereCropTypeActive));
        }

        /// <summary>
        /// Load active crops by find string
        /// </summary>
        /// <param name="strFind"></param>
        /// <returns></returns>
        public static BatchableList<Crop> LoadFindActive(string strFind)
        {
            DbParameterList parameters = new DbParameterList();
            // Unlike WhereActive, this query takes the Completed cutoff as a parameter instead of
            // a literal, so @Complete must always be supplied.
            parameters.Add("@Complete", DbType.Int32, (int)PlanStatus.Completed);
            // Wrapping in % turns the text into a contains match. For example "oak" becomes
            // "%oak%" and matches "Big Oak Meadow" where the collation ignores case. An empty find
            // string gives "%", which matches every non-null value, so all active crops on fields
            // with a name, grid reference or number are returned. Any % or _ inside the find
            // string still acts as a wildcard.
            parameters.Add("@FieldName", DbType.String, "%" + strFind + "%");
            parameters.Add("@OsGridReference", DbType.String, "%" + strFind + "%");
            parameters.Add("@NgFieldNumber", DbType.String, "%" + strFind + "%");
            return factory.Load(parameters, DataFactory<Crop>.CreateQuery(factory.SelectAll, factory.WhereFindActive));
        }

        /// <summary>
        /// Return the number of crops for the year
        /// </summary>
        /// <returns></returns>
        public static int CountYear(int year)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CroppingYear", DbType.Int32, year);
            // The trailing 0 is passed with the count query, so zero is what callers should expect
            // when no crops match the year.
            return factory.LoadScalar(parameters, DataFactory<Crop>.CreateQuery(factory.SelectCount, factory.WhereYear), 0);
        }

        /// <summary>
        /// Return the number of crops with the given status for the year
        /// </summary>
        /// <returns></returns>
        public static int CountCropStatusYear(int year, int status)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CroppingYear", DbType.Int32, year);
            parameters.Add("@CropStatus", DbType.Int32, status);
            return factory.LoadScalar(parameters, DataFactory<Crop>.CreateQuery(factory.SelectCount, factory.WherePlanStatusYear), 0);
        }
        #endregion

        #region Abstract Properties

        /// <summary>
        /// Columns to select
        /// </summary>
        public override string[] DbSelectColumns
        {
            get
            {
                // The key comes first, followed by the modify columns in their listed order. Union
                // also drops duplicates, so a modify column named CropId would appear only once.
                return (from col in new string[] {DbKeyColumn}.Union(DbModifyColumns) select col).ToArray();
            }
        }

        /// <summary>
        /// Columns to insert and update
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                // The numbered tags record each column's position in this list. Insert, update and
                // select all follow this order, so add new columns at the end and keep the tags in
                // step.
                return new string[]
               {
                   /*00fkFieldId*/"fkFieldId",
                   /*01CropType*/"CropType",
                   /*02CropVariety*/"CropVariety",
                   /*03CropArea*/"CropArea",
                   /*04CroppingYear*/"CroppingYear",
                   /*05GrassManagement*/"GrassManagement",
                   /*06FinalYield*/"FinalYield",
                   /*07CropStatus*/"CropStatus",
                   /*08CropNotes*/"CropNotes",
                   /*09CropNvz*/"CropNvz",
                   /*10PreviousCrop*/"PreviousCrop",
                   /*11PlanSns*/"PlanSns",
                   /*12PlanSnsMethod*/"PlanSnsMethod",
                   /*13PlanNitrogenRequirement*/"PlanNitrogenRequirement",
                   /*14CropDate*/"CropDate",
                   /*15ExpectedYield*/"ExpectedYield",
                   /*16MillingWheat*/"MillingWheat",
                   /*17PaperSludge*/"PaperSludge",
                   /*18GrassCuts*/"GrassCuts",
                   /*19NoFertiliser*/"NoFertiliser",
                   /*20ActionNitrogenRequirement*/"ActionNitrogenRequirement",
                   /*21PlanCrop*/"PlanCrop",
                   /*22PlanVariety*/"PlanVariety",
                   /*23PlanArea*/"PlanArea",
                   /*24PlanDate*/"PlanDate",
                   /*25PlanExpectedYield*/"PlanExpectedYield",
                   /*26PlanMillingWheat*/"PlanMillingWheat",
                   /*27PlanPaperSludge*/"PlanPaperSludge",
                   /*28PlanGrassCuts*/"PlanGrassCuts",
                   /*29PlanNoFertiliser*/"PlanNoFertiliser"
               };
            }
        }

        /// <summary>
        /// Table Hierarchy (Parents first)
        /// </summary>
        public override string[] DbTableHierarchy
        {
            // Parents come first after this table, so the field table follows the crop table. The
            // hierarchy matches the single join used in SelectAll and SelectCount.
            get { return new string[] {DbTableName, new FieldFactory().DbTableName}; }
        }

        /// <summary>
        /// Table name from database
        /// </summary>
        public override string DbTableName { get { return "LandCrop"; } }

        /// <summary>
        /// Primary Key Column Name
        /// </summary>
        public override string DbKeyColumn { get { return "CropId"; } }
        #endregion

        #region Select Queries

        /// <summary>
        /// Select all data from the table
        /// </summary>
        public override string SelectAll
        {
            get
            {
                FieldFactory fieldFactory = new FieldFactory();
                List<DataFactorySelectArgs> selectColumns = new List<DataFactorySelectArgs>();
                // Field columns are selected alongside the crop columns, so every loaded crop row
                // also carries its field's data.
                selectColumns.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                selectColumns.Add(new DataFactorySelectArgs(fieldFactory.DbTableName, fieldFactory.DbSelectColumns));

                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();
                // The join runs from LandCrop.fkFieldId to the field key. The Where statements
                // rely on the field table being in scope; WhereFindActive filters on its name,
                // grid reference and number columns.
                joins.Add(new DataFactoryJoinArgs(fieldFactory.DbTableName, $"fkFieldId", fieldFactory.DbKeyColumn));

                return $"SELECT {SelectStatement(selectColumns)} FROM {FromStatement(DbTableName, joins)}";
            }
        }

        /// <summary>
        /// Count the rows in the table
        /// </summary>
        public override string SelectCount
        {
            get
            {
                FieldFactory fieldFactory = new FieldFactory();
                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();
                joins.Add(new DataFactoryJoinArgs(fieldFactory.DbTableName, $"fkFieldId", fieldFactory.DbKeyColumn));
                // SelectCount uses the same join as SelectAll, so counts and loads see the same
                // rows for the same Where clause.
                return $"SELECT COUNT(1) FROM {FromStatement(DbTableName, joins)}";
            }
        }
        #endregion

        #region Where Queries
        /// <summary>
        /// Where Active statement
        /// </summary>
        public string WhereActive
        {
            // Active means any status whose value is below Completed, so this filter depends on
            // the enum placing every unfinished status before Completed.
            get { return $"WHERE [{DbTableName}].[CropStatus] < {(int)PlanStatus.Completed}"; }
        }

        /// <summary>
        /// Where Year statement
        /// </summary>
        public string WhereYear
        {
            get { return $"WHERE [{DbTableName}].[CroppingYear] = @CroppingYear"; }
        }

        /// <summary>
        /// Where Field statement
        /// </summary>
        public string WhereField
        {
            get { return $"WHERE [{DbTableName}].[fkFieldId] = @FieldId"; }
        }

        /// <summary>
        /// Where Field Year statement
        /// </summary>
        public string WhereFieldYear
        {
            get { return $"WHERE [{DbTableName}].[fkFieldId] = @FieldId AND [{DbTableName}].[CroppingYear] = @CroppingYear"; }
        }

        /// <summary>
        /// Where Field Active statement
        /// </summary>
        public string WhereFieldActive
        {
            get { return $"WHERE [{DbTableName}].[fkFieldId] = @FieldId AND [{DbTableName}].[CropStatus] < {(int)PlanStatus.Completed}"; }
        }

        /// <summary>
        /// Where Plan Status statement
        /// </summary>
        public string WherePlanStatus
        {
            get { return $"WHERE [{DbTableName}].[CropStatus] = @CropStatus"; }
        }

        /// <summary>
        /// Where Year and Plan Status statement
        /// </summary>
        public string WherePlanStatusYear
        {
            get { return $"WHERE [{DbTableName}].[CroppingYear] = @CroppingYear AND [{DbTableName}].[CropStatus] = @CropStatus"; }
        }

        /// <summary>
        /// Where Find statement
        /// </summary>
        public string WhereFindActive
        {
            get
            {
                // This uses the shared static factory's table name while the other Where
                // statements use their own. Both resolve to "LandCrop".
                return $"WHERE [{factory.DbTableName}].[CropStatus] < " +
                    $"@Complete " +
                    $"AND ([{new FieldFactory().DbTableName}].[FieldName] LIKE @FieldName " +
                    $"OR [{new FieldFactory().DbTableName}].[OsGridReference] LIKE @OsGridReference " +
                    $"OR [{new FieldFactory().DbTableName}].[NgFieldNumber] LIKE @NgFieldNumber)";
            }
        }

        /// <summary>
        /// Where CropType and Year Action statement
        /// </summary>
        public string WhereCropTypeYear
        {
            get { return $"WHERE [{DbTableName}].[CroppingYear] = @CroppingYear AND {EqualsCropType}"; }
        }

        /// <summary>
        /// Where CropType and Active statement
        /// </summary>
        public string WhereCropTypeActive
        {
            get { return $"WHERE [{DbTableName}].[CropStatus] < {(int)PlanStatus.Completed} AND {EqualsCropType}"; }
        }
        #endregion

        #region Equals Queries
        /// <summary>
        /// Where CropType Action statement
        /// </summary>
        public string EqualsCropType
        {
            get
            {
                // A crop matches on CropType only while its status is in the action set, and on
                // PlanCrop only while its status is in the plan set. This means a planned crop is
                // found by its planned type and an actioned crop by its actual type. The outer
                // brackets keep the OR from escaping the surrounding AND.
                return $"(([{DbTableName}].[CropType] = @CropType" +
                           $" AND [{DbTableName}].[CropStatus] IN ({PlanStatus.CsvUseAction}))" +
                    $" OR ([{DbTableName}].[PlanCrop] = @PlanCrop" +
                           $" AND [{DbTableName}].[CropStatus] IN ({PlanStatus.CsvUsePlan})))";
            }
        }
        #endregion

        #region Table Setup

        /// <summary>
        /// Create the Table in the database
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // AddTable lists the original columns. Columns added later go through AddColumn below,
            // so existing databases are upgraded as well as new ones created. The -1 defaults mark
            // an unset field, crop or year, and -111 marks an unset crop type.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {
                PhsDbColumn.CreateAutoIncrement("CropId", true),
                PhsDbColumn.CreateInt32("fkFieldId", -1),
                PhsDbColumn.CreateInt32("CropType", -111),
                PhsDbColumn.CreateString("CropVariety", 50, string.Empty),
                PhsDbColumn.CreateDecimal("CropArea", 24, 6, decimal.Zero),
                PhsDbColumn.CreateInt32("CroppingYear", -1),
                PhsDbColumn.CreateInt32("GrassManagement", 0),
                PhsDbColumn.CreateDecimal("FinalYield", 24,6, decimal.Zero),
                PhsDbColumn.CreateInt32("CropStatus", (int)PlanStatus.Current),
                PhsDbColumn.CreateText("CropNotes", string.Empty),
                PhsDbColumn.CreateBoolean("CropNvz", false),
                PhsDbColumn.CreateInt32("PreviousCrop", -1),
                PhsDbColumn.CreateDateTime("CropDate"),
                PhsDbColumn.CreateDecimal("ExpectedYield", 24, 6, decimal.Zero),
                PhsDbColumn.CreateBoolean("MillingWheat", false),
                PhsDbColumn.CreateBoolean("PaperSludge", false),
                PhsDbColumn.CreateInt32("GrassCuts"),
                PhsDbColumn.CreateBoolean("NoFertiliser", false),
                PhsDbColumn.CreateInt32("PlanCrop", -1),
                PhsDbColumn.CreateString("PlanVariety", 50, string.Empty),
                PhsDbColumn.CreateDecimal("PlanArea", 24,6, decimal.Zero),
                PhsDbColumn.CreateDateTime("PlanDate"),
                PhsDbColumn.CreateDecimal("PlanSns", 24,6, decimal.Zero),
                PhsDbColumn.CreateString("PlanSnsMethod", 50, string.Empty),
                PhsDbColumn.CreateDecimal("PlanNitrogenRequirement", 24,6, decimal.Zero),
                PhsDbColumn.CreateDecimal("PlanExpectedYield", 24, 6, decimal.Zero),
                PhsDbColumn.CreateBoolean("PlanMillingWheat", false),
                PhsDbColumn.CreateBoolean("PlanPaperSludge", false),
                PhsDbColumn.CreateInt32("PlanGrassCuts"),
                PhsDbColumn.CreateBoolean("PlanNoFertiliser", false)
            });

            // create any new columns
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("ActionNitrogenRequirement", 24, 6, decimal.Zero));

            // concurrency column
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));

            // remove old columns
            builder.DropColumn(factory.DbTableName, "Sns");
            // These drops retire the older non-plan columns that have since moved to PlanSns,
            // PlanSnsMethod and the Plan/Action nitrogen requirements. Any code still reading the
            // old names would fail once these drops run.
            builder.DropColumn(factory.DbTableName, "SnsMethod");
            builder.DropColumn(factory.DbTableName, "NitrogenRequirement");
            builder.DropColumn(factory.DbTableName, "FinalYieldUnit");
        }

        /// <summary>
        /// Create Database relationships for this type
        /// </summary>
        /// <param name="builder"></param>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // The foreign key ties each crop to LandField.FieldId, so a crop's fkFieldId must
            // reference an existing field. The -1 default only stays valid where the key is not
            // enforced against it.
            builder.AddForeignKey($"{factory.DbTableName}_LandField_FK", "LandField", "FieldId", factory.DbTableName, "fkFieldId");
            // This indexes fkFieldId, which backs the field filters and the join to the field
            // table.
            builder.AddIndex($"{factory.DbTableName}_fkFieldId_Index", factory.DbTableName, "fkFieldId");
        }
        #endregion
    }
}
