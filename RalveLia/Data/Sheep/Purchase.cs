/*
 * Extends the transport record with purchase details kept in SheepPurchase, keyed by the same
 * event id. Insert and update run the parent steps first and then write the purchase row through
 * PurchaseFactory. DataReader likewise reads the parent columns before its own, so it needs a row
 * from a query that joins all these tables, such as PurchaseFactory.SelectAll.
 */
using System;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using RalveLia.Data.Contacts;

namespace RalveLia.Data.Sheep
{
    public class Purchase : Transport
    {
        private decimal price;
        private string lotNumber;
        private bool imported;
        private string saleReference;
        private bool collectionComplete;

        #region Constructors

        public Purchase()
            : base()
        {
            // These defaults are assigned to fields directly, so a new purchase is not marked
            // dirty by them, and it starts with collection counted as complete.
            eventType = Enums.EventType.Purchase;
            movementDirection = (int)Enums.MovementDirection.On;

            price = 0M;
            lotNumber = String.Empty;
            imported = false;
            saleReference = String.Empty;
            collectionComplete = true;
        }

        #endregion

        #region Properties

        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                if (price == value) return;
                price = value;
                dirty = true;
            }
        }

        public string LotNumber
        {
            get
            {
                return lotNumber;
            }
            set
            {
                if (lotNumber == value) return;
                lotNumber = value;
                dirty = true;
            }
        }

        public bool Imported
        {
            get
            {
                return imported;
            }
            set
            {
                if (imported == value) return;
                imported = value;
                dirty = true;
            }
        }

        public string SaleReference
        {
            get
            {
                return saleReference;
            }
            set
            {
                if (saleReference == value) return;
                saleReference = value;
                dirty = true;
            }
        }

        public bool CollectionComplete
        {
            get
            {
                return collectionComplete;
            }
            set
            {
                if (collectionComplete == value) return;
                collectionComplete = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Price is the total for the row, split evenly: a price of 300 with a Qty of 4 gives 75. A
        /// Qty of 0 throws DivideByZeroException, because decimal division has no infinity.
        /// </summary>
        public decimal PricePerAnimal
        {
            get { return price / Qty; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The parent insert runs first, so the transport row exists before the purchase row that
        /// the foreign key ties to it. Parameters then sends eventId as the purchase key.
        /// </summary>
        protected override void DbInsert()
        {
            var factory = new PurchaseFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            var factory = new PurchaseFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Parent columns are read first. The purchase casts need non-null values of the exact
        /// type, so a DBNull in any of them throws.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            price = (decimal)reader["Price"];
            lotNumber = (string)reader["LotNumber"];
            imported = (bool)reader["Imported"];
            saleReference = (string)reader["SaleReference"];
            collectionComplete = (bool)reader["CollectionComplete"];
        }

        /// <summary>
        /// Sends eventId as the purchase row's key, which ties it to the parent transport and event
        /// rows.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@Price", System.Data.DbType.Decimal).Value = price;
            cmd.AddParameter("@LotNumber", System.Data.DbType.String).Value = lotNumber;
            cmd.AddParameter("@Imported", System.Data.DbType.Boolean).Value = imported;
            cmd.AddParameter("@SaleReference", System.Data.DbType.String).Value = saleReference;
            cmd.AddParameter("@CollectionComplete", System.Data.DbType.Boolean).Value = collectionComplete;
        }

        #endregion
    }
}
