/*
 * Applies one set of optional values to a batch of purchase records held in a list the caller
 * passes in. The user fills any of price, assurance scheme, previous owner and price per kg.
 * Validation warns when both price fields are filled. Save then loops over each purchase once per
 * filled field, and the per-kg price is multiplied by each record's own weight. Two calculator
 * buttons open a calculator dialog and copy its result into their price field.
 */
using System;
using Enums = RalveLia.Data.Cattle.Enums;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.Items.Pedigrees;
using RalveLia.Contacts;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle.Purchases;
using RalveLia.Data.Common;
using RalveLia.Data.Enums;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.PadLock;
using ValraLin.Dialogs;
using static ValraLin.Extensions;
using ValraLin.Forms;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Validation;
using Images = RalveLia.Common.Images.Size20x20;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// Dialog that writes the same price, assurance scheme and previous owner into every purchase
    /// in a batch.
    /// </summary>
    public class frmPopulatePostPurchase : EditForm
    
    {
        /// <summary>
        /// The caller's list: Save sets values on its items in place.
        /// </summary>
        private readonly BindingList<PostPurchaseExtension> purchases;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPriceCalculator;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private PersonDropDown ddPreviousOwner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnPricePerKgCalculator;
        private PaddedEditor numPricePerKg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        
        /// <summary>
        /// The list is kept by reference, so Save changes the caller's items. InitializeComponent
        /// must run first because every control used below is created there.
        /// </summary>
        public frmPopulatePostPurchase(BindingList<PostPurchaseExtension> purchases)

        {
            this.InitializeComponent();
            this.purchases = purchases;

            this.SetHeader("Populate Purchase");

            // The designer sets this drop-down's Value to 0, so the Clear call below is what
            // removes that 0 before the user sees it.
            this.ddAssurance.Populate(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            // Cleared after populating so every field starts empty and nothing is written unless
            // the user enters it.
            this.numPrice.Clear();
            this.ddAssurance.Clear();
            this.numPricePerKg.Clear();
            this.btnPriceCalculator.LoadImages(Images.Normal.Calculator, Images.Hot.Calculator);
            this.btnPricePerKgCalculator.LoadImages(Images.Normal.Calculator, Images.Hot.Calculator);
            // Focus starts on the per-head price box.
            this.ActiveControl = this.numPrice;
        }

        protected override bool Validation()
        {
            // Clears errors left from an earlier attempt so that only the current conflict is
            // reported.
            this.ClearAllErrors();

            // Filling both price fields only adds a warning. If the dialog still saves, the per-kg
            // price is applied last and wins.
            if (!this.numPrice.Empty && !this.numPricePerKg.Empty)
            {
                this.AddError(-1, new ValidationItem("Price and Price per Kg conflict, please select one or the other", ValidationItem.Severities.Warning));
            }
            // The result comes from the inherited CheckAllValidation over whatever errors were
            // added above.
            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            // Nothing is returned. The only effect is the values written onto the list's items.
            this.Status = "Updating";

            // Each field is applied only when filled, so an empty field leaves that value on every
            // record as it was.
            if (!this.numPrice.Empty)
            {
                foreach (var purchase in this.purchases)
                {
                    purchase.Price = this.numPrice.AsDecimal;
                }
            }

            if (!this.ddAssurance.Empty)
            {
                foreach (var purchase in this.purchases)
                {
                    purchase.AssuranceScheme = this.ddAssurance.Value;
                }
            }

            if (!this.ddPreviousOwner.Empty)
            {
                foreach (var purchase in this.purchases)
                {
                    // Stores the chosen contact's id. The designer filters this picker to
                    // suppliers.
                    purchase.PreviousOwner = this.ddPreviousOwner.ContactId;
                }

            }

            // Runs after the per-head price, so when both prices are filled, this per-kg result
            // overwrites the per-head price. Each animal's price is rounded to 2 places with
            // midpoints rounded up, e.g. 2.50 £/kg × 412.3 kg = 1030.75; 1.5 × 0.815 = 1.2225
            // gives 1.22.
            if (!this.numPricePerKg.Empty)
            {
                foreach (var purchase in this.purchases)
                {
                    // Each record's own Weight is used, so animals in one batch can end up with
                    // different prices. A weight of 0 gives a price of 0.
                    purchase.Price = Math.Round(this.numPricePerKg.AsDecimal * purchase.Weight, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        private void btnPriceCalculator_Click(object sender, EventArgs e)
        {
            using (var calculator = new Calculator())
            {
                // Only an OK result replaces the price; cancelling leaves the field as it was.
                if (calculator.ShowDialog() == DialogResult.OK)
                    this.numPrice.Value = calculator.DecValue;
            }
        }

        /// <summary>
        /// Works the same way as the per-head calculator, but fills the per-kg field.
        /// </summary>
        private void btnPricePerKgCalculator_Click(object sender, EventArgs e)
        {
            using (var calculator = new Calculator())
            {
                if (calculator.ShowDialog() == DialogResult.OK)
                    this.numPricePerKg.Value = calculator.DecValue;
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the KeyUp event of all four input controls. It forwards
        /// to the inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three sections docked to the top inside ultraPanel1. Docked controls are laid out
        /// starting from the last one added. So hdrPedigree, added last, sits at 0, then
        /// ultraPanel2 at 24, dialogSectionHeader1 at 112 and ultraPanel3 at 136, matching their
        /// Location values. Both price editors have AllowNull set so they can be left blank. Layout
        /// is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPricePerKgCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.numPricePerKg = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddPreviousOwner = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.btnPriceCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.numPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 304);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPricePerKgCalculator);
            this.ultraPanel3.ClientArea.Controls.Add(this.numPricePerKg);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel3.TabIndex = 2;
            // 
            // btnPricePerKgCalculator
            // 
            this.btnPricePerKgCalculator.Location = new System.Drawing.Point(336, 8);
            this.btnPricePerKgCalculator.Name = "btnPricePerKgCalculator";
            this.btnPricePerKgCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPricePerKgCalculator.TabIndex = 683;
            this.btnPricePerKgCalculator.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPricePerKgCalculator, ultraToolTipInfo1);
            this.btnPricePerKgCalculator.Click += new System.EventHandler(this.btnPricePerKgCalculator_Click);
            // 
            // numPricePerKg
            // 
            this.numPricePerKg.AllowNull = true;
            this.numPricePerKg.Location = new System.Drawing.Point(128, 8);
            this.numPricePerKg.Name = "numPricePerKg";
            this.numPricePerKg.RightText = "£/kg";
            this.numPricePerKg.Size = new System.Drawing.Size(200, 23);
            this.numPricePerKg.TabIndex = 3;
            this.numPricePerKg.KeyUp += OnNavigateControl;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 661;
            this.ultraLabel4.Text = "Price per Kg:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 665;
            this.dialogSectionHeader1.Title = "Calculations";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddPreviousOwner);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPriceCalculator);
            this.ultraPanel2.ClientArea.Controls.Add(this.numPrice);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddAssurance);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel2.TabIndex = 1;
            // 
            // ddPreviousOwner
            // 
            this.ddPreviousOwner.Location = new System.Drawing.Point(128, 56);
            this.ddPreviousOwner.Name = "ddPreviousOwner";
            this.ddPreviousOwner.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Suppliers;
            this.ddPreviousOwner.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousOwner.TabIndex = 5;
            this.ddPreviousOwner.KeyUp += OnNavigateControl;
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 697;
            this.ultraLabel32.Text = "Previous Owner:";
            // 
            // btnPriceCalculator
            // 
            this.btnPriceCalculator.Location = new System.Drawing.Point(336, 8);
            this.btnPriceCalculator.Name = "btnPriceCalculator";
            this.btnPriceCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPriceCalculator.TabIndex = 683;
            this.btnPriceCalculator.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPriceCalculator, ultraToolTipInfo2);
            this.btnPriceCalculator.Click += new System.EventHandler(this.btnPriceCalculator_Click);
            // 
            // numPrice
            // 
            this.numPrice.AllowNull = true;
            this.numPrice.Location = new System.Drawing.Point(128, 8);
            this.numPrice.Name = "numPrice";
            this.numPrice.RightText = "each";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 3;
            this.numPrice.KeyUp += OnNavigateControl;
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DefaultValue = 0;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 32);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 4;
            this.ddAssurance.Value = 0;
            this.ddAssurance.KeyUp += OnNavigateControl;
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(72, 8);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 661;
            this.ultraLabel31.Text = "Price:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 663;
            this.ultraLabel5.Text = "Assurance:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            // 
            // frmPopulatePostPurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Colour1;
            this.Name = "frmPopulatePostPurchase";
            this.SaveText = "OK";
            this.Text = "Populate Purchases";
            this.Theme = ValraLin.Data.Enums.Theme.Colour1;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
