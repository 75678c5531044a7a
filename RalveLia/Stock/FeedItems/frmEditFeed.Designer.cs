namespace RalveLia.Stock.FeedItems
{
    partial class frmEditFeed
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Dry matter content", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numProtein = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.numEnergy = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numNoc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.numDryMatterContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMixPrice = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblRemaining = new ValraLin.Controls.Labels.QtyLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsOrganic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlDefaults);
            this.ultraTabPageControl1.Controls.Add(this.hdrDefaults);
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
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.Controls.Add(this.numProtein);
            this.pnlDefaults.Controls.Add(this.ultraLabel8);
            this.pnlDefaults.Controls.Add(this.numEnergy);
            this.pnlDefaults.Controls.Add(this.ultraLabel9);
            this.pnlDefaults.Controls.Add(this.numNoc);
            this.pnlDefaults.Controls.Add(this.ultraLabel10);
            this.pnlDefaults.Controls.Add(this.numDryMatterContent);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 280);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(362, 112);
            this.pnlDefaults.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 658;
            this.ultraLabel1.Text = "Protein:";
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
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 657;
            this.ultraLabel8.Text = "Energy:";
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
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 656;
            this.ultraLabel9.Text = "NOC:";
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
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 655;
            this.ultraLabel10.Text = "DMC:";
            ultraToolTipInfo1.ToolTipText = "Dry matter content";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel10, ultraToolTipInfo1);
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
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 176);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 7;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 176);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 643;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 256);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(362, 24);
            this.hdrDefaults.TabIndex = 652;
            this.hdrDefaults.Title = "Feed content";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblMixPrice);
            this.panel8.ClientArea.Controls.Add(this.lblRemaining);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.chkIsOrganic);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel8.ClientArea.Controls.Add(this.dtpExpiry);
            this.panel8.ClientArea.Controls.Add(this.lblExpiry);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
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
            this.panel8.Size = new System.Drawing.Size(362, 232);
            this.panel8.TabIndex = 1;
            // 
            // lblMixPrice
            // 
            this.lblMixPrice.Location = new System.Drawing.Point(128, 104);
            this.lblMixPrice.Name = "lblMixPrice";
            this.lblMixPrice.RightText = "£";
            this.lblMixPrice.Size = new System.Drawing.Size(200, 23);
            this.lblMixPrice.TabIndex = 655;
            // 
            // lblRemaining
            // 
            this.lblRemaining.BackColor = System.Drawing.Color.White;
            this.lblRemaining.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemaining.Location = new System.Drawing.Point(128, 80);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(200, 23);
            this.lblRemaining.TabIndex = 654;
            this.lblRemaining.TabStop = false;
            this.lblRemaining.Unit = 103;
            this.lblRemaining.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 653;
            this.ultraLabel2.Text = "Remaining Qty:";
            // 
            // chkIsOrganic
            // 
            this.chkIsOrganic.Location = new System.Drawing.Point(128, 200);
            this.chkIsOrganic.Name = "chkIsOrganic";
            this.chkIsOrganic.Size = new System.Drawing.Size(16, 23);
            this.chkIsOrganic.TabIndex = 8;
            this.chkIsOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 652;
            this.ultraLabel5.Text = "Is Organic:";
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
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 128);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "OptionalLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 128);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 5;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductName.Key = "RalveLia.Medical.FeedName";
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
            this.lblProductName.Text = "Feed Name:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 152);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 6;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSupplier.Validating += new System.ComponentModel.CancelEventHandler(this.ddSupplier_Validating);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add(dateButton2);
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
            this.numPrice.Location = new System.Drawing.Point(128, 104);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 4;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 104);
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
            this.hdrPedigree.Title = "Feed details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditFeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditFeed";
            this.Text = "View/Edit Feed";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numProtein;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.NumberEditors.PaddedEditor numEnergy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDryMatterContent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsOrganic;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.Labels.QtyLabel lblRemaining;
        private ValraLin.Controls.Labels.PaddedDataLabel lblMixPrice;
    }
}
