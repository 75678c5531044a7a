/*
 * Shows one existing feed mix for viewing and partial editing. The constructor keeps the FeedMix
 * and fills the controls from it. The recipe name and quantity are shown only as labels, while the
 * date, producer, sample flag and notes can be edited. A producer must be chosen. That check runs
 * in Validation and also when the dropdown raises Validating, and both paths share
 * ProducedBy_Validation. Save writes the editable values onto the stored FeedMix and calls its
 * Update.
 */
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Enums;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Stock.FeedItems
{
    public class frmEditMix : EditForm
    {
        #region Variables
        /// <summary>
        /// This is the mix passed to the constructor. Save modifies this instance and then calls
        /// Update on it.
        /// </summary>
        private readonly FeedMix mix;
        #endregion

        #region Constructors

        public frmEditMix(FeedMix mix)
        {
            InitializeComponent();

            // Store
            this.mix = mix;

            // Display
            SetHeader("View/Edit Feed Mix");
            dtpMix.Value = mix.DateProduced;
            lblRecipeName.Text = mix.RecipeName;
            ddProducedBy.ContactId = mix.ProducedBy;
            // The quantity is shown read-only, with thousands separators and two decimals; for
            // example, 1234.5 shows as "1,234.50". The unit name is placed on the right of the
            // label.
            lblQty.Text = mix.Qty.ToString("#,##0.00");
            lblQty.RightText = Units.ToString(mix.QtyUnit);
            chkSample.Checked = mix.SampleKept;
            pnlNotes.Notes = mix.MixNotes;
            ActiveControl = dtpMix;
        }

        #endregion

        #region Event handlers - buttons
        /// <summary>
        /// Clears every error first so messages from earlier checks do not linger, then reruns the
        /// producer check. CheckAllValidation decides whether saving may proceed.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            // Produced by
            ProducedBy_Validation();

            return CheckAllValidation();
        }
        /// <summary>
        /// Only the date, producer, sample flag and notes are copied back, so the recipe and
        /// quantity stay as they were loaded. The Status text changes before each stage.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // Database
            mix.DateProduced = dtpMix.Value;
            mix.ProducedBy = ddProducedBy.ContactId;
            mix.SampleKept = chkSample.Checked;
            mix.MixNotes = pnlNotes.Notes;
            Status = "Updating Mix";
            mix.Update();

        }
        #endregion

        #region Event handlers - navigation
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #region Event handlers - validation
        /// <summary>
        /// Runs the same producer check when the dropdown is validated, which shows the error
        /// before the user tries to save.
        /// </summary>
        private void ddProducedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Produced by
            ProducedBy_Validation();
        }
        #endregion

        #region Validation
        #region Produced by
        /// <summary>
        /// Clears this control's error first so that a corrected selection removes the old message.
        /// When nothing is selected, it adds an error tied to both the dropdown and its label.
        /// </summary>
        private void ProducedBy_Validation()
        {
            ClearError(-1, ddProducedBy);
            if (ddProducedBy.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Produced by"), ddProducedBy, lblProducedBy);
            }
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSample;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddProducedBy;
        private ValraLin.Controls.Editors.DateEditor dtpMix;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblProducedBy;
        private Infragistics.Win.Misc.UltraLabel lblRecipe;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Labels.PaddedDataLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel lblRecipeName;
        private ValraLin.Panels.NotesSingle pnlNotes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Samples of dry ingredients kept for 4 weeks after last use", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.chkSample = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddProducedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpMix = new ValraLin.Controls.Editors.DateEditor();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblProducedBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecipe = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblQty = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblRecipeName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMix)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 680;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.lblQty);
            this.panel6.ClientArea.Controls.Add(this.chkSample);
            this.panel6.ClientArea.Controls.Add(this.ddProducedBy);
            this.panel6.ClientArea.Controls.Add(this.dtpMix);
            this.panel6.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel6.ClientArea.Controls.Add(this.lblProducedBy);
            this.panel6.ClientArea.Controls.Add(this.lblRecipeName);
            this.panel6.ClientArea.Controls.Add(this.lblRecipe);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 136);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // chkSample
            // 
            this.chkSample.Location = new System.Drawing.Point(128, 104);
            this.chkSample.Name = "chkSample";
            this.chkSample.Size = new System.Drawing.Size(16, 23);
            this.chkSample.TabIndex = 5;
            this.chkSample.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProducedBy
            // 
            this.ddProducedBy.Location = new System.Drawing.Point(128, 56);
            this.ddProducedBy.Name = "ddProducedBy";
            this.ddProducedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            this.ddProducedBy.Size = new System.Drawing.Size(232, 23);
            this.ddProducedBy.TabIndex = 3;
            this.ddProducedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProducedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddProducedBy_Validating);
            // 
            // dtpMix
            // 
            this.dtpMix.AllowNull = false;
            this.dtpMix.AutoSize = false;
            this.dtpMix.DateButtons.Add(dateButton1);
            this.dtpMix.Location = new System.Drawing.Point(128, 8);
            this.dtpMix.Name = "dtpMix";
            this.dtpMix.NonAutoSizeHeight = 21;
            this.dtpMix.Size = new System.Drawing.Size(200, 23);
            this.dtpMix.TabIndex = 1;
            this.dtpMix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 642;
            this.lblPurchaseDate.Text = "Mix Date:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 640;
            this.ultraLabel3.Text = "Sample Kept:";
            ultraToolTipInfo1.ToolTipText = "Samples of dry ingredients kept for 4 weeks after last use";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo1);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 640;
            this.ultraLabel4.Text = "Qty Produced:";
            // 
            // lblProducedBy
            // 
            this.lblProducedBy.Location = new System.Drawing.Point(8, 56);
            this.lblProducedBy.Name = "lblProducedBy";
            this.lblProducedBy.Size = new System.Drawing.Size(112, 23);
            this.lblProducedBy.StyleSetName = "MandatoryLabel";
            this.lblProducedBy.TabIndex = 640;
            this.lblProducedBy.Text = "Mixed By:";
            // 
            // lblRecipe
            // 
            this.lblRecipe.Location = new System.Drawing.Point(8, 32);
            this.lblRecipe.Name = "lblRecipe";
            this.lblRecipe.Size = new System.Drawing.Size(112, 23);
            this.lblRecipe.StyleSetName = "MandatoryLabel";
            this.lblRecipe.TabIndex = 640;
            this.lblRecipe.Text = "Recipe:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Feed mix";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(128, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(192, 23);
            this.lblQty.TabIndex = 643;
            // 
            // lblRecipeName
            // 
            this.lblRecipeName.Location = new System.Drawing.Point(128, 32);
            this.lblRecipeName.Name = "lblRecipeName";
            this.lblRecipeName.Size = new System.Drawing.Size(200, 23);
            this.lblRecipeName.StyleSetName = "DataDisplayLabel";
            this.lblRecipeName.TabIndex = 640;
            this.lblRecipeName.Text = "Recipe:";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 160);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 256);
            this.pnlNotes.TabIndex = 623;
            // 
            // frmEditMix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditMix";
            this.Text = "View/Edit Feed Mix";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMix)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
