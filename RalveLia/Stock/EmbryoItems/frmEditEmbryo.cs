/*
 * Shows one Embryo's stored fields in editors, checks them, and writes the edited values back to
 * the same object before updating it in the database. The constructor copies fields into the
 * controls, and each control's Validating handler runs that field's check as focus leaves it.
 * Validation reruns every check, and Save copies the controls back onto Embryo, then calls Update
 * and Commit inside one connection. ClearError and AddError share one error store, keyed by
 * control, between per-field checks and the full Validation pass.
 */
using System;
using System.Windows.Forms;
using ValraLin.Cattle.EartagItems;
using ValraLin.Controls.Validation;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.EmbryoItems
{
    /// <summary>
    /// Edits one Embryo in place. Its fields change only in Save, after Validation has passed.
    /// </summary>
    public class frmEditEmbryo : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// InitializeComponent runs first because it creates every control filled below; reading
        /// Embryo's fields assumes a non-null embryo.
        /// </summary>
        public frmEditEmbryo( Embryo embryo)
        {            
            InitializeComponent();

            // Load data.
            Embryo = embryo;

            // Set window header.
            SetHeader("View/Edit Embryo", Embryo.ProductName);

            ddProductName.Text = Embryo.ProductName;
            dtpPurchase.Value = Embryo.PurchaseDate;
            ddSupplier.ContactId = Embryo.Supplier;
            // Embryo must be assigned before this line, since setting the value can raise
            // ValueChanged, whose handler reads Embryo.
            numQty.Value = Convert.ToInt32(Embryo.PurchaseQty);
            // This overwrites whatever ValueChanged showed while the constructor ran; both give
            // the same figure, because the editor then holds the stored purchase quantity, so the
            // change is zero. The format adds thousands separators and no decimals, so 1234 shows
            // as "1,234".
            lblQtyRemaining.Text = Embryo.Qty.ToString("#,##0");

            tagCow.Eartag = Embryo.EmbryoDam;
            tagBull.Eartag = Embryo.EmbryoSire;
            numPrice.RawValue = Embryo.Price;

            // Notes
            pnlNotes.Notes = Embryo.Notes;

            // Give the purchase date control the focus.
            ActiveControl = dtpPurchase;
        }

        /// <summary>
        /// Get-only, so the form always edits the object it was given; because Save changes that
        /// object in place, the caller holding the same reference sees the edits.
        /// </summary>
        public Embryo Embryo { get; }

        /// <summary>
        /// Every check runs, even after one fails, so all bad fields are flagged at once rather
        /// than only the first.
        /// </summary>
        protected override bool Validation()
        {
            // Clear any existing error.
            ClearAllErrors();

            // Validation controls.
            PurchaseDate_Validation();
            ProductName_Validation();
            Cow_Validation();
            Bull_Validation();
            Qty_Validation();
            Supplier_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Status is updated at each stage so the form reports which step is running.
            Status = "Preparing Save";
            // Remaining stock moves by the change in purchase quantity, not to the new quantity.
            // Bought 10 with 4 left, edited to 12, leaves 6. This must run before PurchaseQty is
            // overwritten below, or the change reads as zero.
            Embryo.Qty = Embryo.Qty + (numQty.AsInteger - Embryo.PurchaseQty);
            Embryo.ProductName = ddProductName.Text;
            Embryo.PurchaseDate = dtpPurchase.Value;
            Embryo.Supplier = ddSupplier.ContactId;
            Embryo.PurchaseQty = numQty.AsInteger;
            // Comes after PurchaseQty is set, so the total is worked from the edited quantity.
            Embryo.Price = numPrice.GetTotal(Embryo.PurchaseQty, 2);
            Embryo.Notes = pnlNotes.Notes;
            Embryo.EmbryoDam = tagCow.Eartag;
            Embryo.EmbryoSire = tagBull.Eartag;

            // Save to the database
            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                // Fields on Embryo are already changed in memory before this point, so if Update
                // throws, the object stays edited while Commit is skipped and the using block
                // disposes the connection.
                c.Open(true);
                Status = "Updating Purchase";
                Embryo.Update();

                // Reached only when Update returns without throwing.
                c.Commit();
            }
        }

        /// <summary>
        /// Runs on each change of the quantity editor, including the one the constructor triggers.
        /// With 4 remaining and 10 purchased, typing 7 shows 1; typing 5 shows -1, since nothing
        /// here stops the preview going below zero.
        /// </summary>
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            // Preview of the remaining quantity using the same formula as Save. Embryo.PurchaseQty
            // still holds the stored value here, because the record changes only on save.
            lblQtyRemaining.Text = (Embryo.Qty + (numQty.Value - Embryo.PurchaseQty)).ToString("#,##0");
        }

        #region Validation.
        /// <summary>
        /// These handlers each rerun one field's check when focus leaves it, and none sets
        /// e.Cancel, so the user can still move on with an error showing.
        /// </summary>
        private void dtpPurchase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void tagCow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Cow_Validation();
        }

        private void tagBull_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Bull_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void ddSupplier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Supplier_Validation();
        }

        /// <summary>
        /// Validate the control
        /// </summary>
        private void PurchaseDate_Validation()
        {
            // Each check clears its own control's error first, so running it again on leaving the
            // field replaces the message instead of adding another.
            ClearError(-1, dtpPurchase);

            // Only the date part is compared, so any time today is accepted.
            if (dtpPurchase.Value.Date > DateTime.Today)
            {
                AddError(-1, ValidationMessage.DateFuture("Purchase date", 1),
                    dtpPurchase, lblPurchaseDate);
            }
        }

        /// <summary>
        /// Validate the control
        /// </summary>
        private void ProductName_Validation()
        {
            ClearError(-1, ddProductName);

            if (ddProductName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Bull's name"),
                    ddProductName, lblProductName);
            }
        }

        /// <summary>
        /// Validate the control
        /// </summary>
        private void Cow_Validation()
        {
            ClearError(-1, tagCow);

            // The eartag editor supplies its own list of errors, and every one is attached to this
            // control.
            AddErrorRange(-1, tagCow.Validation(), tagCow, lblCow);
        }

        /// <summary>
        /// Validate the control
        /// </summary>
        private void Bull_Validation()
        {
            // Same as the cow check, but against the sire editor and its label.
            ClearError(-1, tagBull);

            AddErrorRange(-1, tagBull.Validation(), tagBull, lblBull);
        }

        /// <summary>
        /// Validate the control
        /// </summary>
        private void Qty_Validation()
        {
            ClearError(-1, numQty);

            // Zero counts as a missing entry, so a purchase needs at least one straw.
            if (numQty.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Straws purchased"),
                    numQty, lblQty);
            }
        }

        /// <summary>
        /// Validate the control
        /// </summary>
        private void Supplier_Validation()
        {
            ClearError(-1, ddSupplier);

            // Empty is read as a property here, unlike the call on the product drop-down.
            if (ddSupplier.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Supplier"),
                    ddSupplier, lblSupplier);
            }
        }
        #endregion

        /// <summary>
        /// Shared KeyUp handler for every editor wired in InitializeComponent; it passes the key
        /// event unchanged to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning a call through
        /// Dispose rather than the finalizer; the base form then disposes its own resources.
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
        /// Builds the controls, places them and wires their KeyUp and Validating handlers; tbcTabs,
        /// btnCancel and the other panels it touches but does not create are inherited. TabIndex
        /// sets the tab order: purchase date, reference, quantity, cow, bull, cost, supplier. The
        /// cost editor gets no Validating handler, so it is checked by no rule here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCow = new Infragistics.Win.Misc.UltraLabel();
            this.tagCow = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblBull = new Infragistics.Win.Misc.UltraLabel();
            this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblQtyRemaining = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 132;
            this.pnlNotes.TopVisible = false;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblCow);
            this.panel8.ClientArea.Controls.Add(this.tagCow);
            this.panel8.ClientArea.Controls.Add(this.lblBull);
            this.panel8.ClientArea.Controls.Add(this.tagBull);
            this.panel8.ClientArea.Controls.Add(this.lblQtyRemaining);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel8);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.ddProductName);
            this.panel8.ClientArea.Controls.Add(this.lblProductName);
            this.panel8.ClientArea.Controls.Add(this.ddSupplier);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.numPrice);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 208);
            this.panel8.TabIndex = 1;
            // 
            // lblCow
            // 
            this.lblCow.Location = new System.Drawing.Point(0, 104);
            this.lblCow.Name = "lblCow";
            this.lblCow.Size = new System.Drawing.Size(120, 23);
            this.lblCow.StyleSetName = "OptionalLabel";
            this.lblCow.TabIndex = 663;
            this.lblCow.Text = "Cow Eartag:";
            // 
            // tagCow
            // 
            this.tagCow.EartagName = "Cow eartag";
            this.tagCow.Location = new System.Drawing.Point(128, 104);
            this.tagCow.Name = "tagCow";
            this.tagCow.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagCow.Size = new System.Drawing.Size(232, 23);
            this.tagCow.TabIndex = 4;
            this.tagCow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagCow.Validating += new System.ComponentModel.CancelEventHandler(this.tagCow_Validating);
            // 
            // lblBull
            // 
            this.lblBull.Location = new System.Drawing.Point(0, 128);
            this.lblBull.Name = "lblBull";
            this.lblBull.Size = new System.Drawing.Size(120, 23);
            this.lblBull.StyleSetName = "OptionalLabel";
            this.lblBull.TabIndex = 662;
            this.lblBull.Text = "Bull Eartag:";
            // 
            // tagBull
            // 
            this.tagBull.EartagName = "Bull eartag";
            this.tagBull.Location = new System.Drawing.Point(128, 128);
            this.tagBull.Name = "tagBull";
            this.tagBull.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagBull.Size = new System.Drawing.Size(232, 23);
            this.tagBull.TabIndex = 5;
            this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagBull.Validating += new System.ComponentModel.CancelEventHandler(this.tagBull_Validating);
            // 
            // lblQtyRemaining
            // 
            this.lblQtyRemaining.Location = new System.Drawing.Point(128, 80);
            this.lblQtyRemaining.Name = "lblQtyRemaining";
            this.lblQtyRemaining.Size = new System.Drawing.Size(200, 23);
            this.lblQtyRemaining.TabIndex = 659;
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 0;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 650;
            this.ultraLabel8.Text = "Remaining Qty:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "OptionalLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddProductName.Key = "RalveLia.Stock.EmbryoName";
            this.ddProductName.Location = new System.Drawing.Point(128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 2;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Reference:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 176);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 7;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSupplier.Validating += new System.ComponentModel.CancelEventHandler(this.ddSupplier_Validating);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add(dateButton1);
            this.dtpPurchase.Location = new System.Drawing.Point(128, 8);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.NonAutoSizeHeight = 21;
            this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
            this.dtpPurchase.TabIndex = 1;
            this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPurchase_Validating);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 176);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 152);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 6;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Purchase Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 651;
            this.hdrPedigree.Title = "Embryo details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditEmbryo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditEmbryo";
            this.Text = "View/Edit Embryo";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.Labels.PaddedDataLabel lblQtyRemaining;
        private ValraLin.Controls.NumberEditors.PaddedEditor numQty;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private Infragistics.Win.Misc.UltraLabel lblCow;
        /// <summary>
        /// Set up as a female eartag editor, while tagBull is set up as male.
        /// </summary>
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagCow;
        private Infragistics.Win.Misc.UltraLabel lblBull;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
        #endregion
    }
}
