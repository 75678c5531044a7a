namespace RalveLia.Stock.EmbryoItems
{
    partial class frmAddEmbryo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCow = new Infragistics.Win.Misc.UltraLabel();
            this.tagCow = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.numQty = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblBull = new Infragistics.Win.Misc.UltraLabel();
            this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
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
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblCow);
            this.panel8.ClientArea.Controls.Add(this.tagCow);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblBull);
            this.panel8.ClientArea.Controls.Add(this.tagBull);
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
            this.panel8.Size = new System.Drawing.Size(368, 264);
            this.panel8.TabIndex = 2;
            // 
            // lblCow
            // 
            this.lblCow.Location = new System.Drawing.Point(0, 80);
            this.lblCow.Name = "lblCow";
            this.lblCow.Size = new System.Drawing.Size(120, 23);
            this.lblCow.StyleSetName = "OptionalLabel";
            this.lblCow.TabIndex = 657;
            this.lblCow.Text = "Cow Eartag:";
            // 
            // tagCow
            // 
            this.tagCow.EartagName = "Cow eartag";
            this.tagCow.Location = new System.Drawing.Point(128, 80);
            this.tagCow.Name = "tagCow";
            this.tagCow.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagCow.Size = new System.Drawing.Size(232, 23);
            this.tagCow.TabIndex = 4;
            this.tagCow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagCow.Validating += new System.ComponentModel.CancelEventHandler(this.tagCow_Validating);
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 0;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblBull
            // 
            this.lblBull.Location = new System.Drawing.Point(0, 104);
            this.lblBull.Name = "lblBull";
            this.lblBull.Size = new System.Drawing.Size(120, 23);
            this.lblBull.StyleSetName = "OptionalLabel";
            this.lblBull.TabIndex = 655;
            this.lblBull.Text = "Bull Eartag:";
            // 
            // tagBull
            // 
            this.tagBull.EartagName = "Bull eartag";
            this.tagBull.Location = new System.Drawing.Point(128, 104);
            this.tagBull.Name = "tagBull";
            this.tagBull.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagBull.Size = new System.Drawing.Size(232, 23);
            this.tagBull.TabIndex = 5;
            this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagBull.Validating += new System.ComponentModel.CancelEventHandler(this.tagBull_Validating);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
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
            this.ddSupplier.Location = new System.Drawing.Point(128, 152);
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
            this.lblSupplier.Location = new System.Drawing.Point(16, 152);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 128);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 6;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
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
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Embryo details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 131;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 132;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 14F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 654;
            this.summaryBox.Unit = "straws";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 648;
            this.dialogSectionHeader1.Title = "Summary";
            // 
            // frmAddEmbryo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmAddEmbryo";
            this.Text = "Purchase Embryo";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblBull;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
        private ValraLin.Controls.NumberEditors.PaddedEditor numQty;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraLabel lblCow;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagCow;
    }
}
