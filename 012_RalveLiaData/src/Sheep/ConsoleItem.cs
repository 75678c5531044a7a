using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// One reading taken at the weighing console: eartag, weight, scan count and condition score, with the animal the tag matches.
    /// </summary>
    public class ConsoleItem : DataItem
    {
        protected int consoleItemId;
        protected string consoleEartag;
        protected decimal consoleWeight;
        protected int consoleScanQty;
        protected decimal consoleBodyConditionScore;

        public ConsoleItem()
        {
            consoleItemId = -1;
            consoleEartag = string.Empty;
            consoleWeight = 0;
            consoleScanQty = 0;
            consoleBodyConditionScore = 0;
        }

        public override int PrimaryKey { get { return consoleItemId; } set { consoleItemId = value; } }
        public int ConsoleItemId { get { return consoleItemId; } }
        public string ConsoleEartag { get { return consoleEartag; } set { if (consoleEartag == value) { return; } consoleEartag = value; dirty = true; } }
        public decimal ConsoleWeight { get { return consoleWeight; } set { if (consoleWeight == value) { return; } consoleWeight = value; dirty = true; } }
        public int ConsoleScanQty { get { return consoleScanQty; } set { if (consoleScanQty == value) { return; } consoleScanQty = value; dirty = true; } }
        public decimal ConsoleBodyConditionScore { get { return consoleBodyConditionScore; } set { if (consoleBodyConditionScore == value) { return; } consoleBodyConditionScore = value; dirty = true; } }
        /// <summary>
        /// The animal whose eartag the reading matched; a new, unsaved animal when none matched.
        /// </summary>
        public Animal Animal { get; set; } = new Animal();

        #region DbMethods
        protected override void DbInsert()
        {
            new ConsoleItemFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new ConsoleItemFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new ConsoleItemFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            consoleItemId = (int)reader["ConsoleItemId"];
            consoleEartag = (string)reader["ConsoleEartag"];
            consoleWeight = (decimal)reader["ConsoleWeight"];
            consoleScanQty = (int)reader["ConsoleScanQty"];
            consoleBodyConditionScore = (decimal)reader["ConsoleBodyConditionScore"];
            // The left join gives null animal columns for a tag that matches no animal.
            Animal = reader.IsDBNull("AnimalId") ? new Animal(consoleEartag) : new Animal();
            if (!reader.IsDBNull("AnimalId")) { Animal.DataReader(reader); }
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@ConsoleEartag", DbType.String).Value = consoleEartag;
            cmd.AddParameter("@ConsoleWeight", DbType.Decimal).Value = consoleWeight;
            cmd.AddParameter("@ConsoleScanQty", DbType.Int32).Value = consoleScanQty;
            cmd.AddParameter("@ConsoleBodyConditionScore", DbType.Decimal).Value = consoleBodyConditionScore;
        }
    }
}
