using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Stock
{
    /// <summary>
    /// An amount of a stock product thrown away, with when, how much and by whom; loaded with
    /// the product's own details, which the disposals list shows.
    /// </summary>
    public class Disposal : Product
    {
        protected int disposalId;
        protected DateTime disposalDate;
        protected decimal disposedQty;
        protected int disposedQtyUnit;
        protected string description;
        protected int disposedBy;

        public Disposal()
        {
            disposalId = -1;
            productId = -1;
            disposalDate = Constants.BLANK_DATE;
            disposedQty = 0;
            disposedQtyUnit = 103;
            description = string.Empty;
            disposedBy = -1;
        }

        public override int PrimaryKey { get { return disposalId; } set { disposalId = value; } }
        public int DisposalId { get { return disposalId; } }
        public new int ProductId { get { return productId; } set { if (productId == value) { return; } productId = value; dirty = true; } }
        public DateTime DisposalDate { get { return disposalDate; } set { if (disposalDate == value) { return; } disposalDate = value; dirty = true; } }
        public decimal DisposedQty { get { return disposedQty; } set { if (disposedQty == value) { return; } disposedQty = value; dirty = true; } }
        public int DisposedQtyUnit { get { return disposedQtyUnit; } set { if (disposedQtyUnit == value) { return; } disposedQtyUnit = value; dirty = true; } }
        public string Description { get { return description; } set { if (description == value) { return; } description = value; dirty = true; } }
        public int DisposedBy { get { return disposedBy; } set { if (disposedBy == value) { return; } disposedBy = value; dirty = true; } }


        #region DbMethods
        protected override void DbInsert()
        {
            new DisposalFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new DisposalFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new DisposalFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            disposalId = (int)reader["DisposalId"];
            productId = (int)reader["fkProductId"];
            disposalDate = (DateTime)reader["DisposalDate"];
            disposedQty = (decimal)reader["DisposedQty"];
            disposedQtyUnit = (int)reader["DisposedQtyUnit"];
            description = (string)reader["Description"];
            disposedBy = (int)reader["DisposedBy"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkProductId", DbType.Int32).Value = productId;
            cmd.AddParameter("@DisposalDate", DbType.DateTime).Value = disposalDate;
            cmd.AddParameter("@DisposedQty", DbType.Decimal).Value = disposedQty;
            cmd.AddParameter("@DisposedQtyUnit", DbType.Int32).Value = disposedQtyUnit;
            cmd.AddParameter("@Description", DbType.String).Value = description;
            cmd.AddParameter("@DisposedBy", DbType.Int32).Value = disposedBy;
        }
    }
}
