namespace RalveLia.Cattle.SaleItems
{
    partial class frmAddReturn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpReturn = new ValraLin.Controls.Editors.DateEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblReturnDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.label2 = new System.Windows.Forms.Label();
            this.chkCtwsOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label110 = new System.Windows.Forms.Label();
            this.chkCtwsOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlReportingEngland = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlReportingScotland = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCtwsOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCtwsOff)).BeginInit();
            this.pnlReportingEngland.ClientArea.SuspendLayout();
            this.pnlReportingEngland.SuspendLayout();
            this.pnlReportingScotland.ClientArea.SuspendLayout();
            this.pnlReportingScotland.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.dtpReturn);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblReturnDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 136);
            this.panel8.TabIndex = 2;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 673;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 32);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 672;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Cattle;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 32);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 3;
            this.ddMovedTo.ValueChanged += new System.EventHandler(this.ddMovedTo_ValueChanged);
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // dtpReturn
            // 
            this.dtpReturn.AllowNull = false;
            this.dtpReturn.AutoSize = false;
            this.dtpReturn.DateButtons.Add(dateButton1);
            this.dtpReturn.Location = new System.Drawing.Point(128, 8);
            this.dtpReturn.Name = "dtpReturn";
            this.dtpReturn.NonAutoSizeHeight = 21;
            this.dtpReturn.Size = new System.Drawing.Size(200, 23);
            this.dtpReturn.TabIndex = 1;
            this.dtpReturn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 104);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 7;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 80);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 6;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Reg No:";
            // 
            // lblReturnDate
            // 
            this.lblReturnDate.Location = new System.Drawing.Point(0, 8);
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Size = new System.Drawing.Size(120, 23);
            this.lblReturnDate.StyleSetName = "MandatoryLabel";
            this.lblReturnDate.TabIndex = 587;
            this.lblReturnDate.Text = "Return Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Sale return details";
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlReportingScotland);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlReportingEngland);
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
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 272);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 65);
            this.ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 654;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(40, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(288, 23);
            this.label2.TabIndex = 653;
            this.label2.Text = "Add movement on to the BCMS submission list";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCtwsOn
            // 
            this.chkCtwsOn.Checked = true;
            this.chkCtwsOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCtwsOn.Location = new System.Drawing.Point(16, 56);
            this.chkCtwsOn.Name = "chkCtwsOn";
            this.chkCtwsOn.Size = new System.Drawing.Size(16, 23);
            this.chkCtwsOn.TabIndex = 2;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(40, 32);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(288, 23);
            this.label110.TabIndex = 651;
            this.label110.Text = "Add movement off to the BCMS submission list";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCtwsOff
            // 
            this.chkCtwsOff.Checked = true;
            this.chkCtwsOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCtwsOff.Location = new System.Drawing.Point(16, 32);
            this.chkCtwsOff.Name = "chkCtwsOff";
            this.chkCtwsOff.Size = new System.Drawing.Size(16, 23);
            this.chkCtwsOff.TabIndex = 1;
            this.chkCtwsOff.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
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
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 139;
            this.pnlNotes.Visible = false;
            // 
            // pnlReportingEngland
            // 
            // 
            // pnlReportingEngland.ClientArea
            // 
            this.pnlReportingEngland.ClientArea.Controls.Add(this.label2);
            this.pnlReportingEngland.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlReportingEngland.ClientArea.Controls.Add(this.chkCtwsOn);
            this.pnlReportingEngland.ClientArea.Controls.Add(this.label110);
            this.pnlReportingEngland.ClientArea.Controls.Add(this.chkCtwsOff);
            this.pnlReportingEngland.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportingEngland.Location = new System.Drawing.Point(0, 111);
            this.pnlReportingEngland.Name = "pnlReportingEngland";
            this.pnlReportingEngland.Size = new System.Drawing.Size(368, 89);
            this.pnlReportingEngland.TabIndex = 653;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 649;
            this.dialogSectionHeader1.Title = "Reporting";
            // 
            // pnlReportingScotland
            // 
            // 
            // pnlReportingScotland.ClientArea
            // 
            this.pnlReportingScotland.ClientArea.Controls.Add(this.label1);
            this.pnlReportingScotland.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlReportingScotland.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReportingScotland.Location = new System.Drawing.Point(0, 200);
            this.pnlReportingScotland.Name = "pnlReportingScotland";
            this.pnlReportingScotland.Size = new System.Drawing.Size(368, 72);
            this.pnlReportingScotland.TabIndex = 654;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Reporting";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 32);
            this.label1.TabIndex = 650;
            this.label1.Text = "Check your reporting requirements and if necessary,\r\nreport any movements to ScotMoves";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmAddReturn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddReturn";
            this.Text = "Add Sale Return";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCtwsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCtwsOff)).EndInit();
            this.pnlReportingEngland.ClientArea.ResumeLayout(false);
            this.pnlReportingEngland.ResumeLayout(false);
            this.pnlReportingScotland.ClientArea.ResumeLayout(false);
            this.pnlReportingScotland.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblReturnDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpReturn;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private System.Windows.Forms.Label label110;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCtwsOff;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCtwsOn;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.SummaryBox summaryBox;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private Infragistics.Win.Misc.UltraPanel pnlReportingEngland;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlReportingScotland;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private System.Windows.Forms.Label label1;
    }
}
