/*
 * Collects one income-or-cost entry (type, date, description, amount, notes) and saves a copy of
 * it as a MiscCost record for each animal passed in. The constructor takes the animals from their
 * batches and sets the date to today. Each field's Validating handler calls the same check method
 * that the form-level Validation override calls. Errors therefore appear when focus leaves a field
 * and again when all fields are checked together. Save writes all records inside a single database
 * transaction and exposes them through MiscCosts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;
namespace RalveLia.Cattle.MiscCostItems
{
    public class frmAddMiscCostMulti : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Fixed at construction; Save walks it in this order and writes one record per entry.
        /// </summary>
        private readonly List<Animal> animals;
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblAmount;
        private Infragistics.Win.Misc.UltraLabel lblIncome;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpCost;
        private ValraLin.Controls.Editors.YesNoRadio radIncome;

        /// <summary>
        /// A null list throws at Select. An empty list is accepted, and Save then opens and commits
        /// a transaction with no records.
        /// </summary>
        public frmAddMiscCostMulti(List<AnimalBatch> animals)
        {
            InitializeComponent();
            // Keeps only the animal from each batch. Duplicate animals in the list each get their
            // own record.
            this.animals = animals.Select(item => item.Animal).ToList();
            
            // Set default values.
            this.SetHeader("Add Miscellaneous Income/Cost");
            // The date has no Validating handler and no check in Validation, so this default is
            // saved unless the user changes it.
            this.dtpCost.Value = DateTime.Today;

            // Focus starts on the date even though the type selector comes first in tab order
            // (TabIndex 1 against 2).
            this.ActiveControl = this.dtpCost;
        }

        /// <summary>
        /// Null until Save runs. Records are added in the order of the animals list, so entry i
        /// belongs to the i-th batch passed to the constructor.
        /// </summary>
        public List<MiscCost> MiscCosts { get; private set; } 

        /// <summary>
        /// Clears all errors, then runs every check, so all failing fields are flagged at once.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            Income_Validation();
            Description_Validation();
            Amount_Validation();

            // The three check methods only add errors. The pass or fail result is read back here
            // from the errors they collected.
            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // Rebuilt on each save, so it holds only this run's records. It stays null until Save
            // runs.
            MiscCosts = new List<MiscCost>();

            using (var transaction = Db.Farm.Connection.DbConnection)
            {
                // All records share one transaction. Commit runs only after every animal's record
                // is written, so an exception in the loop leaves this block without committing.
                transaction.Open(true);

                this.Status = "Saving Records";

                // One progress step per animal record.
                ProgressStart(animals.Count);

                foreach (var animal in animals)
                {
                    // Amount is stored signed by type: 50 entered as Income saves 50, and as Cost
                    // saves -50. Each animal gets its own record with the same values.
                    var misCost = new MiscCost()
                    {
                        Animal = animal,
                        EventDate = dtpCost.Value,
                        Description = txtDescription.Text,
                        Amount = (numAmount.Value*(radIncome.Value ? 1 : -1)),
                        EventNotes = pnlNotes.Notes,
                        CattleStatusAtEvent = animal.CattleStatus
                    };

                    misCost.Update();
                    // Runs for each animal directly after its record's Update, inside the same
                    // open transaction.
                    animal.ReSync();

                    MiscCosts.Add(misCost);

                    ProgressOne();
                }

                transaction.Commit();
            }
        }

		#region <-- Events -->

        private void radIncome_Validating(object sender, CancelEventArgs e)
        {
            this.Income_Validation();
        }

        private void txtDescription_Validating(object sender, CancelEventArgs e)
        {
            this.Description_Validation();
        }

        private void numAmount_Validating(object sender, CancelEventArgs e)
        {
            this.Amount_Validation();
        }

		#endregion

		#region <-- Validations -->

        /// <summary>
        /// Clears only its own error first, so re-validating a corrected field on focus change
        /// removes the old error.
        /// </summary>
        private void Income_Validation()
        {
            this.ClearError(this.radIncome);

            // A type must be chosen because Save reads radIncome.Value to pick the amount's sign.
            if (this.radIncome.IsEmpty) this.AddError(ValidationMessage.MissingSelect("Type"), this.radIncome, this.lblIncome);
        }

        private void Description_Validation()
        {
            this.ClearError(this.txtDescription);

            // The editor's MaxLength limits the description to 150 characters, so only emptiness
            // is checked here.
            if (this.txtDescription.Empty()) this.AddError(ValidationMessage.MissingEnter("Description"), this.txtDescription, this.lblDescription);
        }

        private void Amount_Validation()
        {
            this.ClearError(this.numAmount);

            // Zero is rejected because the amount must be non-zero. The sign comes from the type
            // choice when saving.
            if (this.numAmount.Value == 0) this.AddError(ValidationMessage.MissingEnter("Amount"), this.numAmount, this.lblAmount);
        }

		#endregion

        /// <summary>
        /// One KeyUp handler is shared by all four editors and passes key navigation to the base
        /// form.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal is explicit, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// pnlNotes is created hidden (Visible = false), but Save still copies its Notes into every
        /// record.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpCost = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numAmount = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblAmount = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncome = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.radIncome = new ValraLin.Controls.Editors.YesNoRadio();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIncome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 136);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 280);
            this.pnlNotes.TabIndex = 2;
            this.pnlNotes.Visible = false;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.radIncome);
            this.panel8.ClientArea.Controls.Add(this.dtpCost);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.numAmount);
            this.panel8.ClientArea.Controls.Add(this.lblAmount);
            this.panel8.ClientArea.Controls.Add(this.lblIncome);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.ClientArea.Controls.Add(this.txtDescription);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 112);
            this.panel8.TabIndex = 1;
            // 
            // dtpCost
            // 
            this.dtpCost.AutoSize = false;
            this.dtpCost.DateButtons.Add(dateButton1);
            this.dtpCost.Location = new System.Drawing.Point(128, 32);
            this.dtpCost.Name = "dtpCost";
            this.dtpCost.NonAutoSizeHeight = 21;
            this.dtpCost.NullDateLabel = "if different";
            this.dtpCost.Size = new System.Drawing.Size(200, 23);
            this.dtpCost.TabIndex = 2;
            this.dtpCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 644;
            this.ultraLabel1.Text = "Date:";
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(128, 80);
            this.numAmount.Name = "numAmount";
            this.numAmount.Size = new System.Drawing.Size(200, 23);
            this.numAmount.TabIndex = 4;
            this.numAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numAmount.Validating += new System.ComponentModel.CancelEventHandler(this.numAmount_Validating);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(8, 80);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(112, 23);
            this.lblAmount.StyleSetName = "MandatoryLabel";
            this.lblAmount.TabIndex = 643;
            this.lblAmount.Text = "Amount:";
            // 
            // lblIncome
            // 
            this.lblIncome.Location = new System.Drawing.Point(8, 8);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(112, 23);
            this.lblIncome.StyleSetName = "MandatoryLabel";
            this.lblIncome.TabIndex = 642;
            this.lblIncome.Text = "Type:";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(8, 56);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(112, 23);
            this.lblDescription.StyleSetName = "MandatoryLabel";
            this.lblDescription.TabIndex = 641;
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(128, 56);
            this.txtDescription.MaxLength = 150;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 23);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Misc income/cost details";
            // 
            // radIncome
            // 
            this.radIncome.Location = new System.Drawing.Point(128, 8);
            this.radIncome.Name = "radIncome";
            this.radIncome.Size = new System.Drawing.Size(200, 23);
            this.radIncome.TabIndex = 1;
            this.radIncome.TextFalse = "Cost";
            this.radIncome.TextTrue = "Income";
            this.radIncome.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radIncome.Validating += new System.ComponentModel.CancelEventHandler(this.radIncome_Validating);
            // 
            // frmAddMiscCostMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddMiscCostMulti";
            this.Text = "Add Miscellaneous Income/Cost";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIncome)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
