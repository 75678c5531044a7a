using ValraLin.Data;
using ValraLin.Data.Hardware.TruTest.DataLink;
using System.Data;
using System.Data.Common;
using System.Linq;
using Extensions = ValraLin.Data.Extensions;
using Execute = ValraLin.Data.Db.Execute;
using BatchableList = ValraLin.Data.EntityList.BatchableList<RalveLia.Data.Hardware.TruTest.DataLink.DataLinkDbDefinition>;
using DataFactory = ValraLin.Data.Db.DataFactory<RalveLia.Data.Hardware.TruTest.DataLink.DataLinkDbDefinition>;
using Farm = RalveLia.Data.Db.Farm.Connection;

namespace RalveLia.Data.Hardware.TruTest.DataLink
{
    /// <summary>
    /// Maps a scale column to a farm field for one data set; stored in the database and turned into
    /// a hardware definition by ToHardware.
    /// </summary>
    public class DataLinkDbDefinition : ValraLin.Data.DataItem
    {

        #region Class Members

        private int definitionId;
        private int dataSetId;
        private string technical;
        private string columnName;
        private string ralveLia;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public DataLinkDbDefinition()
        {
            // -1 marks a definition not yet saved and not yet tied to a data set.
            definitionId = -1;
            dataSetId = -1;
            technical = string.Empty;
            columnName = string.Empty;
            ralveLia = string.Empty;


        }

        /// <summary>
        /// Converts hardware item to a suitable format to be stored in the database
        /// </summary>
        /// <param name="dataSet">Data Set ID</param>
        public DataLinkDbDefinition(int dataSet, DbDefinition hardware)        {
            // Starts unsaved, so saving a converted definition always inserts a new row.
            definitionId = -1;
            dataSetId = dataSet;
            technical = hardware.Technical;
            columnName = hardware.ColumnName;
            ralveLia = hardware.RalveLia;


        }

        #endregion

        #region Properties

        /// <summary>
        /// Full class gets and sets
        /// </summary>
        public override int PrimaryKey
        {
            // Setting the key does not mark the item dirty.
            get => definitionId;
            set => definitionId = value;
        }

        public int DefinitionId => definitionId;

        public int DataSetId
        {
            get => dataSetId;
            set
            {
                if (dataSetId == value) return;
                dataSetId = value;
                dirty = true;
            }
        }

        public string Technical
        {
            get => technical;
            set
            {
                if (technical == value) return;
                technical = value;
                dirty = true;
            }
        }

        public string ColumnName
        {
            get => columnName;
            set
            {
                if (columnName == value) return;
                columnName = value;
                dirty = true;
            }
        }

        public string RalveLia
        {
            get => ralveLia;
            set
            {
                if (ralveLia == value) return;
                ralveLia = value;
                dirty = true;
            }
        }

        #endregion


        #region Methods
        /// <summary>
        /// Insert the current dataLinkDbDefinition into the database
        /// </summary>
        protected override void DbInsert()
        {
            new DataLinkDbDefinitionFactory().DbInsert(this, Parameters, true);

        } // End DbInsert Method

        /// <summary>
        /// Update the current dataLinkDbDefinition in the database
        /// </summary>
        protected override void DbUpdate()
        {
            new DataLinkDbDefinitionFactory().DbUpdate(this, Parameters);

        } // End DbUpdate Method

        /// <summary>
        /// Delete the current dataLinkDbDefinition from the database
        /// </summary>
        protected override void DbDelete()
        {
            new DataLinkDbDefinitionFactory().DbDelete(this);

        } // End DbDelete Method

        /// <summary>
        /// Loads the current dataLinkDbDefinition from a database reader
        /// </summary>
        /// <param name="reader">Database Reader</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // Casts throw on DBNull, so each column must hold a value.
            definitionId = (int)reader["DefinitionId"];
            dataSetId = (int)reader["DataSetId"];
            technical = (string)reader["Technical"];
            columnName = (string)reader["ColumnName"];
            ralveLia = (string)reader["RalveLia"];

            AcceptChanges();

        } // End DataReader Method

        /// <summary>
        /// Set the parameters for the current dataLinkDbDefinition in the database
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            // Names must match the stored column names with "@" added.
            cmd.AddParameter("@DataSetId", DbType.Int32).Value = dataSetId;
            cmd.AddParameter("@Technical", DbType.String).Value = technical;
            cmd.AddParameter("@ColumnName", DbType.String).Value = columnName;
            cmd.AddParameter("@RalveLia", DbType.String).Value = ralveLia;
        } // End Parameters Method

        /// <summary>
        /// Copies only the three mapping fields; the ids stay with the database row.
        /// </summary>
        public DbDefinition ToHardware()
        {
            return new DbDefinition
            {
                Technical = Technical,
                ColumnName = ColumnName,
                RalveLia = RalveLia
            };
        }
        #endregion

    }
}
