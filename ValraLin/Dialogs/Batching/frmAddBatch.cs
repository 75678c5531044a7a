/*
 * Collects a batch's name, type and optional expiry date, checks them, and writes them into the
 * Batch passed in. Each field is checked as its editor loses focus, and all of them again through
 * Validation; Save then copies the values across and calls Batch.Update only when a connection was
 * supplied. Without a connection the button reads "OK" and the caller gets the filled-in Batch
 * back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Dialogs.Batching
{
    public partial class frmAddBatch : EditForm
    {
        /// <summary>
        /// Null when built through the two-argument constructor, in which case Save skips Update.
        /// </summary>
        readonly CyvirenConnection connection;

        public frmAddBatch(Dictionary<int, string> types, Batch batch) : this(types, batch, null)
        {
        }

        public frmAddBatch(Dictionary<int, string> types, Batch batch, CyvirenConnection connection)
        {
            InitializeComponent();

            Batch = batch;

            this.connection = connection;

            SetHeader("Add Batch");

            //Populate the types dropdown
            foreach (var type in types)
            {
                ddType.Items.Add(type.Key, type.Value);
            }

            SaveText = connection == null ? "OK" : "Save";

            ddType.SelectedIndex = 0;
            // Starts the expiry date empty, so Save stores Constants.BLANK_FUTURE_DATE unless the
            // user picks a date.
            dtpExpiryDate.Clear();

            ActiveControl = txtName;
        }

        public Batch Batch { get; }

        protected override bool Validation()
        {
            // Clears errors left from earlier passes, so only the current failures are reported.
            ClearAllErrors();

            Name_Validation();
            Type_Validation();
            ExpiryDate_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Batch.BatchName = txtName.Text;
            // The selected item's value is the int key from the types dictionary passed to the
            // constructor.
            Batch.BatchType = (int)ddType.Value;
            Batch.ExpiryDate = dtpExpiryDate.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiryDate.Value;

            if(connection != null)
            {
                Batch.Update(connection);
            }
        }

        #region Validation

        private void txtName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Name_Validation();
        }

        private void ddType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Type_Validation();
        }

        private void dtpExpiryDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ExpiryDate_Validation();
        }

        void Name_Validation()
        {
            // Clearing before the check lets a corrected field lose its error the next time it
            // loses focus.
            ClearError(-1, txtName);

            if (txtName.Empty())
            {
                AddError(-1, new ValidationItem("Please enter a batch name", 0), txtName, lblName);
            }
        }

        void Type_Validation()
        {
            ClearError(-1, ddType);

            if (ddType.Value == null)
            {
                AddError(-1, new ValidationItem("Please select the batch type", 0), ddType, lblType);
            }
        }

        void ExpiryDate_Validation()
        {
            ClearError(-1, dtpExpiryDate);

            // Today's date passes; only earlier days are rejected.
            if(dtpExpiryDate.Value < DateTime.Today)
            {
                AddError(-1, new ValidationItem("Expiry date has already passed", 0), dtpExpiryDate, lblExpiry);
            }
        }

        #endregion

        private void Navigation_KeyUp(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
