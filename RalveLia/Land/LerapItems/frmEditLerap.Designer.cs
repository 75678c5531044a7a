namespace RalveLia.Land.LerapItems
{
    partial class frmEditLerap
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
   
        #region Windows Form Designer generated code
        /// <summary>
        /// This function is called by the constructor to Initialise the Windows form
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab NotesTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSowSeed = new Infragistics.Win.Misc.UltraPanel();
            this.lblBufferZone = new Infragistics.Win.Misc.UltraLabel();
            this.numBufferZone = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddNozzle = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddDose = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblWatercourse = new Infragistics.Win.Misc.UltraLabel();
            this.lblNozzle = new Infragistics.Win.Misc.UltraLabel();
            this.lblDose = new Infragistics.Win.Misc.UltraLabel();
            this.ddWatercourse = new ValraLin.Controls.DropDowns.IntDropDown();
            this.hdrSowSeed = new ValraLin.Controls.DialogSectionHeader();
            this.txtProductsUsed = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCarriedOutBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblCarriedOutBy = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDate = new ValraLin.Controls.Editors.DateEditor();
            this.ddReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlSowSeed.ClientArea.SuspendLayout();
            this.pnlSowSeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddNozzle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductsUsed)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlSowSeed);
            this.ultraTabPageControl1.Controls.Add(this.hdrSowSeed);
            this.ultraTabPageControl1.Controls.Add(this.txtProductsUsed);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            NotesTab.Key = "Notes";
            NotesTab.TabPage = this.ultraTabPageControl2;
            NotesTab.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            NotesTab});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 137;
            this.pnlNotes.TopVisible = false;
            // 
            // pnlSowSeed
            // 
            // 
            // pnlSowSeed.ClientArea
            // 
            this.pnlSowSeed.ClientArea.Controls.Add(this.lblBufferZone);
            this.pnlSowSeed.ClientArea.Controls.Add(this.numBufferZone);
            this.pnlSowSeed.ClientArea.Controls.Add(this.ddNozzle);
            this.pnlSowSeed.ClientArea.Controls.Add(this.ddDose);
            this.pnlSowSeed.ClientArea.Controls.Add(this.lblWatercourse);
            this.pnlSowSeed.ClientArea.Controls.Add(this.lblNozzle);
            this.pnlSowSeed.ClientArea.Controls.Add(this.lblDose);
            this.pnlSowSeed.ClientArea.Controls.Add(this.ddWatercourse);
            this.pnlSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSowSeed.Location = new System.Drawing.Point(0, 264);
            this.pnlSowSeed.Name = "pnlSowSeed";
            this.pnlSowSeed.Size = new System.Drawing.Size(362, 112);
            this.pnlSowSeed.TabIndex = 3;
            // 
            // lblBufferZone
            // 
            this.lblBufferZone.Location = new System.Drawing.Point(8, 80);
            this.lblBufferZone.Name = "lblBufferZone";
            this.lblBufferZone.Size = new System.Drawing.Size(112, 23);
            this.lblBufferZone.StyleSetName = "MandatoryLabel";
            this.lblBufferZone.TabIndex = 705;
            this.lblBufferZone.Text = "Buffer Zone:";
            // 
            // numBufferZone
            // 
            this.numBufferZone.Location = new System.Drawing.Point(128, 80);
            this.numBufferZone.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numBufferZone.Name = "numBufferZone";
            this.numBufferZone.RightText = "m";
            this.numBufferZone.Size = new System.Drawing.Size(200, 23);
            this.numBufferZone.TabIndex = 4;
            this.numBufferZone.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.numBufferZone.Validating += new System.ComponentModel.CancelEventHandler(this.numBufferZone_Validating);
            // 
            // ddNozzle
            // 
            this.ddNozzle.AutoSize = false;
            this.ddNozzle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddNozzle.Location = new System.Drawing.Point(128, 56);
            this.ddNozzle.Name = "ddNozzle";
            this.ddNozzle.Size = new System.Drawing.Size(200, 23);
            this.ddNozzle.TabIndex = 3;
            this.ddNozzle.ValueChanged += new System.EventHandler(this.ddNozzle_ValueChanged);
            this.ddNozzle.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.ddNozzle.Validating += new System.ComponentModel.CancelEventHandler(this.ddNozzle_Validating);
            // 
            // ddDose
            // 
            this.ddDose.AutoSize = false;
            this.ddDose.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDose.Location = new System.Drawing.Point(128, 32);
            this.ddDose.Name = "ddDose";
            this.ddDose.Size = new System.Drawing.Size(200, 23);
            this.ddDose.TabIndex = 2;
            this.ddDose.ValueChanged += new System.EventHandler(this.ddDose_ValueChanged);
            this.ddDose.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.ddDose.Validating += new System.ComponentModel.CancelEventHandler(this.ddDose_Validating);
            // 
            // lblWatercourse
            // 
            this.lblWatercourse.Location = new System.Drawing.Point(0, 8);
            this.lblWatercourse.Name = "lblWatercourse";
            this.lblWatercourse.Size = new System.Drawing.Size(120, 23);
            this.lblWatercourse.StyleSetName = "MandatoryLabel";
            this.lblWatercourse.TabIndex = 699;
            this.lblWatercourse.Text = "Watercourse:";
            // 
            // lblNozzle
            // 
            this.lblNozzle.Location = new System.Drawing.Point(8, 56);
            this.lblNozzle.Name = "lblNozzle";
            this.lblNozzle.Size = new System.Drawing.Size(112, 23);
            this.lblNozzle.StyleSetName = "MandatoryLabel";
            this.lblNozzle.TabIndex = 686;
            this.lblNozzle.Text = "Sprayer Nozzle:";
            // 
            // lblDose
            // 
            this.lblDose.Location = new System.Drawing.Point(0, 32);
            this.lblDose.Name = "lblDose";
            this.lblDose.Size = new System.Drawing.Size(120, 23);
            this.lblDose.StyleSetName = "MandatoryLabel";
            this.lblDose.TabIndex = 587;
            this.lblDose.Text = "Dose:";
            // 
            // ddWatercourse
            // 
            this.ddWatercourse.AutoSize = false;
            this.ddWatercourse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddWatercourse.Location = new System.Drawing.Point(128, 8);
            this.ddWatercourse.Name = "ddWatercourse";
            this.ddWatercourse.Size = new System.Drawing.Size(200, 23);
            this.ddWatercourse.TabIndex = 1;
            this.ddWatercourse.ValueChanged += new System.EventHandler(this.ddWatercourse_ValueChanged);
            this.ddWatercourse.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.ddWatercourse.Validating += new System.ComponentModel.CancelEventHandler(this.ddWatercourse_Validating);
            // 
            // hdrSowSeed
            // 
            this.hdrSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSowSeed.Location = new System.Drawing.Point(0, 240);
            this.hdrSowSeed.Name = "hdrSowSeed";
            this.hdrSowSeed.Size = new System.Drawing.Size(362, 24);
            this.hdrSowSeed.TabIndex = 657;
            this.hdrSowSeed.Title = "LERAP details";
            // 
            // txtProductsUsed
            // 
            this.txtProductsUsed.AutoSize = false;
            this.txtProductsUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtProductsUsed.Location = new System.Drawing.Point(0, 136);
            this.txtProductsUsed.MaxLength = 255;
            this.txtProductsUsed.Multiline = true;
            this.txtProductsUsed.Name = "txtProductsUsed";
            this.txtProductsUsed.Size = new System.Drawing.Size(362, 104);
            this.txtProductsUsed.StyleSetName = "Borderless";
            this.txtProductsUsed.TabIndex = 2;
            this.txtProductsUsed.Validating += new System.ComponentModel.CancelEventHandler(this.txtProductsUsed_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 658;
            this.dialogSectionHeader1.Title = "Products Used";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddCarriedOutBy);
            this.panel8.ClientArea.Controls.Add(this.lblCarriedOutBy);
            this.panel8.ClientArea.Controls.Add(this.dtpDate);
            this.panel8.ClientArea.Controls.Add(this.ddReason);
            this.panel8.ClientArea.Controls.Add(this.lblReason);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 88);
            this.panel8.TabIndex = 1;
            // 
            // ddCarriedOutBy
            // 
            this.ddCarriedOutBy.Location = new System.Drawing.Point(128, 56);
            this.ddCarriedOutBy.Name = "ddCarriedOutBy";
            this.ddCarriedOutBy.PersonFilter = ( (RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)( ( RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees )) );
            this.ddCarriedOutBy.Size = new System.Drawing.Size(232, 23);
            this.ddCarriedOutBy.TabIndex = 3;
            this.ddCarriedOutBy.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.ddCarriedOutBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddCarriedOutBy_Validating);
            // 
            // lblCarriedOutBy
            // 
            this.lblCarriedOutBy.Location = new System.Drawing.Point(0, 56);
            this.lblCarriedOutBy.Name = "lblCarriedOutBy";
            this.lblCarriedOutBy.Size = new System.Drawing.Size(120, 23);
            this.lblCarriedOutBy.StyleSetName = "MandatoryLabel";
            this.lblCarriedOutBy.TabIndex = 700;
            this.lblCarriedOutBy.Text = "Carried Out By:";
            // 
            // dtpDate
            // 
            this.dtpDate.AllowNull = false;
            this.dtpDate.AutoSize = false;
            this.dtpDate.DateButtons.Add(dateButton3);
            this.dtpDate.Location = new System.Drawing.Point(128, 8);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NonAutoSizeHeight = 21;
            this.dtpDate.Size = new System.Drawing.Size(200, 23);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // ddReason
            // 
            this.ddReason.AutoSize = false;
            this.ddReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddReason.Key = "RalveLia.Land.LerapReason";
            this.ddReason.Location = new System.Drawing.Point(128, 32);
            this.ddReason.MaxLength = 80;
            this.ddReason.Name = "ddReason";
            this.ddReason.Size = new System.Drawing.Size(200, 23);
            this.ddReason.TabIndex = 2;
            this.ddReason.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.ddReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddReason_Validating);
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(0, 32);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(120, 23);
            this.lblReason.StyleSetName = "MandatoryLabel";
            this.lblReason.TabIndex = 588;
            this.lblReason.Text = "Reason:";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(-8, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(128, 23);
            this.lblDate.StyleSetName = "MandatoryLabel";
            this.lblDate.TabIndex = 587;
            this.lblDate.Text = "Assessment Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 656;
            this.hdrPedigree.Title = "Assessment details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditLerap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditLerap";
            this.Text = "View/Edit LERAP";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlSowSeed.ClientArea.ResumeLayout(false);
            this.pnlSowSeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddNozzle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductsUsed)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel pnlSowSeed;
        private Infragistics.Win.Misc.UltraLabel lblBufferZone;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBufferZone;
        private ValraLin.Controls.DropDowns.IntDropDown ddNozzle;
        private ValraLin.Controls.DropDowns.IntDropDown ddDose;
        private Infragistics.Win.Misc.UltraLabel lblWatercourse;
        private Infragistics.Win.Misc.UltraLabel lblNozzle;
        private Infragistics.Win.Misc.UltraLabel lblDose;
        private ValraLin.Controls.DropDowns.IntDropDown ddWatercourse;
        private ValraLin.Controls.DialogSectionHeader hdrSowSeed;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProductsUsed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddCarriedOutBy;
        private Infragistics.Win.Misc.UltraLabel lblCarriedOutBy;
        private ValraLin.Controls.Editors.DateEditor dtpDate;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddReason;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesSingle pnlNotes;
    }
}
