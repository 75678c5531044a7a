/*
 * Edits one Import record, holding its date, description, quantity with unit, nitrogen content,
 * supplier and contingency plan. One constructor builds a fresh Import for a given direction, and
 * the other loads an existing one into the controls. Both then run Preparation before any unit is
 * set. Validation and Save override EditForm: Validation runs the four per-field checks, which
 * also run singly as each control loses focus. Save copies every control back onto the same
 * Import, which callers read through the Import property.
 */
#region Using Directives

using RalveLia.Data.Nvz.FarmLimit;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using RalveLia.Data.Nvz.Enums;

#endregion

namespace RalveLia.Nvz.FarmLimitItems
{
    public class frmAddImport : EditForm
    {
        /// <summary>
        /// The direction is stored on the new Import and also feeds the header text. Description,
        /// quantity, nitrogen and supplier keep their control defaults, so they start empty or zero
        /// and Validation flags them until filled.
        /// </summary>
        public frmAddImport(int direction)
        {
            this.InitializeComponent();
            // Import has only a getter, so this and the edit constructor are the only places it is
            // set.
            this.Import = new Import() { Direction = direction };
            this.SetHeader("Add " + ImportDirection.ToString(direction));
            // Runs before any field is filled so the unit list is in place before a unit is
            // assigned.
            this.Preparation();
            this.dtpImport.Value = DateTime.Today;

            // New records start on unit 104, one of the two entries Preparation has just put in
            // UnitsList, so this line must stay after Preparation.
            this.numQty.Unit = 104;
        }

        /// <summary>
        /// Each control is loaded from the matching Import property. Save writes the same
        /// properties back in the same pairing.
        /// </summary>
        public frmAddImport(RalveLia.Data.Nvz.FarmLimit.Import import)
        {
            this.InitializeComponent();
            this.Import = import;
            this.SetHeader("View/Edit " + ImportDirection.ToString(import.Direction));
            this.Preparation();

            this.dtpImport.Value = this.Import.ImportDate;
            this.ddDescription.Text = this.Import.Description;
            this.numQty.Value = this.Import.Qty;
            // Set after Preparation, so UnitsList already holds 104 and 204 when the stored unit
            // is applied.
            this.numQty.Unit = this.Import.QtyUnit;
            this.numNitrogen.Value = this.Import.Nitrogen;
            this.ddSupplier.ContactId = this.Import.Supplier;
            this.txtContingency.Text = this.Import.ContingencyPlan;

            // The designer labels the button "Add"; editing an existing record relabels it.
            base.SaveText = "Save";
        }

        /// <summary>
        /// Never null: the add constructor creates the Import, the edit constructor takes it from
        /// the caller.
        /// </summary>
        public RalveLia.Data.Nvz.FarmLimit.Import Import { get; }

        /// <summary>
        /// Both constructors call this before assigning numQty.Unit.
        /// </summary>
        private void Preparation()
        {
            this.numQty.UnitsList = new int[] { 104, 204 };
            // Focus starts on the date, which is also first in tab order (1), followed by
            // description, quantity, nitrogen and supplier (2 to 5).
            this.ActiveControl = this.dtpImport;
        }

        #region Public Methods

        /// <summary>
        /// ClearAllErrors wipes any marks left by focus-change checks. The true or false result is
        /// left to the base CheckAllValidation after the four checks have added their errors.
        /// </summary>
        protected override bool Validation()
        {
            // Every check runs, not just up to the first failure, so all missing fields are marked
            // at once.
            this.ClearAllErrors();

            this.Description_Validation();
            this.Qty_Validation();
            this.Nitrogen_Validation();
            this.Supplier_Validation();

            return base.CheckAllValidation();
        }

        protected override void Save()
        {
            // Writes into the same Import instance the form was built with, so in edit mode the
            // caller's object changes in place. Date and contingency plan are saved without
            // checks; the plan may be empty.
            this.Import.ImportDate = this.dtpImport.Value;
            this.Import.Description = this.ddDescription.Text;
            this.Import.Qty = this.numQty.Value;
            this.Import.QtyUnit = this.numQty.Unit;
            this.Import.Nitrogen = this.numNitrogen.Value;
            this.Import.Supplier = this.ddSupplier.ContactId;
            this.Import.ContingencyPlan = this.txtContingency.Text;
        }

        #endregion


        #region Form Events

        /// <summary>
        /// None of these handlers set e.Cancel, so focus can still leave a field that shows an
        /// error.
        /// </summary>
        private void ddDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the same check that Validation calls, so the field is marked as soon as the
            // user leaves it.
            this.Description_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void numNitrogen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Nitrogen_Validation();
        }

