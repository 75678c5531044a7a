/*
 * A Misc product keeps no data of its own beyond the shared product fields. It sets its product
 * type on construction and saves through the base class plus a StockMisc row.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Stock
{
    public class Misc : Product
    {
        public Misc()
        {
            productType = Enums.ProductType.Misc;
        }

        #region Database

        /// <summary>
        /// The base call comes first because StockMisc.fkProductId has a foreign key to the product
        /// row.
        /// </summary>
        protected override void DbInsert()
        {
            MiscFactory factory = new MiscFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);

        }

        protected override void DbUpdate()
        {
            MiscFactory factory = new MiscFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkProductId", DbType.Int32).Value = productId;
        }

        #endregion
    }
}
