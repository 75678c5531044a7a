/*
 * Seed stock item that extends the base product with variety, dressing, a whole-number grain
 * weight and an organic flag. These are stored in a StockSeed row keyed by fkProductId, which
 * SeedFactory joins to StockProduct. Each setter marks the object dirty only when the value
 * changes. Saving runs the base product write first and then the seed row through SeedFactory,
 * with Parameters binding the five columns SeedFactory lists as modifiable. DataReader loads the
 * base fields, then the seed fields, then calls AcceptChanges.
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
    /// Auto-generated
    /// </summary>
    public class Seed : Product
    {
        #region Members

        protected string variety;
        protected string dressing;
        protected int tgw;
        protected bool organic;

        /// <summary>
        /// Constructor
        /// </summary>
        public Seed()
        {
            // Default Product Type
            productType = 101;

            // A new seed starts with empty text, zero grain weight and non-organic status. This
            // matches the empty-string defaults of Variety and Dressing and the false default of
            // Organic in SeedFactory's table setup.
            variety = String.Empty;
            dressing = String.Empty;
            tgw = 0;
            organic = false;
        }



        /// <summary>
        /// Variety
        /// <seealso cref="Variety"/>
        /// Database mapping notes:
        /// </summary>
        public string Variety
        {
            get { return variety; }
            set
            {
                if ( variety == value )
                    return;

                variety = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Dressing
        /// <seealso cref="Dressing"/>
        /// Database mapping notes:
        /// </summary>
        public string Dressing
        {
            get { return dressing; }
            set
            {
                if ( dressing == value )
                    return;

                dressing = value;
                dirty = true;
            }
        }

        /// <summary>
        /// TGW - Thousand grain weight
        /// <seealso cref="Tgw"/>
        /// Database mapping notes:
        /// </summary>
        public int Tgw
        {
            get { return tgw; }
            set
            {
                if ( tgw == value )
                    return;

                tgw = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Organic
        /// <seealso cref="Organic"/>
        /// Database mapping notes:
        /// </summary>
        public bool Organic
        {
            get { return organic; }
            set
            {
                if ( organic == value )
                    return;

                organic = value;
                dirty = true;
            }
        }


        #endregion Members


        #region Public Methods

        protected override void DbInsert()
        {
            var factory = new SeedFactory();
            // The base row is written first, then the seed row. Parameters reads productId during
            // the second call, so the seed row takes whatever productId holds after the base
            // insert.
            base.DbInsert();
            factory.DbInsert( this, Parameters, false );
        }

        protected override void DbUpdate()
        {
            var factory = new SeedFactory();
            base.DbUpdate();
            factory.DbUpdate( this, Parameters );
        }

        # endregion Public Methods


        #region Protected Methods

        public override void DataReader( DbDataReader reader )
        {
            base.DataReader( reader );
            variety = ( string )reader[ "Variety" ];
            dressing = ( string )reader[ "Dressing" ];
            // These unboxing casts need the columns to hold exactly an int and a bool. Organic is
            // added to existing tables with a false default in SeedFactory's table setup.
            tgw = ( int )reader[ "Tgw" ];
            organic = ( bool )reader[ "Organic" ];
            AcceptChanges();
        }

        private void Parameters( DbCommand cmd )
        {
            cmd.AddParameter( "@fkProductId" , DbType.Int32 ).Value = productId;
            cmd.AddParameter( "@Variety" , DbType.String ).Value = variety;
            cmd.AddParameter( "@Dressing" , DbType.String ).Value = dressing;
            cmd.AddParameter( "@Tgw" , DbType.Int32 ).Value = tgw;
            cmd.AddParameter( "@Organic" , DbType.Boolean ).Value = organic;
        }

        #endregion Protected Methods
    }
}
