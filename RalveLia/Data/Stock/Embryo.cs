/*
 * Embryo stock item that adds sire and dam text to the base product and stores them in a
 * StockEmbryo row keyed by fkProductId, which EmbryoFactory joins to StockProduct. Setters flag
 * the object dirty only on a real change. Saving runs the base product write first and then writes
 * the embryo row through EmbryoFactory, with Parameters binding the three columns. DataReader
 * fills the base fields, then the two embryo fields, then calls AcceptChanges. Qty and PurchaseQty
 * are re-exposed as whole numbers.
 */
using System;
using System.Data;
using ValraLin.Data;
using ValraLin.Data.Db;
using System.Data.Common;
using System.ServiceModel;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Stock
{
    /// <summary>
    /// An item of data
    /// </summary>
    public class Embryo : Product
    {
        #region Members

        protected string embryoSire;
        protected string embryoDam;

        /// <summary>
        /// Constructor
        /// </summary>
        public Embryo()
        {
            // Default Product Type
            productType = 304;

            embryoSire = String.Empty;
            embryoDam = String.Empty;
        }

        /// <summary>
        /// EmbryoSire
        /// <seealso cref="EmbryoSire"/>
        /// Database mapping notes:
        /// </summary>
        public string EmbryoSire
        {
            get { return embryoSire; }
            set
            {
                // String equality compares values, so assigning the same text leaves dirty
                // unchanged and no update is flagged.
                if ( embryoSire == value )
                    return;

                embryoSire = value;
                dirty = true;
            }
        }

        /// <summary>
        /// EmbryoDam
        /// <seealso cref="EmbryoDam"/>
        /// Database mapping notes:
        /// </summary>
        public string EmbryoDam
        {
            get { return embryoDam; }
            set
            {
                if ( embryoDam == value )
                    return;

                embryoDam = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Quantity as a whole number
        /// </summary>
        public new int Qty
        {
            // This hides the base property only for callers typed as Embryo. The cast drops any
            // fraction toward zero, so 2.7 reads as 2.
            get { return ( int )base.Qty; }
            set { base.Qty = value; }
        }

        /// <summary>
        /// Purchase quantity as a whole number
        /// </summary>
        public new int PurchaseQty
        {
            get { return ( int )base.PurchaseQty; }
            set { base.PurchaseQty = value; }
        }

        #endregion Members


        #region Public Methods

        protected override void DbInsert()
        {
            var factory = new EmbryoFactory();
            // The base product row is written before the embryo row. Parameters reads productId
            // only when the factory call runs, so the embryo row gets the value productId holds
            // after the base insert.
            base.DbInsert();
            factory.DbInsert( this , Parameters , false );
        }

        protected override void DbUpdate()
        {
            var factory = new EmbryoFactory();
            base.DbUpdate();
            factory.DbUpdate( this , Parameters );
        }

        #endregion Public Methods

        
        #region Protected Methods

        public override void DataReader( DbDataReader reader )
        {
            base.DataReader( reader );
            embryoSire = ( string )reader[ "EmbryoSire" ];
            embryoDam = ( string )reader[ "EmbryoDam" ];
            AcceptChanges();
        }

        private void Parameters( DbCommand cmd )
        {
            cmd.AddParameter( "@fkProductId" , DbType.Int32 ).Value = productId;
            cmd.AddParameter( "@EmbryoSire" , DbType.String ).Value = embryoSire;
            cmd.AddParameter( "@EmbryoDam" , DbType.String ).Value = embryoDam;
        }

        #endregion Protected Methods
    }
}
