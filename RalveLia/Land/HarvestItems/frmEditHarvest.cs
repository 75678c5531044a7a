/*
 * Edits one Harvest in place. The constructor copies each field into its control. Validation
 * requires a product and an operator, and the Validating handlers run the same two checks when
 * focus leaves those fields. Save writes the controls back onto the same Harvest and then updates
 * it through a connection that is committed afterwards.
 */
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;

namespace RalveLia.Land.HarvestItems
{
    public partial class frmEditHarvest : EditTabForm
    {
        /// <summary>
        /// Copies every field of the given harvest into the controls. The harvest must not be null,
        /// since its FieldName is read at once.
        /// </summary>
        public frmEditHarvest(Harvest harvest)
        {
            InitializeComponent();

            Harvest = harvest;

            SetHeader("View/Edit Harvest", harvest.FieldName);

            // Both quantity editors get the same units list. The harvest's own units are applied
            // to them further down.
            numWetWeight.UnitsList = new int[] { 104, 103, 105 };
            numDryWeight.UnitsList = new int[] { 104, 103, 105 };

            // The items are loaded here, ahead of the Value assignments further down that take
            // their values from the harvest.
            ddWetWeight.AddItems(HarvestWeight.ValuePairs());
            ddDryWeight.AddItems(HarvestWeight.ValuePairs());
            ddSalePrice.AddItems(HarvestPrice.ValuePairs());

            dtpCultivation.Value = harvest.OperationDate;
            ddOperation.Text = harvest.ProductOrAction;
            ddPerformedBy.ContactId = harvest.PerformedBy;
            numFixedCost.Value = harvest.OperationCost;

            numWetWeight.Value = harvest.WetWeight;
            numWetWeight.Unit = harvest.WetWeightUnit;
            ddWetWeight.Value = harvest.WetWeightType;
            numDryWeight.Value = harvest.DryWeight;
            numDryWeight.Unit = harvest.DryWeightUnit;
            ddDryWeight.Value = harvest.DryWeightType;

            dtpSaleDate.Value = harvest.SaleDate;
            ddPurchaser.ContactId = harvest.SalePurchaser;
            numSalePrice.Value = harvest.SalePrice;
            ddSalePrice.Value = harvest.SalePriceUnit;

            pnlNotes.Notes = harvest.OperationNotes;
            // Focus starts on the harvest date, which has TabIndex 1 in the top section.
            ActiveControl = dtpCultivation;
        }

        /// <summary>
        /// This is the same instance passed to the constructor, and Save writes the edited values
        /// onto it in place.
        /// </summary>
        public Harvest Harvest { get; }

        /// <summary>
        /// Clears earlier errors, then runs both checks without stopping at the first, so every
        /// missing field is flagged in one pass.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Operation_Validation();
            PerformedBy_Validation();

            // The result comes from the base check over the recorded errors, because the two calls
            // above return nothing.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            // All fields are copied onto Harvest before the connection opens, so a failed update
            // still leaves the object holding the edited values.
            Status = "Preparing Save";

            Harvest.OperationDate = dtpCultivation.Value;
            Harvest.ProductOrAction = ddOperation.Text;
            Harvest.PerformedBy = ddPerformedBy.ContactId;
            Harvest.OperationCost = numFixedCost.Value;

            Harvest.WetWeight = numWetWeight.Value;
            Harvest.WetWeightUnit = numWetWeight.Unit;
            Harvest.WetWeightType = ddWetWeight.Value;
            Harvest.DryWeight = numDryWeight.Value;
            Harvest.DryWeightUnit = numDryWeight.Unit;
            Harvest.DryWeightType = ddDryWeight.Value;

            Harvest.SaleDate = dtpSaleDate.Value;
            Harvest.SalePurchaser = ddPurchaser.ContactId;
            Harvest.SalePrice = numSalePrice.AsDecimal;
            Harvest.SalePriceUnit = ddSalePrice.Value;

            Harvest.OperationNotes = pnlNotes.Notes;

            // Commit is reached only when Update returns without throwing.
            using (var c = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                c.Open(true);
                Status = "Updating Harvest";
                Harvest.Update();

                // If Update throws, the exception leaves Save through the using block, which still
                // disposes the connection.
                c.Commit();
            }
        }

