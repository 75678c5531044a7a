/*
 * Shows one batch in a dialog so its name and expiry date can be edited, with its creation date
 * shown read-only. The constructor copies the batch's values into the controls. Validation and the
 * per-control Validating handlers share the same two checks, which report problems through the
 * inherited error methods. Save writes the control values back onto the same Batch object and
 * stores them in the database only when a connection was supplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.UtilityForms;
using ValraLin.Validation;

namespace ValraLin.Dialogs.Batching
{
    /// <summary>
    /// Form to view or edit batches.
    /// </summary>
    public class frmEditBatch : EditForm
    {
        /// <summary>
        /// When null, Save only changes the in-memory Batch and the caller decides what to do with
        /// it.
        /// </summary>
        private readonly CyvirenConnection connection;
        Batch Batch { get; }

        /// <summary>
        /// Initializes a new instance of the frmEditBatch class
        /// </summary>
        /// <param name="batch">The batch to edit</param>
        public frmEditBatch(Batch batch) : this(batch, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the frmEditBatch class
        /// </summary>
        /// <param name="batch">The batch to edit</param>
        /// <param name="connection">Database connection to use</param>
        public frmEditBatch(Batch batch, CyvirenConnection connection) : base()
        {
            InitializeComponent();

            Batch = batch;
            this.connection = connection;

            SetHeader("View/Edit Batch");
            // The button reads "OK" when nothing will be written to the database, and "Save" when
            // it will.
            SaveText = this.connection == null ? "OK" : "Save";

            txtName.Text = batch.BatchName;
            lblCreationDate.Text = batch.CreationDate.ToShortDateString();
            dtpExpiryDate.Value = batch.ExpiryDate;

            // Set focus to first child control to enable TAB navigation
            ActiveControl = txtName;
        }

        /// <summary>
        /// Validates current criteria
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            // Reset errors
            ClearAllErrors();

            // Validate inputs
            Name_Validation();
            // Both checks run before the result is read, so every field's error is reported
            // together instead of stopping at the first.
            ExpiryDate_Validation();

            // Return overall validation status
            return CheckAllValidation();
        }

        /// <summary>
        /// Saves current criteria
        /// </summary>
        protected override void Save()
        {
            Batch.BatchName = txtName.Text;
            // An empty expiry date is stored as Constants.BLANK_FUTURE_DATE rather than whatever
            // value the control holds.
            Batch.ExpiryDate = dtpExpiryDate.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiryDate.Value;

            if (connection != null)
            {
                // Persisting happens only after the Batch object has been updated, so the stored
                // values match the edited fields.
                Batch.Update(connection);
            }
        }

        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            Name_Validation();
        }

        private void dtpExpiryDate_Validating(object sender, CancelEventArgs e)
        {
            ExpiryDate_Validation();
        }

        private void Name_Validation()
        {
            // Clearing first keeps repeated Validating events from piling up duplicate errors for
            // the same control.
            ClearError(-1, txtName);
            if (txtName.Empty())
            {
                AddError(-1, new ValidationItem("Please enter a batch name", 0), txtName, lblName);
            }
        }

        private void ExpiryDate_Validation()
        {
            ClearError(-1, dtpExpiryDate);
            // Only dates before today fail: an expiry of today passes, and yesterday is rejected.
            if (dtpExpiryDate.Value < DateTime.Today)
            {
                AddError(-1, new ValidationItem("Expiry date has already passed", 0), dtpExpiryDate, lblExpiry);
            }
        }

        #region Form Control Navigation

        private void Navigation_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp from both editors is routed to the base form's navigation handling.
            NavigateControl(sender, e);
        }

        #endregion Form Control Navigation

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.Editors.DateEditor dtpExpiryDate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel lblCreation;
        private Infragistics.Win.Misc.UltraLabel lblCreationDate;
        /// <summary>
        /// Designer layout: txtName accepts at most 60 characters, and dtpExpiryDate has an
        /// explicit EmptyValue that the Empty check in Save relies on.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCreation = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreationDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpExpiryDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // txtName
            // 
            this.txtName.AutoSize = false;
            this.txtName.Location = new System.Drawing.Point(128, 32);
            this.txtName.MaxLength = 60;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 23);
            this.txtName.TabIndex = 1;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCreation);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCreationDate);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dtpExpiryDate);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblExpiry);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblName);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 264);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 113;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 21;
            this.dialogSectionHeader1.Title = "Batch details";
            // 
            // lblCreation
            // 
            this.lblCreation.Location = new System.Drawing.Point(8, 56);
            this.lblCreation.Name = "lblCreation";
            this.lblCreation.Size = new System.Drawing.Size(112, 23);
            this.lblCreation.StyleSetName = "OptionalLabel";
            this.lblCreation.TabIndex = 20;
            this.lblCreation.Text = "Creation Date:";
            // 
            // lblCreationDate
            // 
            this.lblCreationDate.Location = new System.Drawing.Point(128, 56);
            this.lblCreationDate.Name = "lblCreationDate";
            this.lblCreationDate.Size = new System.Drawing.Size(200, 23);
            this.lblCreationDate.StyleSetName = "DataDisplayLabel";
            this.lblCreationDate.TabIndex = 19;
            this.lblCreationDate.Text = "ultraLabel5";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.AutoSize = false;
            this.dtpExpiryDate.DateButtons.Add(dateButton1);
            this.dtpExpiryDate.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpExpiryDate.Location = new System.Drawing.Point(128, 80);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.NonAutoSizeHeight = 21;
            this.dtpExpiryDate.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiryDate.TabIndex = 2;
            this.dtpExpiryDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            this.dtpExpiryDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiryDate_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(8, 80);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(112, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 9;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(8, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(112, 23);
            this.lblName.StyleSetName = "MandatoryLabel";
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Batch Name:";
            // 
            // frmEditBatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmEditBatch";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View/Edit Batch";
            this.Theme = ValraLin.Data.Enums.Theme.Classic;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
