/*
 * Loads, saves and deletes Ebv records in the CattleEbv table through the DataFactory base class.
 * The static loaders combine SelectAll, which joins CattleEbv to the animal table and the
 * animal-extra table, with one of the WHERE clauses below. A lazily created instance per thread
 * serves these static calls. The column lists decide what is read and written, and must stay in
 * step with Ebv.Parameters and Ebv.DataReader. DbTableSetup and DbRelationshipSetup describe the
 * table, its foreign key to CattleAnimal and its index on fkAnimalId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Cattle;
using RalveLia.Data.Db;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Factory to Load, Save and Delete data
    /// </summary>
    public class EbvFactory : DataFactory<Ebv>
    {
        #region Public Static Functions
        public static Ebv LoadAnimal(Int32 animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);

            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Loads every record through the base class, without this file's joined query.
        /// </summary>
        public static BatchableList<Ebv> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Passes no parameters, because WhereOnFarm writes its values straight into the SQL text.
        /// </summary>
        public static BatchableList<Ebv> LoadOnFarm()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereOnFarm));
        }

        /// <summary>
        /// Removes every Ebv row for one animal on the connection the caller supplies, not on
        /// DatabaseConnection, so it can run within the caller's own connection work. If no rows
        /// match, nothing happens; the affected-row count is ignored.
        /// </summary>
        public static void DeleteEbv(PhsConnection connection, Int32 animalId)
        {
            using (DbCommand cmd = connection.CreateCommand())
            {
                // The delete text comes from PhsDbQuery for the connection's type, with a fixed
                // WHERE on fkAnimalId appended.
                cmd.CommandText = PhsDbQuery.DeleteStatement(connection.ConnectionType, factory.DbTableName) + " WHERE [fkAnimalId] = @fkAnimalId";
                cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = animalId;
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Private Static Variables & Properties
        /// <summary>
        /// A field initializer on a ThreadStatic field runs only for the first thread, so the
        /// getter below creates each thread's instance when it is first used.
        /// </summary>
        [ThreadStatic]
        private static EbvFactory _factory;
        private static EbvFactory factory
        {
            get
            {
                if (_factory == null)
                    _factory = new EbvFactory();
                return _factory;
            }
        }
        #endregion

        #region Constructor
        public EbvFactory() { }
        #endregion

        #region Overriden Properties
        /// <summary>
        /// Every instance uses the farm database connection.
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }
        /// <summary>
        /// The key column is put first, then the modify columns. Union drops duplicates, so EbvId,
        /// which appears in both lists, occurs once: the result is 24 names, starting EbvId,
        /// fkAnimalId, EbvSource.
        /// </summary>
        public override String[] DbSelectColumns
        {
            get
            {
                return (new String[] { DbKeyColumn })
                    .Union(DbModifyColumns)
                    .ToArray();
            }
        }
        /// <summary>
        /// Adding a column means changing this list, Ebv.Parameters, Ebv.DataReader and
        /// DbTableSetup together.
        /// </summary>
        public override String[] DbModifyColumns
        {
            get
            {
                return new String[] 
                {
                    "fkAnimalId",
                    "EbvId",
                    "EbvSource",
                    "SignetId",
                    "BirthWeightEbv",
                    "CalvingEaseEbv",
                    "MaternalCalvingEase",
                    "GestationLength",
                    "CalvingValue",
                    "DayGrowth200",
                    "DayGrowth400",
                    "MuscleDepth",
                    "FatDepth",
                    "BeefValue",
                    "DayMilk200",
                    "AgeFirstCalving",
                    "LifeSpan",
                    "CalvingInterval",
                    "MaternalValue",
                    "MaternalProductionValue",
                    "MatureCowWeight",
                    "BodyConditionScore",
                    "NetFeedEfficiency",
                    "InbreedingCoefficient"
                };
            }
        }
        /// <summary>
        /// This table first, then the animal table it extends.
        /// </summary>
        public override String[] DbTableHierarchy
        {
            get
            {
                return new String[] { DbTableName, new AnimalFactory().DbTableName };
            }
        }
        public override String DbTableName
        {
            get { return "CattleEbv"; }
        }
        public override String DbKeyColumn
        {
            get { return "EbvId"; }
        }
        /// <summary>
        /// Builds the query fresh on each read. It selects the Ebv, animal and animal-extra columns
        /// so that Ebv.DataReader can fill both the animal and the record from one row.
        /// </summary>
        public override String SelectAll
        {
            get
            {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();

                List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns)
                };
                // CattleEbv.fkAnimalId is joined to the animal key, and the animal-extra table is
                // joined on AnimalId. WhereOnFarm refers to the [CattleAnimalExtra] table, so it
                // depends on this second join.
                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>
                    {
                        new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                        new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
                    };
                return "SELECT " + SelectStatement(selectArgs) + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Qualifies fkAnimalId with the table name, because the joined tables also carry animal
        /// key columns.
        /// </summary>
        public String WhereAnimal
        {
            get { return "WHERE [" + DbTableName + "].[fkAnimalId] = @fkAnimalId"; }
        }
        /// <summary>
        /// Inserts the list text from AnimalFactory.OnFarmList directly into the clause.
        /// </summary>
        public String WhereOnFarm
        {
            get
            {
                return "WHERE [CattleAnimalExtra].[OnFarm] IN " + AnimalFactory.OnFarmList(true);
            }
        }
        #endregion

        #region Table Setups
        /// <summary>
        /// Defines CattleEbv with integer keys, EbvSource defaulting to 1, and the decimal traits
        /// at precision 24, scale 6, defaulting to 0. SignetId and ConcurrencyId are added
        /// afterwards as separate string columns with empty defaults.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            //Main
            builder.AddTable
                (
                factory.DbTableName,
                new List<PhsDbColumn>
                    {
                        PhsDbColumn.CreateInt32  ("fkAnimalId"),
                        PhsDbColumn.CreateInt32  ("EbvId"),
                        PhsDbColumn.CreateInt32  ("EbvSource",           1),
                        PhsDbColumn.CreateDecimal("BirthWeightEbv",      24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("CalvingEaseEbv",      24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("MaternalCalvingEase", 24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("GestationLength",     24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("CalvingValue",        24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("DayGrowth200",        24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("DayGrowth400",        24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("MuscleDepth",         24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("FatDepth",            24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("BeefValue",           24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("DayMilk200",          24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("AgeFirstCalving",     24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("LifeSpan",            24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("CalvingInterval",     24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("MaternalValue",       24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("MaternalProductionValue", 24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("MatureCowWeight",     24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("BodyConditionScore",  24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("NetFeedEfficiency",   24, 6, 0.0m),
                        PhsDbColumn.CreateDecimal("InbreedingCoefficient", 24, 6, 0.0m),
                    }
                );
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString ("SignetId", 255, ""));
            // ConcurrencyId is not in DbModifyColumns, so this factory does not bind it as a
            // command parameter.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString ("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Links CattleEbv.fkAnimalId to CattleAnimal.AnimalId and indexes fkAnimalId, which the
        /// animal lookups and DeleteEbv filter on.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("CattleEbv_CattleAnimal_FK", "CattleAnimal", "AnimalId", "CattleEbv", "fkAnimalId");
            builder.AddIndex("CattleEbv_fkAnimalId_Index", "CattleEbv", "fkAnimalId");
        }
        #endregion
    }
}
