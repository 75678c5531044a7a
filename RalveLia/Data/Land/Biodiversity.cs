using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// RalveLia Default Biodiversity data.
    /// </summary>
    public class Biodiversity : DataItem
    {
        #region Data Protected Fields

        /// <summary>
        /// Primary key. It stays -1 until an insert assigns a value, so -1 marks a record that has
        /// never been saved.
        /// </summary>
        protected int biodiversityId;
        /// <summary>
        /// Holding id this record belongs to. LoadHolding filters on this value, and -1 means no
        /// holding has been set.
        /// </summary>
        protected int holding;
        protected int habitat;
        protected string fields;
        protected string managementPractices;
        protected string schemesGrants;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of a Biodiversity object.
        /// </summary>
        public Biodiversity()
        {
            // These defaults match the column defaults in DbTableSetup, so a new object holds the
            // same values as a freshly added table row.
            biodiversityId = -1;
            holding = -1;
            habitat = 0;
            fields = string.Empty;
            managementPractices = string.Empty;
            schemesGrants = string.Empty;
        }

        /// <summary>
        /// Create a new instance of a Biodiversity object.
        /// </summary>
        public Biodiversity(int holding, int habitat)
        {
            // The key still starts at -1 even when holding and habitat are given, so the first
            // save inserts a row rather than updating one.
            biodiversityId = -1;
            this.holding = holding;
            this.habitat = habitat;
            fields = string.Empty;
            managementPractices = string.Empty;
            schemesGrants = string.Empty;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Get/set the primary key value.
        /// </summary>
        public override int PrimaryKey
        {
            get { return biodiversityId; }
            set { biodiversityId = value; }
        }

        /// <summary>
        ///  Get the BiodiversityId value.
        /// </summary>
        public int BiodiversityId
        {
            get { return biodiversityId; }
        }

        /// <summary>
        ///  Get/set the Holding value.
        /// </summary>
        public int Holding
        {
            get => holding;
            set
            {
                // Assigning an equal value returns early, so the object is not flagged dirty and
                // no update is issued.
                if (holding == value)
                    return;
                holding = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the Habitat value.
        /// </summary>
        public int Habitat
        {
            get => habitat;
            set
            {
                if (habitat == value)
                    return;
                habitat = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the Fields value.
        /// </summary>
        public string Fields
        {
            get => fields;
            set
            {
                if (fields == value)
                    return;
                fields = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the ManagementPractices value.
        /// </summary>
        public string ManagementPractices
        {
            get => managementPractices;
            set
            {
                if (managementPractices == value)
                    return;
                managementPractices = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the SchemesGrants value.
        /// </summary>
        public string SchemesGrants
        {
            get => schemesGrants;
            set
            {
                if (schemesGrants == value)
                    return;
                schemesGrants = value;
                dirty = true;
            }
        }

        #endregion

        #region DataItem Overrides

        /// <summary>
        /// Called from the parent Save() method; Insert the object
        /// data values into the database.
        /// </summary>
        protected override void DbInsert()
        {
            var factory = new BiodiversityFactory();
            // Parameters supplies only the modify columns. The key is left for the database to
            // generate because the key column is auto-increment.
            factory.DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Called from the parent Save() method; Update the object
        /// data values into the database.
        /// </summary>
        protected override void DbUpdate()
        {
            var factory = new BiodiversityFactory();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Called from the parent Delete() method; Remove the object
        /// data values from the database.
        /// </summary>
        protected override void DbDelete()
        {
            new BiodiversityFactory().DbDelete(this);
        }

        /// <summary>
        /// Called from the parent LoadCustom() method; Transfer
        /// the DataReader results to internal object variables.
        /// Typically called from the Factory as a new object is
        /// created.
        /// </summary>
        /// <param name="reader">The SqlDataReader object</param>
        public override void DataReader(DbDataReader reader)
        {
            // Each column is cast directly, so a DBNull value would throw here. The table defaults
            // keep these columns filled for rows written through this class.
            biodiversityId = (int)reader[nameof(BiodiversityId)];
            holding = (int)reader[nameof(Holding)];
            habitat = (int)reader[nameof(Habitat)];
            fields = (string)reader[nameof(Fields)];
            managementPractices = (string)reader[nameof(ManagementPractices)];
            schemesGrants = (string)reader[nameof(SchemesGrants)];
            // The fields were loaded straight from storage, so the dirty state is cleared to keep
            // a later Save from rewriting an unchanged row.
            AcceptChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Load the class parameters into a command object in preparation for an insert or update
        /// operation.
        /// </summary>
        /// <param name="cmd">An <see cref="DbCommand" /> object</param>
        private void Parameters(DbCommand cmd)
        {

            // Parameter names and their order follow DbModifyColumns. If a column is added to one
            // list, it must be added to the other.
            cmd.AddParameter("@Holding", DbType.Int32).Value = holding;
            cmd.AddParameter("@Habitat", DbType.Int32).Value = habitat;
            cmd.AddParameter("@Fields", DbType.String).Value = fields;
            cmd.AddParameter("@ManagementPractices", DbType.String).Value = managementPractices;
            cmd.AddParameter("@SchemesGrants", DbType.String).Value = schemesGrants;
        }


        #endregion
    }

    /// <summary>
    /// Object factory for Biodiversity class objects.
    /// </summary>
    public class BiodiversityFactory : DataFactory<Biodiversity>
    {
        #region Private Implementation

        /// <summary>
        /// Each thread gets its own cached factory, so factory state is never shared across
        /// threads.
        /// </summary>
        [ThreadStatic] private static BiodiversityFactory _factory;
        private static BiodiversityFactory factory => _factory ?? (_factory = new BiodiversityFactory());

        #endregion

        #region DataFactory overrides

        /// <summary>
        /// Get the database connection
        /// </summary>
        public override PhsConnection DatabaseConnection =>
            Db.Farm.Connection.DbConnection;

        #endregion

        #region Load Methods

        /// <summary>
        /// Loads the current biodiversity list.
        /// </summary>
        public static BatchableList<Biodiversity> LoadAll() =>
            factory.LoadAllItems();


        /// <summary>
        /// Loads the current biodiversity list.
        /// </summary>
        public static BatchableList<Biodiversity> LoadHolding(int holding)
        {
            var args = new DbParameterList();
            // The @Holding name must match the parameter named in WhereHolding.
            args.Add("@Holding", DbType.String).Value = holding;

            return factory.Load(args, CreateQuery(new[] { factory.SelectAll, factory.WhereHolding }));
        }


        #endregion

        #region DbTable Factory Overrides

        /// <summary>
        /// The key comes first, followed by the modify columns. Union also drops any duplicate
        /// names.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// Gets the list of database modification columns.
        /// </summary>
        public override string[] DbModifyColumns => new[]
        {
            nameof(Biodiversity.Holding),
            nameof(Biodiversity.Habitat),
            nameof(Biodiversity.Fields),
            nameof(Biodiversity.ManagementPractices),
            nameof(Biodiversity.SchemesGrants)
        };

        public override string DbTableName => "LandBiodiversity";
        public override string DbKeyColumn => nameof(Biodiversity.BiodiversityId);

        #endregion

        #region Where Clauses

        /// <summary>
        /// where Holding
        /// </summary>
        public string WhereHolding => $"WHERE [{DbTableName}].[{nameof(Biodiversity.Holding)}] = @{nameof(Biodiversity.Holding)}";


        #endregion

        /// <summary>
        /// This builds the LandBiodiversity table. The defaults given here are the same as the
        /// constructor defaults.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
            {
                CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(nameof(Biodiversity.BiodiversityId), true),
                CyvirenDb.CyvirenDbColumn.CreateInt32(nameof(Biodiversity.Holding), -1),
                CyvirenDb.CyvirenDbColumn.CreateInt32(nameof(Biodiversity.Habitat), 0),
                CyvirenDb.CyvirenDbColumn.CreateText(nameof(Biodiversity.Fields), ""),
                CyvirenDb.CyvirenDbColumn.CreateText(nameof(Biodiversity.ManagementPractices), ""),
                CyvirenDb.CyvirenDbColumn.CreateText(nameof(Biodiversity.SchemesGrants), "")
            });
            // ConcurrencyId is added as a separate 32-character column. It is not part of
            // DbModifyColumns, so Parameters never sets it.
            builder.AddColumn(factory.DbTableName,
                CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
