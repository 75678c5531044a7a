/*
 * Builds and runs queries for ABRI application rows. Each row is joined to its animal through
 * fkAnimalId, and that animal's extra data is joined through AnimalId. Static helpers load or
 * count rows by society and status, or load them by animal. Each helper pairs a shared SELECT or
 * COUNT with one of the WHERE strings, and its parameter names must match that string.
 * DbTableSetup and DbRelationshipSetup declare the table, its later columns and its foreign key to
 * CattleAnimal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;


using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Abri.Enums;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Abri
{
	//AUTO-GENERATED CODE - DO NOT MODIFY!!
	public class AbriApplicationFactory : DataFactory<AbriApplication>
	{
        #region Factory

        /// <summary>
        /// With ThreadStatic, each thread holds its own instance. A field initializer would run
        /// only once, so the getter below creates the instance lazily, once per thread.
        /// </summary>
        [ThreadStatic]
        private static AbriApplicationFactory _factory;
        private static AbriApplicationFactory factory
        {
            get
            {
                if (_factory == null) { _factory = new AbriApplicationFactory(); }
                return _factory;
            }
        }

        #endregion

        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        /// <summary>
        /// Looks up one row by the factory's key column, AbriId.
        /// </summary>
        public static AbriApplication Load(int indentifier)
        {
            return factory.LoadItem(indentifier);
        }

        public static BatchableList<AbriApplication> LoadAll()
        {
            return factory.LoadAllItems();
        }

        #region Custom Methods

        /// <summary>
        /// Both filters apply at once. Society 1 with status 200 (Sent) gives WHERE Society = 1 AND
        /// ApplicationStatus = 200 on the application table.
        /// </summary>
        public static BatchableList<AbriApplication> LoadApplicationStatus(int society, int applicationStatus)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@Society", DbType.Int32, society);
            param.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
            return factory.Load(param, DataFactory<AbriApplication>.CreateQuery(factory.SelectAll, factory.WhereApplicationStatus));
        }

        /// <summary>
        /// Returns a list because the WHERE clause on fkAnimalId allows several applications for
        /// one animal.
        /// </summary>
        public static BatchableList<AbriApplication> LoadAnimal(int animalId)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(param, DataFactory<AbriApplication>.CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        public static int CountApplicationStatus(int society, int applicationStatus)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@Society", DbType.Int32, society);
            param.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
            // Runs COUNT(1) over the same joins with the same filter. The final 0 is passed to
            // LoadScalar as the default value.
            return factory.LoadScalar<int>(param, DataFactory<AbriApplication>.CreateQuery(factory.SelectCount, factory.WhereApplicationStatus), 0);
        }

        public static int CountApplicationStatusType(int society, int applicationStatus, int registrationType)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@Society", DbType.Int32, society);
            param.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
            param.Add("@RegistrationType", DbType.Int32, registrationType);
            return factory.LoadScalar<int>(param, DataFactory<AbriApplication>.CreateQuery(factory.SelectCount, factory.WhereApplicationStatusType), 0);
        }

        #endregion

        /// <summary>
        /// The key column comes first, then the editable columns. Union drops any duplicate name.
        /// </summary>
        public override String[] DbSelectColumns { get { return new String[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
		public override String[] DbModifyColumns { get { return new String[] { "fkAnimalId", "MessageId", "Society", "RegistrationType", "ApplicationStatus", "SubmissionDate", "IgnoreWarnings", "AbriDnaTestType", "SecondSire", "AbriPelvicA", "AbriPelvicB", "AbriCaesareanType" }; } }
		/// <summary>
		/// Lists this table first, then the animal table that the joins bring in.
		/// </summary>
		public override String[] DbTableHierarchy { get { return new String[] { DbTableName, new AnimalFactory().DbTableName }; } }

		public override String DbTableName { get { return "WsCattleAbriApplication"; } }
		public override String DbKeyColumn { get { return "AbriId"; } }

		/// <summary>
		/// Selects the columns of all three tables. The first join links the application's
		/// fkAnimalId to the animal key, and the second links the AnimalId column to the
		/// animal-extra key.
		/// </summary>
		public override String SelectAll
		{
			get 
			{
				AnimalFactory animalFactory = new AnimalFactory();
				AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();
				List<DataFactorySelectArgs> selects = new List<DataFactorySelectArgs>()
				{
					new DataFactorySelectArgs(DbTableName, DbSelectColumns),
					new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
					new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns)
				};
				List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>()
				{
					new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				return "SELECT " + SelectStatement(selects) + " FROM " + FromStatement(DbTableName, joins); 
			}
		}

		/// <summary>
		/// Repeats the joins of SelectAll, so the WHERE strings below, which name the application
		/// table, stay valid for counts too.
		/// </summary>
		public override String SelectCount
		{
			get 
			{
				AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();
                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>()
				{
					new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				return "SELECT COUNT(1) FROM " + FromStatement(this.DbTableName, joins);
			}
		}

		#region Enums

		#endregion

		#region Custom Properties

        /// <summary>
        /// Columns are qualified with the table name because the joined tables are part of the same
        /// FROM clause. The @ names must match the parameters added by the load and count methods.
        /// </summary>
        public String WhereApplicationStatus { get { return "WHERE [" + DbTableName + "].[Society] = @Society AND [" + DbTableName + "].[ApplicationStatus] = @ApplicationStatus"; } }
        public String WhereApplicationStatusType { get { return "WHERE [" + DbTableName + "].[Society] = @Society AND [" + DbTableName + "].[ApplicationStatus] = @ApplicationStatus AND [" + DbTableName + "].[RegistrationType] = @RegistrationType"; } }
        public String WhereAnimal { get { return "WHERE [" + DbTableName + "].[fkAnimalId] = @fkAnimalId"; } }

        #endregion

        /// <summary>
        /// The first set of columns is created with the table. The remaining columns are added one
        /// by one, ending with a 32-character ConcurrencyId. The RegistrationType column defaults
        /// to 3 and ApplicationStatus to Unsent.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("AbriId", true),
                PhsDbColumn.CreateInt32("fkAnimalId", -1),
                PhsDbColumn.CreateInt32("MessageId", -1),
                PhsDbColumn.CreateInt32("Society", 0),
                PhsDbColumn.CreateInt32("RegistrationType", 3),
                PhsDbColumn.CreateInt32("ApplicationStatus", AbriApplicationStatus.Unsent),
                PhsDbColumn.CreateDateTime("SubmissionDate"),
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("IgnoreWarnings", false));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AbriDnaTestType", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("SecondSire", 20, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AbriPelvicA"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AbriPelvicB"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AbriCaesareanType", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Ties WsCattleAbriApplication.fkAnimalId to CattleAnimal.AnimalId.
            builder.AddForeignKey("WsCattleAbriApplication_CattleAnimal_FK", "CattleAnimal", "AnimalId", "WsCattleAbriApplication", "fkAnimalId");
        }

    }
}