        private void ddSupplier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Supplier_Validation();
        }

        #endregion

        private System.ComponentModel.IContainer components;

        #region Control Validation

        /// <summary>
        /// The error is tied to both the drop-down and its label, so both show the fault.
        /// </summary>
        private void Description_Validation()
        {
            // Clearing first lets a corrected field lose its old error. Each check runs both on
            // leaving its control and from Validation.
            this.ClearError(-1, this.ddDescription);

            if (this.ddDescription.Empty())
            {
                base.AddError(-1, ValidationMessage.MissingEnter("Description"), this.ddDescription, this.lblDescription);
            }

        }

        /// <summary>
        /// Only equality with zero fails. For example, 0.00 fails, while 0.01 and -5 both pass.
        /// </summary>
        private void Qty_Validation()
        {
            this.ClearError(-1, this.numQty);

            // Only an exact zero counts as not entered, so a zero quantity can never be saved.
            if (this.numQty.Value == 0.0M)
            {
                base.AddError(-1, ValidationMessage.MissingEnter("Quantity"), this.numQty, this.lblQty);
            }
        }

        private void Nitrogen_Validation()
        {
            this.ClearError(-1, this.numNitrogen);

            // Same rule as quantity: a zero nitrogen content blocks saving.
            if (this.numNitrogen.Value == 0.0M)
            {
                base.AddError(-1, ValidationMessage.MissingEnter("Nitrogen content"), this.numNitrogen, this.lblNitrogen);
            }
        }

        /// <summary>
        /// Empty is read as a property here, while the description drop-down uses an Empty()
        /// method. The message uses MissingSelect because the supplier is picked rather than typed.
        /// </summary>
        private void Supplier_Validation()
        {
            this.ClearError(-1, this.ddSupplier);

            if (this.ddSupplier.Empty == true)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Supplier"), this.ddSupplier, this.lblSupplier);
            }
        }

        /// <summary>
        /// Wired to KeyUp on the date, description, quantity, nitrogen and supplier controls. The
        /// multiline contingency box is not wired, so key presses there stay with the text editor.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. Controls in the form's control tree are disposed
            // by the base Control.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton9 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.txtContingency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.numNitrogen = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpImport = new ValraLin.Controls.Editors.DateEditor();
            this.lblNitrogen = new Infragistics.Win.Misc.UltraLabel();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.ddDescription = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.hdrImport = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContingency)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtContingency);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrImport);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // txtContingency
            // 
            this.txtContingency.AutoSize = false;
            this.txtContingency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContingency.Location = new System.Drawing.Point(0, 184);
            this.txtContingency.MaxLength = 255;
            this.txtContingency.Multiline = true;
            this.txtContingency.Name = "txtContingency";
            this.txtContingency.Size = new System.Drawing.Size(368, 232);
            this.txtContingency.TabIndex = 652;
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.BottomLine = false;
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 160);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Contingency Plan";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.numNitrogen);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.ddSupplier);
            this.panel8.ClientArea.Controls.Add(this.dtpImport);
            this.panel8.ClientArea.Controls.Add(this.lblNitrogen);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.ddDescription);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 136);
            this.panel8.TabIndex = 2;
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // numNitrogen
            // 
            this.numNitrogen.Location = new System.Drawing.Point(128, 80);
            this.numNitrogen.Name = "numNitrogen";
            this.numNitrogen.RightText = "kg/t";
            this.numNitrogen.Size = new System.Drawing.Size(200, 23);
            this.numNitrogen.TabIndex = 4;
            this.numNitrogen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numNitrogen.Validating += new System.ComponentModel.CancelEventHandler(this.numNitrogen_Validating);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(16, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 643;
            this.lblQty.Text = "Total Quantity:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 104);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 5;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSupplier.Validating += new System.ComponentModel.CancelEventHandler(this.ddSupplier_Validating);
            // 
            // dtpImport
            // 
            this.dtpImport.AllowNull = false;
            this.dtpImport.AutoSize = false;
            this.dtpImport.DateButtons.Add(dateButton9);
            this.dtpImport.Location = new System.Drawing.Point(128, 8);
            this.dtpImport.Name = "dtpImport";
            this.dtpImport.NonAutoSizeHeight = 21;
            this.dtpImport.Size = new System.Drawing.Size(200, 23);
            this.dtpImport.TabIndex = 1;
            this.dtpImport.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblNitrogen
            // 
            this.lblNitrogen.Location = new System.Drawing.Point(-8, 80);
            this.lblNitrogen.Name = "lblNitrogen";
            this.lblNitrogen.Size = new System.Drawing.Size(128, 23);
            this.lblNitrogen.StyleSetName = "MandatoryLabel";
            this.lblNitrogen.TabIndex = 603;
            this.lblNitrogen.Text = "Nitrogen Content:";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 104);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // ddDescription
            // 
            this.ddDescription.AutoSize = false;
            this.ddDescription.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDescription.Key = "RalveLia.Nvz.FarmLimit.ImportDescription";
            this.ddDescription.Location = new System.Drawing.Point(128, 32);
            this.ddDescription.MaxLength = 20;
            this.ddDescription.Name = "ddDescription";
            this.ddDescription.Size = new System.Drawing.Size(200, 23);
            this.ddDescription.TabIndex = 2;
            this.ddDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDescription.Validating += new System.ComponentModel.CancelEventHandler(this.ddDescription_Validating);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(120, 23);
            this.lblDate.StyleSetName = "MandatoryLabel";
            this.lblDate.TabIndex = 587;
            this.lblDate.Text = "Date:";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(0, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(120, 23);
            this.lblDescription.StyleSetName = "MandatoryLabel";
            this.lblDescription.TabIndex = 587;
            this.lblDescription.Text = "Description:";
            // 
            // hdrImport
            // 
            this.hdrImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrImport.Location = new System.Drawing.Point(0, 0);
            this.hdrImport.Name = "hdrImport";
            this.hdrImport.Size = new System.Drawing.Size(368, 24);
            this.hdrImport.TabIndex = 647;
            this.hdrImport.Title = "Manure details";
            // 
            // frmAddImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddImport";
            this.SaveText = "Add";
            this.Text = "N Farm Limit";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtContingency)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDescription)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Contacts.PersonItems.PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpImport;
        private Infragistics.Win.Misc.UltraLabel lblNitrogen;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        /// <summary>
        /// The designer caps the description at 20 characters.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddDescription;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private ValraLin.Controls.DialogSectionHeader hdrImport;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogen;
        /// <summary>
        /// Multiline and capped at 255 characters. It fills the panel below the contingency header.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContingency;
        /// <summary>
        /// Carries both Value and Unit, and Save stores them in Qty and QtyUnit.
        /// </summary>
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
    }
}
