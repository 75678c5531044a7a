namespace RalveLia.Stock.FeedItems
{
    partial class frmAddFeed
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Dry matter content", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numProtein = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numEnergy = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numNoc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numDryMatterContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.chkIsOrganic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.ultraLabel3);
            this.pnlDefaults.Controls.Add(this.numProtein);
            this.pnlDefaults.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.Controls.Add(this.numEnergy);
            this.pnlDefaults.Controls.Add(this.ultraLabel2);
            this.pnlDefaults.Controls.Add(this.numNoc);
            this.pnlDefaults.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.Controls.Add(this.numDryMatterContent);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 256);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 112);
            this.pnlDefaults.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 650;
            this.ultraLabel3.Text = "Protein:";
            // 
            // numProtein
            // 
            this.numProtein.Location = new System.Drawing.Point(128, 80);
            this.numProtein.Name = "numProtein";
            this.numProtein.RightText = "g/Kg";
            this.numProtein.Size = new System.Drawing.Size(200, 23);
            this.numProtein.TabIndex = 4;
            this.numProtein.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 648;
            this.ultraLabel4.Text = "Energy:";
            // 
            // numEnergy
            // 
            this.numEnergy.Location = new System.Drawing.Point(128, 56);
            this.numEnergy.Name = "numEnergy";
            this.numEnergy.RightText = "M/kg";
            this.numEnergy.Size = new System.Drawing.Size(200, 23);
            this.numEnergy.TabIndex = 3;
            this.numEnergy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 646;
            this.ultraLabel2.Text = "NOC:";
            // 
            // numNoc
            // 
            this.numNoc.Location = new System.Drawing.Point(128, 32);
            this.numNoc.Name = "numNoc";
            this.numNoc.RightText = "%";
            this.numNoc.Size = new System.Drawing.Size(200, 23);
            this.numNoc.TabIndex = 2;
            this.numNoc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 644;
            this.ultraLabel1.Text = "DMC:";
            ultraToolTipInfo1.ToolTipText = "Dry matter content";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel1, ultraToolTipInfo1);
            // 
            // numDryMatterContent
            // 
            this.numDryMatterContent.Location = new System.Drawing.Point(128, 8);
            this.numDryMatterContent.Name = "numDryMatterContent";
            this.numDryMatterContent.RightText = "%";
            this.numDryMatterContent.Size = new System.Drawing.Size(200, 23);
            this.numDryMatterContent.TabIndex = 1;
            this.numDryMatterContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 232);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Feed content";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.chkIsOrganic);
            this.panel8.ClientArea.Controls.Add(this.ddProductName);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel8.ClientArea.Controls.Add(this.lblProductName);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.dtpExpiry);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.ClientArea.Controls.Add(this.numPrice);
            this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.lblExpiry);
            this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.ddSupplier);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 208);
            this.panel8.TabIndex = 1;
            // 
            // chkIsOrganic
            // 
            this.chkIsOrganic.Location = new System.Drawing.Point(128, 176);
            this.chkIsOrganic.Name = "chkIsOrganic";
            this.chkIsOrganic.Size = new System.Drawing.Size(16, 23);
            this.chkIsOrganic.TabIndex = 8;
            this.chkIsOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddProductName.Key = "RalveLia.Medical.FeedName";
            this.ddProductName.Location = new System.Drawing.Point(128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 2;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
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
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 650;
            this.ultraLabel5.Text = "Is Organic:";
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Feed Name:";
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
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
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton2);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 152);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 7;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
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
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 80);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 4;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 104);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "OptionalLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 152);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 643;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 104);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 5;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 128);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 128);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 6;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSupplier.Validating += new System.ComponentModel.CancelEventHandler(this.ddSupplier_Validating);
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
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Feed details";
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
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 657;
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
            // frmAddFeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddFeed";
            this.Text = "Purchase Feed";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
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
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDryMatterContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numProtein;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numEnergy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsOrganic;
        private ValraLin.Controls.SummaryBox summaryBox;
    }
}