        /// <summary>
        /// Runs when focus leaves the product box. It never sets e.Cancel, so focus can still move
        /// on with the field empty and only the error is shown.
        /// </summary>
        private void ddOperation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Operation_Validation();
        }

        private void ddPerformedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PerformedBy_Validation();
        }

        /// <summary>
        /// Clears only its own error first, so a corrected field loses its stale message. The
        /// Validating handler uses the same check, so leaving the field and saving apply one rule.
        /// </summary>
        private void Operation_Validation()
        {
            ClearError(-1, ddOperation);

            if (ddOperation.Text.Empty()) {
                // The error is tied to both the dropdown and its label, under the same -1 key that
                // ClearError removes above.
                AddError(-1, ValidationMessage.MissingEnter("Harvest produced"), ddOperation, lblOperation);
            }
        }

        /// <summary>
        /// Same pattern as the product check, for the operator selection.
        /// </summary>
        private void PerformedBy_Validation()
        {
            ClearError(-1, ddPerformedBy);

            if (ddPerformedBy.Empty) {
                AddError(-1, ValidationMessage.MissingSelect("Operator"), ddPerformedBy, lblPerformedBy);
            }
        }

        /// <summary>
        /// Shared KeyUp handler that InitializeComponent attaches to most of the editors. It hands
        /// the key to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the base form's first tab with three top-docked sections: harvest details, weights
        /// and sale details. The sections are added bottom-first, so the last one added, the
        /// harvest details header, sits at the top, and changing the Add order changes the section
        /// order. A second tab holds the notes panel.
        /// </summary>
        private void InitializeComponent()
        {
            var userTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var dateButton7 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var appearance1 = new Infragistics.Win.Appearance();
            var dateButton8 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();

            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlNotes = new ValraLin.Panels.NotesSingle();
            panel8 = new Infragistics.Win.Misc.UltraPanel();
            numFixedCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ddOperation = new ValraLin.Controls.DropDowns.MemoryDropDown();
            ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            dtpCultivation = new ValraLin.Controls.Editors.DateEditor();
            lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            lblOperation = new Infragistics.Win.Misc.UltraLabel();
            numDryWeight = new ValraLin.Controls.NumberEditors.QuantityEditor();
            numWetWeight = new ValraLin.Controls.NumberEditors.QuantityEditor();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            numSalePrice = new ValraLin.Controls.NumberEditors.NumberEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            dtpSaleDate = new ValraLin.Controls.Editors.DateEditor();
            ddPurchaser = new RalveLia.Contacts.PersonItems.PersonDropDown();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            ddWetWeight = new ValraLin.Controls.DropDowns.MiniDropDown();
            ddDryWeight = new ValraLin.Controls.DropDowns.MiniDropDown();
            ddSalePrice = new ValraLin.Controls.DropDowns.MiniDropDown();

            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbcTabs)).BeginInit();
            tbcTabs.SuspendLayout();
            pnlNavButtons.ClientArea.SuspendLayout();
            pnlNavButtons.SuspendLayout();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpCultivation)).BeginInit();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpSaleDate)).BeginInit();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            SuspendLayout();

            ultraTabPageControl1.Controls.Add(ultraPanel1);
            ultraTabPageControl1.Controls.Add(dialogSectionHeader1);
            ultraTabPageControl1.Controls.Add(ultraPanel3);
            ultraTabPageControl1.Controls.Add(dialogSectionHeader2);
            ultraTabPageControl1.Controls.Add(panel8);
            ultraTabPageControl1.Controls.Add(hdrPedigree);

            tbcTabs.Controls.Add(ultraTabPageControl2);
            tbcTabs.TabPageMargins.ForceSerialization = true;
            userTab8.TabPage = ultraTabPageControl2;
            userTab8.Text = "Notes";
            userTab8.Key = "Notes";
            tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { userTab8 });
            tbcTabs.Controls.SetChildIndex(ultraTabPageControl2, 0);
            tbcTabs.Controls.SetChildIndex(ultraTabSharedControlsPage1, 0);
            tbcTabs.Controls.SetChildIndex(ultraTabPageControl1, 0);

            btnCancel.DialogResult = DialogResult.Cancel;

            ultraTabPageControl2.Controls.Add(pnlNotes);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);

            pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlNotes.Location = new System.Drawing.Point(0, 0);
            pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new System.Drawing.Size(362, 387);
            pnlNotes.TabIndex = 660;
            pnlNotes.TopVisible = false;

            panel8.ClientArea.Controls.Add(numFixedCost);
            panel8.ClientArea.Controls.Add(ultraLabel9);
            panel8.ClientArea.Controls.Add(ddOperation);
            panel8.ClientArea.Controls.Add(ddPerformedBy);
            panel8.ClientArea.Controls.Add(dtpCultivation);
            panel8.ClientArea.Controls.Add(lblPerformedBy);
            panel8.ClientArea.Controls.Add(lblSaleDate);
            panel8.ClientArea.Controls.Add(lblOperation);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(362, 112);
            panel8.TabIndex = 1;

            numFixedCost.Location = new System.Drawing.Point(128, 80);
            numFixedCost.Name = "numFixedCost";
            numFixedCost.Size = new System.Drawing.Size(200, 23);
            numFixedCost.TabIndex = 6;
            numFixedCost.KeyUp += OnNavigateControl;

            ultraLabel9.Location = new System.Drawing.Point(8, 80);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(112, 23);
            ultraLabel9.StyleSetName = "OptionalLabel";
            ultraLabel9.TabIndex = 701;
            ultraLabel9.Text = "Fixed Cost:";

            ddOperation.AutoSize = false;
            ddOperation.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ddOperation.Key = "RalveLia.Land.CultivationOperation";
            ddOperation.Location = new System.Drawing.Point(128, 32);
            ddOperation.MaxLength = 35;
            ddOperation.Name = "ddOperation";
            ddOperation.Size = new System.Drawing.Size(200, 23);
            ddOperation.TabIndex = 2;
            ddOperation.KeyUp += OnNavigateControl;
            ddOperation.Validating += ddOperation_Validating;

            ddPerformedBy.Location = new System.Drawing.Point(128, 56);
            ddPerformedBy.Name = "ddPerformedBy";
            ddPerformedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            ddPerformedBy.TabIndex = 3;
            ddPerformedBy.KeyUp += OnNavigateControl;
            ddPerformedBy.Validating += ddPerformedBy_Validating;

            dtpCultivation.AllowNull = false;
            dtpCultivation.AutoSize = false;
            dtpCultivation.DateButtons.Add(dateButton7);
            dtpCultivation.Location = new System.Drawing.Point(128, 8);
            dtpCultivation.Name = "dtpCultivation";
            dtpCultivation.NonAutoSizeHeight = 21;
            dtpCultivation.Size = new System.Drawing.Size(200, 23);
            dtpCultivation.TabIndex = 1;
            dtpCultivation.KeyUp += OnNavigateControl;

            lblPerformedBy.Location = new System.Drawing.Point(16, 56);
            lblPerformedBy.Name = "lblPerformedBy";
            lblPerformedBy.Size = new System.Drawing.Size(104, 23);
            lblPerformedBy.StyleSetName = "MandatoryLabel";
            lblPerformedBy.TabIndex = 605;
            lblPerformedBy.Text = "Performed By:";

            lblSaleDate.Location = new System.Drawing.Point(0, 8);
            lblSaleDate.Name = "lblSaleDate";
            lblSaleDate.Size = new System.Drawing.Size(120, 23);
            lblSaleDate.StyleSetName = "MandatoryLabel";
            lblSaleDate.TabIndex = 587;
            lblSaleDate.Text = "Harvest Date:";

            lblOperation.Location = new System.Drawing.Point(16, 32);
            lblOperation.Name = "lblOperation";
            lblOperation.Size = new System.Drawing.Size(104, 23);
            lblOperation.StyleSetName = "MandatoryLabel";
            lblOperation.TabIndex = 587;
            lblOperation.Text = "Produced:";

            numDryWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            numDryWeight.DecimalLength = 2;
            numDryWeight.Location = new System.Drawing.Point(128, 32);
            numDryWeight.Name = "numDryWeight";
            numDryWeight.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numDryWeight.Size = new System.Drawing.Size(161, 23);
            numDryWeight.TabIndex = 2;
            numDryWeight.Unit = 0;
            numDryWeight.KeyUp += OnNavigateControl;

            numWetWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            numWetWeight.DecimalLength = 2;
            numWetWeight.Location = new System.Drawing.Point(128, 8);
            numWetWeight.Name = "numWetWeight";
            numWetWeight.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numWetWeight.Size = new System.Drawing.Size(161, 23);
            numWetWeight.TabIndex = 1;
            numWetWeight.Unit = 0;
            numWetWeight.KeyUp += OnNavigateControl;

            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(362, 24);
            hdrPedigree.TabIndex = 649;
            hdrPedigree.Title = "Harvest details";
            hdrPedigree.TopLine = false;

            ultraPanel1.ClientArea.Controls.Add(ddSalePrice);
            ultraPanel1.ClientArea.Controls.Add(numSalePrice);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel3);
            ultraPanel1.ClientArea.Controls.Add(dtpSaleDate);
            ultraPanel1.ClientArea.Controls.Add(ddPurchaser);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel14);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel15);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 248);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(362, 88);
            ultraPanel1.TabIndex = 3;

            appearance1.TextHAlignAsString = "Right";
            numSalePrice.Appearance = appearance1;
            numSalePrice.AutoSize = false;
            numSalePrice.DecimalLength = 2;
            numSalePrice.Location = new System.Drawing.Point(128, 56);
            numSalePrice.Name = "numSalePrice";
            numSalePrice.Size = new System.Drawing.Size(161, 23);
            numSalePrice.TabIndex = 702;
            numSalePrice.KeyUp += OnNavigateControl;

            ultraLabel3.Location = new System.Drawing.Point(8, 56);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(112, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 701;
            ultraLabel3.Text = "Price:";

            dtpSaleDate.AutoSize = false;
            dtpSaleDate.DateButtons.Add(dateButton8);
            dtpSaleDate.Location = new System.Drawing.Point(128, 8);
            dtpSaleDate.Name = "dtpSaleDate";
            dtpSaleDate.NonAutoSizeHeight = 21;
            dtpSaleDate.Size = new System.Drawing.Size(200, 23);
            dtpSaleDate.TabIndex = 1;
            dtpSaleDate.KeyUp += OnNavigateControl;

            ddPurchaser.Location = new System.Drawing.Point(128, 32);
            ddPurchaser.Name = "ddPurchaser";
            ddPurchaser.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Seller;
            ddPurchaser.Size = new System.Drawing.Size(232, 23);
            ddPurchaser.TabIndex = 3;
            ddPurchaser.KeyUp += OnNavigateControl;

            ultraLabel14.Location = new System.Drawing.Point(0, 8);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new System.Drawing.Size(120, 23);
            ultraLabel14.StyleSetName = "OptionalLabel";
            ultraLabel14.TabIndex = 587;
            ultraLabel14.Text = "Sale Date:";

            ultraLabel15.Location = new System.Drawing.Point(8, 32);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(112, 23);
            ultraLabel15.StyleSetName = "OptionalLabel";
            ultraLabel15.TabIndex = 587;
            ultraLabel15.Text = "Purchaser:";

            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 224);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            dialogSectionHeader1.TabIndex = 656;
            dialogSectionHeader1.Title = "Sale details";

            ultraPanel3.ClientArea.Controls.Add(ddWetWeight);
            ultraPanel3.ClientArea.Controls.Add(ddDryWeight);
            ultraPanel3.ClientArea.Controls.Add(numDryWeight);
            ultraPanel3.ClientArea.Controls.Add(numWetWeight);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel5);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel4);
            ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel3.Location = new System.Drawing.Point(0, 160);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(362, 64);
            ultraPanel3.TabIndex = 2;

            ultraLabel5.Location = new System.Drawing.Point(8, 32);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(112, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 707;
            ultraLabel5.Text = "Dry Weight:";

            ultraLabel4.Location = new System.Drawing.Point(8, 8);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(112, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 704;
            ultraLabel4.Text = "Wet Weight:";

            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            dialogSectionHeader2.TabIndex = 655;
            dialogSectionHeader2.Title = "Harvest weights";

            ddWetWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            ddWetWeight.Location = new System.Drawing.Point(288, 8);
            ddWetWeight.Name = "ddWetWeight";
            ddWetWeight.Size = new System.Drawing.Size(40, 23);
            ddWetWeight.TabIndex = 710;

            ddDryWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            ddDryWeight.Location = new System.Drawing.Point(288, 32);
            ddDryWeight.Name = "ddDryWeight";
            ddDryWeight.Size = new System.Drawing.Size(40, 23);
            ddDryWeight.TabIndex = 711;

            ddSalePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            ddSalePrice.Location = new System.Drawing.Point(288, 56);
            ddSalePrice.Name = "ddSalePrice";
            ddSalePrice.Size = new System.Drawing.Size(40, 23);
            ddSalePrice.TabIndex = 709;

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(366, 510);
            Name = "frmEditHarvest";
            Text = "View/Edit Harvest";

            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tbcTabs)).EndInit();
            tbcTabs.ResumeLayout(false);
            pnlNavButtons.ClientArea.ResumeLayout(false);
            pnlNavButtons.ResumeLayout(false);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraTabPageControl2.ResumeLayout(false);
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpCultivation)).EndInit();
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpSaleDate)).EndInit();
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
