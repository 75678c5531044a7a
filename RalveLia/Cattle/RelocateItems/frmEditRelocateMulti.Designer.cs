namespace RalveLia.Cattle.RelocateItems
{
    partial class frmEditRelocateMulti
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlExtraDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkHaulageCost = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMovedTo = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.chkHaulier = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.chkHaulierRegNo = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkMovementDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.chkMovedFrom = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblHaulageCost = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlExtraDetails.ClientArea.SuspendLayout();
            this.pnlExtraDetails.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovementDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(390, 48);
            // 
            // pnlExtraDetails
            // 
            this.pnlExtraDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlExtraDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlExtraDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExtraDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlExtraDetails.Name = "pnlExtraDetails";
            this.pnlExtraDetails.Size = new System.Drawing.Size(390, 414);
            this.pnlExtraDetails.StyleSetName = "DialogPanel";
            this.pnlExtraDetails.TabIndex = 109;
            this.pnlExtraDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblMovedTo);
            this.panel8.Controls.Add(this.lblMovedFrom);
            this.panel8.Controls.Add(this.lblHaulier);
            this.panel8.Controls.Add(this.numHaulageCost);
            this.panel8.Controls.Add(this.chkHaulageCost);
            this.panel8.Controls.Add(this.chkMovedTo);
            this.panel8.Controls.Add(this.chkHaulier);
            this.panel8.Controls.Add(this.chkHaulierRegNo);
            this.panel8.Controls.Add(this.chkMovementDate);
            this.panel8.Controls.Add(this.chkMovedFrom);
            this.panel8.Controls.Add(this.ddHaulier);
            this.panel8.Controls.Add(this.ddMovedTo);
            this.panel8.Controls.Add(this.ddMovedFrom);
            this.panel8.Controls.Add(this.dtpMovement);
            this.panel8.Controls.Add(this.ddHaulierRegNo);
            this.panel8.Controls.Add(this.lblHaulageCost);
            this.panel8.Controls.Add(this.lblHaulierRegNo);
            this.panel8.Controls.Add(this.lblMovementDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(390, 208);
            this.panel8.TabIndex = 652;
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.Location = new System.Drawing.Point(152, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.RightText = "each";
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 14;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkHaulageCost
            // 
            this.chkHaulageCost.Checked = true;
            this.chkHaulageCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.chkHaulageCost.Name = "chkHaulageCost";
            this.chkHaulageCost.Sibling = this.numHaulageCost;
            this.chkHaulageCost.Size = new System.Drawing.Size(16, 23);
            this.chkHaulageCost.TabIndex = 13;
            this.chkHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovedTo
            // 
            this.chkMovedTo.Checked = true;
            this.chkMovedTo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovedTo.Location = new System.Drawing.Point(128, 56);
            this.chkMovedTo.Name = "chkMovedTo";
            this.chkMovedTo.Sibling = this.ddMovedTo;
            this.chkMovedTo.Size = new System.Drawing.Size(16, 23);
            this.chkMovedTo.TabIndex = 7;
            this.chkMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Internal;
            this.ddMovedTo.Location = new System.Drawing.Point(152, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 8;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // chkHaulier
            // 
            this.chkHaulier.Checked = true;
            this.chkHaulier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulier.Location = new System.Drawing.Point(128, 80);
            this.chkHaulier.Name = "chkHaulier";
            this.chkHaulier.Sibling = this.ddHaulier;
            this.chkHaulier.Size = new System.Drawing.Size(16, 23);
            this.chkHaulier.TabIndex = 9;
            this.chkHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(152, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 10;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // chkHaulierRegNo
            // 
            this.chkHaulierRegNo.Checked = true;
            this.chkHaulierRegNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaulierRegNo.Location = new System.Drawing.Point(128, 104);
            this.chkHaulierRegNo.Name = "chkHaulierRegNo";
            this.chkHaulierRegNo.Sibling = this.ddHaulierRegNo;
            this.chkHaulierRegNo.Size = new System.Drawing.Size(16, 23);
            this.chkHaulierRegNo.TabIndex = 11;
            this.chkHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(152, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 12;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovementDate
            // 
            this.chkMovementDate.Checked = true;
            this.chkMovementDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovementDate.Location = new System.Drawing.Point(128, 8);
            this.chkMovementDate.Name = "chkMovementDate";
            this.chkMovementDate.Sibling = this.dtpMovement;
            this.chkMovementDate.Size = new System.Drawing.Size(16, 23);
            this.chkMovementDate.TabIndex = 1;
            this.chkMovementDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpMovement
            // 
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(dateButton1);
            this.dtpMovement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpMovement.Location = new System.Drawing.Point(152, 8);
            this.dtpMovement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 23;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 2;
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMovedFrom
            // 
            this.chkMovedFrom.Checked = true;
            this.chkMovedFrom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.chkMovedFrom.Name = "chkMovedFrom";
            this.chkMovedFrom.Sibling = this.ddMovedFrom;
            this.chkMovedFrom.Size = new System.Drawing.Size(16, 23);
            this.chkMovedFrom.TabIndex = 5;
            this.chkMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(152, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 6;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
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
            this.hdrPedigree.Size = new System.Drawing.Size(390, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Movement details";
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
            // frmEditRelocateMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(390, 510);
            this.Controls.Add(this.pnlExtraDetails);
            this.Name = "frmEditRelocateMulti";
            this.Text = "Edit Multiple Internal Movement";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlExtraDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlExtraDetails.ClientArea.ResumeLayout(false);
            this.pnlExtraDetails.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovementDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlExtraDetails;
        private System.Windows.Forms.Panel panel8;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblHaulageCost;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovedFrom;
        private RalveLia.Common.Controls.CheckboxEnabler chkHaulageCost;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovedTo;
        private RalveLia.Common.Controls.CheckboxEnabler chkHaulier;
        private RalveLia.Common.Controls.CheckboxEnabler chkHaulierRegNo;
        private RalveLia.Common.Controls.CheckboxEnabler chkMovementDate;
        private ValraLin.Controls.NumberEditors.PaddedEditor numHaulageCost;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
    }
}
