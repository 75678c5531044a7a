namespace RalveLia.Cattle.PurchaseItems
{
    partial class frmConvertDummyOn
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.numDefaultPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddPreviousOwner = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrDefault = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpArrival = new ValraLin.Controls.Editors.DateEditor();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblArrival = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefault);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.numDefaultPrice);
            this.pnlDefaults.Controls.Add(this.ddPreviousOwner);
            this.pnlDefaults.Controls.Add(this.ultraLabel32);
            this.pnlDefaults.Controls.Add(this.ultraLabel31);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 256);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 64);
            this.pnlDefaults.TabIndex = 4;
            // 
            // numDefaultPrice
            // 
            this.numDefaultPrice.Location = new System.Drawing.Point(128, 8);
            this.numDefaultPrice.Name = "numDefaultPrice";
            this.numDefaultPrice.RightText = "each";
            this.numDefaultPrice.Size = new System.Drawing.Size(200, 23);
            this.numDefaultPrice.TabIndex = 1;
            this.numDefaultPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPreviousOwner
            // 
            this.ddPreviousOwner.Location = new System.Drawing.Point(128, 32);
            this.ddPreviousOwner.Name = "ddPreviousOwner";
            this.ddPreviousOwner.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Suppliers;
            this.ddPreviousOwner.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousOwner.TabIndex = 3;
            this.ddPreviousOwner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 637;
            this.ultraLabel32.Text = "Previous Owner:";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(72, 8);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 633;
            this.ultraLabel31.Text = "Price:";
            // 
            // hdrDefault
            // 
            this.hdrDefault.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefault.Location = new System.Drawing.Point(0, 232);
            this.hdrDefault.Name = "hdrDefault";
            this.hdrDefault.Size = new System.Drawing.Size(368, 24);
            this.hdrDefault.TabIndex = 648;
            this.hdrDefault.Title = "Individual details";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.dtpArrival);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.txtSaleReference);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.ClientArea.Controls.Add(this.lblArrival);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 208);
            this.panel8.TabIndex = 2;
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractors;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Movement;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 80);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 3;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // dtpArrival
            // 
            this.dtpArrival.AutoSize = false;
            this.dtpArrival.DateButtons.Add(dateButton1);
            this.dtpArrival.EmptyUse = this.dtpPurchase;
            this.dtpArrival.Location = new System.Drawing.Point(128, 32);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.NonAutoSizeHeight = 21;
            this.dtpArrival.NullDateLabel = "if different";
            this.dtpArrival.Size = new System.Drawing.Size(200, 23);
            this.dtpArrival.TabIndex = 2;
            this.dtpArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpArrival.Validating += new System.ComponentModel.CancelEventHandler(this.dtpArrival_Validating);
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
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 641;
            this.ultraLabel33.Text = "Sale Reference:";
            // 
            // txtSaleReference
            // 
            this.txtSaleReference.AutoSize = false;
            this.txtSaleReference.Location = new System.Drawing.Point(128, 176);
            this.txtSaleReference.MaxLength = 30;
            this.txtSaleReference.Name = "txtSaleReference";
            this.txtSaleReference.Size = new System.Drawing.Size(200, 23);
            this.txtSaleReference.TabIndex = 8;
            this.txtSaleReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 152);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 7;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 128);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 6;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Reg No:";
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
            // lblArrival
            // 
            this.lblArrival.Location = new System.Drawing.Point(16, 32);
            this.lblArrival.Name = "lblArrival";
            this.lblArrival.Size = new System.Drawing.Size(104, 23);
            this.lblArrival.StyleSetName = "OptionalLabel";
            this.lblArrival.TabIndex = 587;
            this.lblArrival.Text = "Arrival Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Purchase details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 114;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 115;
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
            this.summaryBox.TabIndex = 652;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 80);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 56);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // frmConvertDummyOn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmConvertDummyOn";
            this.Text = "Convert to Purchase";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblArrival;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaleReference;
        private System.Windows.Forms.Panel pnlDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDefaultPrice;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private ValraLin.Controls.Editors.DateEditor dtpArrival;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader hdrDefault;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Contacts.LocationItems.LocationDropDown ddMovedTo;
        private Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private Contacts.PersonItems.PersonDropDown ddPreviousOwner;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private Contacts.PersonItems.HaulierPrompt lblHaulier;
    }
}
