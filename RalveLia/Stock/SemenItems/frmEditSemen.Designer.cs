namespace RalveLia.Stock.SemenItems
{
    partial class frmEditSemen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent ()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab ();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ("Find bull", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton ();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl ();
            this.pnlNotes = new ValraLin.Panels.NotesSingle ();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel ();
            this.btnFindBull = new ValraLin.Controls.Buttons.FindButton ();
            this.lblQtyRemaining = new ValraLin.Controls.Labels.PaddedDataLabel ();
            this.numQty = new ValraLin.Controls.NumberEditors.PaddedEditor ();
            this.lblBull = new Infragistics.Win.Misc.UltraLabel ();
            this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor ();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel ();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel ();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel ();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor ();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown ();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel ();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown ();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor ();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel ();
            this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor ();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel ();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel ();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader ();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel ();
            this.txtLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor ();
            this.ultraTabPageControl1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit ();
            this.tbcTabs.SuspendLayout ();
            this.pnlNavButtons.ClientArea.SuspendLayout ();
            this.pnlNavButtons.SuspendLayout ();
            this.pnlButtons.ClientArea.SuspendLayout ();
            this.pnlButtons.SuspendLayout ();
            this.ultraTabPageControl3.SuspendLayout ();
            this.panel8.ClientArea.SuspendLayout ();
            this.panel8.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).BeginInit ();
            this.SuspendLayout ();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add (this.panel8);
            this.ultraTabPageControl1.Controls.Add (this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add (this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Notes";
            this.tbcTabs.Tabs.AddRange (new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1 });
            this.tbcTabs.Controls.SetChildIndex (this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex (this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex (this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add (this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point (-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size (362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point (0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding (3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size (362, 387);
            this.pnlNotes.TabIndex = 132;
            this.pnlNotes.TopVisible = false;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add (this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add (this.txtLotNumber);
            this.panel8.ClientArea.Controls.Add (this.btnFindBull);
            this.panel8.ClientArea.Controls.Add (this.lblQtyRemaining);
            this.panel8.ClientArea.Controls.Add (this.numQty);
            this.panel8.ClientArea.Controls.Add (this.lblBull);
            this.panel8.ClientArea.Controls.Add (this.tagBull);
            this.panel8.ClientArea.Controls.Add (this.ultraLabel8);
            this.panel8.ClientArea.Controls.Add (this.lblQty);
            this.panel8.ClientArea.Controls.Add (this.lblBatchNumber);
            this.panel8.ClientArea.Controls.Add (this.txtBatchNumber);
            this.panel8.ClientArea.Controls.Add (this.ddProductName);
            this.panel8.ClientArea.Controls.Add (this.lblProductName);
            this.panel8.ClientArea.Controls.Add (this.ddSupplier);
            this.panel8.ClientArea.Controls.Add (this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add (this.lblSupplier);
            this.panel8.ClientArea.Controls.Add (this.numPrice);
            this.panel8.ClientArea.Controls.Add (this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add (this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point (0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size (362, 232);
            this.panel8.TabIndex = 1;
            // 
            // btnFindBull
            // 
            this.btnFindBull.Location = new System.Drawing.Point (336, 56);
            this.btnFindBull.Name = "btnFindBull";
            this.btnFindBull.Size = new System.Drawing.Size (23, 23);
            this.btnFindBull.TabIndex = 660;
            ultraToolTipInfo1.ToolTipText = "Find bull";
            this.ToolTipController.SetUltraToolTip (this.btnFindBull, ultraToolTipInfo1);
            this.btnFindBull.Click += new System.EventHandler (this.btnFindBull_Click);
            // 
            // lblQtyRemaining
            // 
            this.lblQtyRemaining.Location = new System.Drawing.Point (128, 104);
            this.lblQtyRemaining.Name = "lblQtyRemaining";
            this.lblQtyRemaining.RightText = "straws";
            this.lblQtyRemaining.Size = new System.Drawing.Size (200, 23);
            this.lblQtyRemaining.TabIndex = 659;
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 0;
            this.numQty.Location = new System.Drawing.Point (128, 80);
            this.numQty.Name = "numQty";
            this.numQty.RightText = "straws";
            this.numQty.Size = new System.Drawing.Size (200, 23);
            this.numQty.TabIndex = 4;
            this.numQty.ValueChanged += new System.EventHandler (this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler (this.numQty_Validating);
            // 
            // lblBull
            // 
            this.lblBull.Location = new System.Drawing.Point (0, 56);
            this.lblBull.Name = "lblBull";
            this.lblBull.Size = new System.Drawing.Size (120, 23);
            this.lblBull.StyleSetName = "OptionalLabel";
            this.lblBull.TabIndex = 657;
            this.lblBull.Text = "Bull Eartag:";
            // 
            // tagBull
            // 
            this.tagBull.EartagName = "Bull eartag";
            this.tagBull.Location = new System.Drawing.Point (128, 56);
            this.tagBull.Name = "tagBull";
            this.tagBull.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagBull.ShowFindButton = false;
            this.tagBull.Size = new System.Drawing.Size (232, 23);
            this.tagBull.TabIndex = 3;
            this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            this.tagBull.Validating += new System.ComponentModel.CancelEventHandler (this.tagBull_Validating);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point (8, 104);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size (112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 650;
            this.ultraLabel8.Text = "Remaining Qty:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point (8, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size (112, 23);
            this.lblQty.StyleSetName = "OptionalLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point (8, 152);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size (112, 23);
            this.lblBatchNumber.StyleSetName = "MandatoryLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "AI Code:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point (128, 152);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size (200, 23);
            this.txtBatchNumber.TabIndex = 6;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            this.txtBatchNumber.Validating += new System.ComponentModel.CancelEventHandler (this.txtBatchNumber_Validating);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddProductName.Key = "RalveLia.Stock.SemenName";
            this.ddProductName.Location = new System.Drawing.Point (128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size (200, 23);
            this.ddProductName.TabIndex = 2;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler (this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point (0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size (120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Bull Name:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point (128, 176);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.SemenSupplier;
            this.ddSupplier.Size = new System.Drawing.Size (232, 23);
            this.ddSupplier.TabIndex = 7;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            this.ddSupplier.Validating += new System.ComponentModel.CancelEventHandler (this.ddSupplier_Validating);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add (dateButton1);
            this.dtpPurchase.Location = new System.Drawing.Point (128, 8);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.NonAutoSizeHeight = 21;
            this.dtpPurchase.Size = new System.Drawing.Size (200, 23);
            this.dtpPurchase.TabIndex = 1;
            this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler (this.dtpPurchase_Validating);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point (16, 176);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size (104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.BackColor = System.Drawing.Color.FromArgb (216, 223, 234);
            this.numPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPrice.Location = new System.Drawing.Point (128, 128);
            this.numPrice.Name = "numPrice";
            this.numPrice.Padding = new System.Windows.Forms.Padding (0, 0, 34, 0);
            this.numPrice.Size = new System.Drawing.Size (200, 23);
            this.numPrice.TabIndex = 5;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point (8, 128);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size (112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point (0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size (120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Purchase Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point (0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size (362, 24);
            this.hdrPedigree.TabIndex = 651;
            this.hdrPedigree.Title = "Semen details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point (8, 200);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size (112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 662;
            this.ultraLabel1.Text = "Lot Number";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.AutoSize = false;
            this.txtLotNumber.Location = new System.Drawing.Point (128, 200);
            this.txtLotNumber.MaxLength = 50;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size (200, 23);
            this.txtLotNumber.TabIndex = 8;
            this.txtLotNumber.KeyUp += new System.Windows.Forms.KeyEventHandler (this.OnNavigateControl);
            // 
            // frmEditSemen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size (366, 510);
            this.Name = "frmEditSemen";
            this.Text = "View/Edit Semen";
            this.ultraTabPageControl1.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit ();
            this.tbcTabs.ResumeLayout (false);
            this.pnlNavButtons.ClientArea.ResumeLayout (false);
            this.pnlNavButtons.ResumeLayout (false);
            this.pnlButtons.ClientArea.ResumeLayout (false);
            this.pnlButtons.ResumeLayout (false);
            this.ultraTabPageControl3.ResumeLayout (false);
            this.panel8.ClientArea.ResumeLayout (false);
            this.panel8.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNumber)).EndInit ();
            this.ResumeLayout (false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblQty;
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
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblBull;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
        private ValraLin.Controls.Labels.PaddedDataLabel lblQtyRemaining;
        private ValraLin.Controls.NumberEditors.PaddedEditor numQty;
        private ValraLin.Controls.Buttons.FindButton btnFindBull;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLotNumber;
    }
}
