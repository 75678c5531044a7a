using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Hardware.Agrident.Awr300;
namespace RalveLia.Data.Hardware.Agrident.Awr300
{
    /// <summary>
    /// One column of a data set as stored for the AWR300 reader, kept so the set can be sent again.
    /// </summary>
    public class Awr300DbDefinition : DataItem
    {
        protected int definitionId;
        protected int dataSetId;
        protected string columnName;
        protected int columnLength;
        protected int columnType;
        protected int editability;
        protected int precision;
        protected int defaultValue;

        public Awr300DbDefinition()
        {
            definitionId = -1;
            dataSetId = -1;
            columnName = string.Empty;
            columnLength = 20;
            columnType = ValraLin.Data.Hardware.Enums.ColumnType.Custom;
            editability = 0;
            precision = 0;
            defaultValue = 1;
        }

        public override int PrimaryKey { get { return definitionId; } set { definitionId = value; } }
        public int DefinitionId { get { return definitionId; } }
        public int DataSetId { get { return dataSetId; } set { if (dataSetId == value) { return; } dataSetId = value; dirty = true; } }
        public string ColumnName { get { return columnName; } set { if (columnName == value) { return; } columnName = value; dirty = true; } }
        public int ColumnLength { get { return columnLength; } set { if (columnLength == value) { return; } columnLength = value; dirty = true; } }
        public int ColumnType { get { return columnType; } set { if (columnType == value) { return; } columnType = value; dirty = true; } }
        public int Editability { get { return editability; } set { if (editability == value) { return; } editability = value; dirty = true; } }
        public int Precision { get { return precision; } set { if (precision == value) { return; } precision = value; dirty = true; } }
        public int DefaultValue { get { return defaultValue; } set { if (defaultValue == value) { return; } defaultValue = value; dirty = true; } }

        public Awr300DbDefinition(int dataSet, DbDefinition hardware) : this()
        {
            // Starts unsaved, so saving a converted definition always inserts a new row.
            dataSetId = dataSet;
            columnName = hardware.ColumnName;
            columnLength = hardware.ColumnLength;
            columnType = hardware.ColumnType;
            editability = hardware.Editability;
            precision = hardware.Precision;
            defaultValue = hardware.DefaultValue;
        }

        /// <summary>
        /// Copies the column fields; the ids stay with the database row.
        /// </summary>
        public DbDefinition ToHardware()
        {
            return new DbDefinition
            {
                ColumnName = ColumnName,
                ColumnLength = ColumnLength,
                ColumnType = ColumnType,
                Editability = Editability,
                Precision = Precision,
                DefaultValue = DefaultValue
            };
        }

        #region DbMethods
        protected override void DbInsert()
        {
            new Awr300DbDefinitionFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new Awr300DbDefinitionFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new Awr300DbDefinitionFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            definitionId = (int)reader["DefinitionId"];
            dataSetId = (int)reader["DataSetId"];
            columnName = (string)reader["ColumnName"];
            columnLength = (int)reader["ColumnLength"];
            columnType = (int)reader["ColumnType"];
            editability = (int)reader["Editability"];
            precision = (int)reader["Precision"];
            defaultValue = (int)reader["DefaultValue"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@DataSetId", DbType.Int32).Value = dataSetId;
            cmd.AddParameter("@ColumnName", DbType.String).Value = columnName;
            cmd.AddParameter("@ColumnLength", DbType.Int32).Value = columnLength;
            cmd.AddParameter("@ColumnType", DbType.Int32).Value = columnType;
            cmd.AddParameter("@Editability", DbType.Int32).Value = editability;
            cmd.AddParameter("@Precision", DbType.Int32).Value = precision;
            cmd.AddParameter("@DefaultValue", DbType.Int32).Value = defaultValue;
        }
    }
}
