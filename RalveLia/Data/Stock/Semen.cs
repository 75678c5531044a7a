/*
 * Semen stock item that adds a bull eartag and a lot number to the base product, with Qty and
 * PurchaseQty re-exposed as whole numbers. Setters mark the object dirty only on a real change.
 * Saving runs the base product write and then SemenFactory's write for the semen row, with
 * Parameters binding productId and the two text fields. DataReader fills the base fields first,
 * then the two semen fields, then calls AcceptChanges.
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
    public class Semen : Product
    {
        #region Members

        protected string bullEartag;
        
        protected string lotNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        public Semen()
        {
            // Default Product Type
            productType = 303;

            bullEartag = String.Empty;
            lotNumber = String.Empty;
        }



        /// <summary>
        /// Bull
        /// <seealso cref="BullEartag"/>
        /// Database mapping notes:
        /// </summary>
        public string BullEartag
        {
            get { return bullEartag; }
            set
            {
                // Strings are compared by value, so assigning the same eartag again does not flag
                // the object for an update.
                if ( bullEartag == value )
                    return;

                bullEartag = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Lot
        /// <seealso cref="LotNumber"/>
        /// Database mapping notes:
        /// </summary>
        public string LotNumber
        {
            get { return lotNumber; }
            set
            {
                if ( lotNumber == value )
                    return;

                lotNumber = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Quantity as a whole number
        /// </summary>
        public new int Qty
        {
            // This hides the base property only when the object is typed as Semen. The cast
            // truncates toward zero, so 3.9 reads as 3 while base.Qty keeps 3.9.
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
            var factory = new SemenFactory();
            // The base product is saved before the semen row. Parameters runs inside the factory
            // call, so it reads productId as it stands after the base write.
            base.DbInsert();
            factory.DbInsert( this , Parameters , false );
        }

        protected override void DbUpdate()
        {
            var factory = new SemenFactory();
            base.DbUpdate();
            factory.DbUpdate( this , Parameters );
        }

        #endregion Public Methods

        
        #region Protected Methods

        public override void DataReader( DbDataReader reader )
        {
            base.DataReader( reader );
            bullEartag = ( string )reader[ "BullEartag" ];
            lotNumber = ( string )reader[ "LotNumber" ];
            AcceptChanges();
        }

        private void Parameters( DbCommand cmd )
        {
            cmd.AddParameter( "@fkProductId" , DbType.Int32 ).Value = productId;
            cmd.AddParameter( "@BullEartag" , DbType.String ).Value = bullEartag;
            cmd.AddParameter( "@LotNumber" , DbType.String ).Value = lotNumber;
        }

        #endregion Protected Methods
    }
}
