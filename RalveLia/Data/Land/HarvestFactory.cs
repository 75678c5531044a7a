using System.Collections.Generic;
using System.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// static Factory class to Load and Save Harvest objects
    /// </summary>
    public class HarvestFactory : DataFactory<Harvest>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own lazily created factory instance.
        /// </summary>
        [System.ThreadStatic]
        private static HarvestFactory _factory;
        private static HarvestFactory factory
        {
            get
            {
                if (_factory == null)
                    _factory = new HarvestFactory();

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
        /// <param name="operationId">Id of the object to load</param>
        /// <returns></returns>
        public static Harvest Load(int operationId)
        {
            return factory.LoadItem(operationId);
        }

        /// <summary>
        /// Load all objects of the given type
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Harvest> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load all Harvest operations for the given Crop
        /// </summary>
        /// <param name="cropId"></param>
        /// <returns></returns>
        public static BatchableList<Harvest> LoadCropId(int cropId)
        {
            DbParameterList parameters = new DbParameterList();
            // @CropId is filtered against LandOperation.fkCropId, not against any column in the
            // harvest table itself.
            parameters.Add("@CropId", DbType.Int32).Value = cropId;
            // Results come back in ascending operation date order.
            return factory.Load(parameters, DataFactory<Harvest>.CreateQuery(factory.SelectAll, factory.WhereCropId, factory.OrderByOperationDateAsc));
        }
        #endregion

        #region Abstract Properties

        /// <summary>
        /// Columns to select
        /// </summary>
        public override string[] DbSelectColumns
        {
            // The key column fkOperationId is the first modify column, so selecting the modify
            // columns also returns the key.
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// Columns to insert and update
        /// </summary>
        public override string[] DbModifyColumns
        {
            // The order has to match the parameters bound in Harvest.Parameters.
            get { return new string[] { "fkOperationId", "WetWeight", "WetWeightUnit", "WetWeightType", "DryWeight", "DryWeightUnit", "DryWeightType", "SaleDate", "SalePrice", "SalePriceUnit", "SalePurchaser" }; }
        }

        /// <summary>
        /// Table Hierarchy (Parents first)
        /// </summary>
        public override string[] DbTableHierarchy
        {
            // Parents first: the operation, then the crop it belongs to, then that crop's field.
            get { return new string[] { DbTableName, new OperationFactory().DbTableName, new CropFactory().DbTableName, new FieldFactory().DbTableName }; }
        }

        /// <summary>
        /// Table name from database
        /// </summary>
        public override string DbTableName { get { return "LandHarvest"; } }

        /// <summary>
        /// Primary Key Column Name
        /// </summary>
        public override string DbKeyColumn { get { return "fkOperationId"; } }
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
                CropFactory cropFactory = new CropFactory();
                OperationFactory opFactory = new OperationFactory();
                List<DataFactorySelectArgs> selectColumns = new List<DataFactorySelectArgs>();
                selectColumns.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                selectColumns.Add(new DataFactorySelectArgs(opFactory.DbTableName, opFactory.DbSelectColumns));
                selectColumns.Add(new DataFactorySelectArgs(cropFactory.DbTableName, cropFactory.DbSelectColumns));
                selectColumns.Add(new DataFactorySelectArgs(fieldFactory.DbTableName, fieldFactory.DbSelectColumns));

                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();
                // The joins chain in order: the harvest row joins its operation, the
                // operation's fkCropId joins the crop, and the crop's fkFieldId joins the field.
                // Each join depends on the table joined before it.
                joins.Add(new DataFactoryJoinArgs(opFactory.DbTableName, "fkOperationId", opFactory.DbKeyColumn));
                joins.Add(new DataFactoryJoinArgs(cropFactory.DbTableName, "fkCropId", cropFactory.DbKeyColumn));
                joins.Add(new DataFactoryJoinArgs(fieldFactory.DbTableName, "fkFieldId", fieldFactory.DbKeyColumn));

                return $"SELECT {SelectStatement(selectColumns)} FROM {FromStatement(DbTableName, joins)}";
            }
        }
        #endregion

        #region Where Queries
        /// <summary>
        /// Where Crop Id statement
        /// </summary>
        public string WhereCropId
        {
            // Table names here are written literally rather than taken from the factories, so they
            // must be kept in step with OperationFactory's table name.
            get { return "WHERE [LandOperation].[fkCropId] = @CropId"; }
        }

        /// <summary>
        /// Order by Operation Date statement
        /// </summary>
        public string OrderByOperationDateAsc
        {
            get { return "ORDER BY [LandOperation].[OperationDate] ASC"; }
        }
        #endregion

        #region Table Setup

        /// <summary>
        /// Create the Table in the database
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // The key column doubles as the link to LandOperation, so each operation has at most
            // one harvest row.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkOperationId", true),
                PhsDbColumn.CreateDecimal("WetWeight"),
                PhsDbColumn.CreateInt32("WetWeightUnit"),
                PhsDbColumn.CreateInt32("WetWeightType"),
                PhsDbColumn.CreateDecimal("DryWeight"),
                PhsDbColumn.CreateInt32("DryWeightUnit"),
                PhsDbColumn.CreateInt32("DryWeightType"),
                PhsDbColumn.CreateDateTime("SaleDate"),
                PhsDbColumn.CreateDecimal("SalePrice"),
                PhsDbColumn.CreateInt32("SalePriceUnit"),
                PhsDbColumn.CreateInt32("SalePurchaser", -1),
            });

            // concurrency column
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }

        /// <summary>
        /// Create Database relationships for this type
        /// </summary>
        /// <param name="builder"></param>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // This foreign key requires a matching LandOperation row to exist, which is why
            // DbInsert writes the base operation first.
            builder.AddForeignKey($"{factory.DbTableName}_LandOperation_FK", "LandOperation", "OperationId", factory.DbTableName, "fkOperationId");
        }
        #endregion
    }
}
