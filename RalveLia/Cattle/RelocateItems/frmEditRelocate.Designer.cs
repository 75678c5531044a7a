namespace RalveLia.Cattle.RelocateItems
{
    partial class frmEditRelocate
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblHaulageCost = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.pnlDefaults.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlDefaults);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            // 
            // tbcTabs.TabPageMargins
            // 
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2});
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
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 0;
            this.pnlNotes.Title1 = "Movement notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblMovedTo);
            this.panel8.Controls.Add(this.lblMovedFrom);
            this.panel8.Controls.Add(this.lblHaulier);
            this.panel8.Controls.Add(this.ddHaulier);
            this.panel8.Controls.Add(this.ddMovedTo);
            this.panel8.Controls.Add(this.ddMovedFrom);
            this.panel8.Controls.Add(this.dtpMovement);
            this.panel8.Controls.Add(this.numHaulageCost);
            this.panel8.Controls.Add(this.ddHaulierRegNo);
            this.panel8.Controls.Add(this.lblHaulageCost);
            this.panel8.Controls.Add(this.lblHaulierRegNo);
            this.panel8.Controls.Add(this.lblMovementDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 160);
            this.panel8.TabIndex = 1;
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.TradeTo;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.TradeTo;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 3;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // dtpMovement
            // 
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(dateButton1);
            this.dtpMovement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpMovement.Location = new System.Drawing.Point(128, 8);
            this.dtpMovement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 23;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 2;
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpMovement.Validating += new System.ComponentModel.CancelEventHandler(this.dtpMovement_Validating);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 7;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 6;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulageCost
            // 
            this.lblHaulageCost.Location = new System.Drawing.Point(8, 128);
            this.lblHaulageCost.Name = "lblHaulageCost";
            this.lblHaulageCost.Size = new System.Drawing.Size(112, 23);
            this.lblHaulageCost.StyleSetName = "OptionalLabel";
            this.lblHaulageCost.TabIndex = 639;
            this.lblHaulageCost.Text = "Haulage Cost:";
            // 
            // lblHaulierRegNo
            // 
            this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 104);
            this.lblHaulierRegNo.Name = "lblHaulierRegNo";
            this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
            this.lblHaulierRegNo.TabIndex = 608;
            this.lblHaulierRegNo.Text = "Reg No:";
            // 
            // lblMovementDate
            // 
            this.lblMovementDate.Location = new System.Drawing.Point(0, 8);
            this.lblMovementDate.Name = "lblMovementDate";
            this.lblMovementDate.Size = new System.Drawing.Size(120, 23);
            this.lblMovementDate.StyleSetName = "MandatoryLabel";
            this.lblMovementDate.TabIndex = 587;
            this.lblMovementDate.Text = "Movement Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Movement details";
            this.hdrPedigree.TopLine = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 184);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "Individual details";
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.numTemperature);
            this.pnlDefaults.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.Controls.Add(this.numWeight);
            this.pnlDefaults.Controls.Add(this.ultraLabel41);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 208);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(362, 64);
            this.pnlDefaults.TabIndex = 2;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 32);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 2;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 655;
            this.ultraLabel1.Text = "Temperature:";
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 8);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 1;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 651;
            this.ultraLabel41.Text = "Weight:";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // frmEditRelocate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditRelocate";
            this.Text = "View/Edit Movement Internal";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.pnlDefaults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblHaulageCost;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private Contacts.LocationItems.LocationDropDown ddMovedTo;
        private Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private Contacts.PersonItems.HaulierPrompt lblHaulier;
    }
}
