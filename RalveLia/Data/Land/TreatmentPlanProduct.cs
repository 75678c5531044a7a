using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// RalveLia Land TreatmentPlanProduct data.
    /// </summary>
    public class TreatmentPlanProduct : DataItem
    {
        #region Constructors

        /// <summary>
        /// Create a new instance of a TreatmentPlanProduct.
        /// </summary>
        public TreatmentPlanProduct()
        {
            // A key of -1 marks an unsaved product. The default is a rate in kilograms per
            // hectare, shown as a rate.
            treatmentPlanProductId = -1;
            fkTreatmentPlanId = -1;
            productName = string.Empty;
            productUsed = 0;
            // ProductUsedUnit holds an ApplicationUnit value stored as an int. The setter does not
            // check that the value is valid.
            productUsedUnit = Enums.ApplicationUnit.KgPerHectare;
            showAsRate = true;

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Get/set the primary key value.
        /// </summary>
        public override int PrimaryKey
        {
            get { return treatmentPlanProductId; }
            set { treatmentPlanProductId = value; }
        }


        /// <summary>
        ///  Get/set the TreatmentPlanId value.
        /// </summary>
        public int TreatmentPlanId
        {
            get { return fkTreatmentPlanId; }
            set
            {
                // An equal value returns early, so reassigning the same plan does not mark the
                // product dirty.
                if (fkTreatmentPlanId == value) return;
                fkTreatmentPlanId = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the product name value.
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set
            {
                if (productName == value) return;
                productName = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the Product Used value.
        /// </summary>
        public decimal ProductUsed
        {
            get { return productUsed; }
            set
            {
                if (productUsed == value) return;
                productUsed = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the Product Used Unit value.
        /// </summary>
        public int ProductUsedUnit
        {
            get { return productUsedUnit; }
            set
            {
                if (productUsedUnit == value) return;
                productUsedUnit = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Show as rate.
        /// </summary>
        public bool ShowAsRate
        {
            get { return showAsRate; }
            set
            {
                if (showAsRate == value) return;
                showAsRate = value;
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
            var factory = new TreatmentPlanProductFactory();
            // The key is left out of Parameters and is assigned by the database on insert.
            factory.DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Called from the parent Save() method; Update the object
        /// data values into the database.
        /// </summary>
        protected override void DbUpdate()
        {
            var factory = new TreatmentPlanProductFactory();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Called from the parent Delete() method; Remove the object
        /// data values from the database.
        /// </summary>
        protected override void DbDelete()
        {
            new TreatmentPlanProductFactory().DbDelete(this);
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
            // The key column name is written as a literal string here rather than taken through
            // nameof, unlike the other columns.
            treatmentPlanProductId = (int)reader["TreatmentPlanProductId"];
            fkTreatmentPlanId = (int)reader["fkTreatmentPlanId"];
            productName = (string)reader[nameof(ProductName)];
            // Each value is cast directly, so a DBNull in any of these columns would throw.
            productUsed = (decimal)reader[nameof(ProductUsed)];
            productUsedUnit = (int)reader[nameof(ProductUsedUnit)];
            showAsRate = (bool) reader[nameof(ShowAsRate)];
            // The values were just loaded from storage, so the dirty state is cleared to prevent a
            // redundant update on Save.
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

            // These parameter names must match the table's column names, which are defined outside
            // this file.
            cmd.AddParameter("@fkTreatmentPlanId", DbType.Int32).Value = fkTreatmentPlanId;
            cmd.AddParameter("@ProductName", DbType.String).Value = productName;
            cmd.AddParameter("@ProductUsed", DbType.Decimal).Value = productUsed;
            cmd.AddParameter("@ProductUsedUnit", DbType.Int32).Value = productUsedUnit;
            // ShowAsRate is written as a boolean parameter, so the stored column must accept a
            // boolean value.
            cmd.AddParameter("@ShowAsRate", DbType.Boolean).Value = showAsRate;
        }


        #endregion

        #region Class Data

        private int treatmentPlanProductId;
        private int fkTreatmentPlanId;
        private string productName;
        private decimal productUsed;
        private int productUsedUnit;
        private bool showAsRate;

        #endregion

    }
}
