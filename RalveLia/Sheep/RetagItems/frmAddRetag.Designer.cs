namespace RalveLia.Sheep.RetagItems
{
    partial class frmAddRetag
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.dtpRetag = new ValraLin.Controls.Editors.DateEditor();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.txtReplacementTags = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.txtOriginalTags = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlTags = new Infragistics.Win.Misc.UltraPanel();
            this.pnlReplacement = new Infragistics.Win.Misc.UltraPanel();
            this.hdrReplacementCount = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOriginals = new Infragistics.Win.Misc.UltraPanel();
            this.hdrOriginalCount = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new RalveLia.Sheep.Controls.EventNotesPanel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRetag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplacementTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginalTags)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlTags.ClientArea.SuspendLayout();
            this.pnlTags.SuspendLayout();
            this.pnlReplacement.ClientArea.SuspendLayout();
            this.pnlReplacement.SuspendLayout();
            this.pnlOriginals.ClientArea.SuspendLayout();
            this.pnlOriginals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblLocation);
            this.ultraPanel1.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddLocation);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSheepType);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpRetag);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddSheepType);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSaleDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 160);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 104);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 650;
            this.lblQty.Text = "Quantity:";
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 32);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 664;
            this.lblLocation.Text = "Location:";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddLocation.Location = new System.Drawing.Point(128, 32);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 2;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // numQty
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance1;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 104);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 5;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblSheepType
            // 
            this.lblSheepType.Location = new System.Drawing.Point(8, 80);
            this.lblSheepType.Name = "lblSheepType";
            this.lblSheepType.Size = new System.Drawing.Size(112, 23);
            this.lblSheepType.StyleSetName = "MandatoryLabel";
            this.lblSheepType.TabIndex = 649;
            this.lblSheepType.Text = "Sheep Type:";
            // 
            // dtpRetag
            // 
            this.dtpRetag.AllowNull = false;
            this.dtpRetag.AutoSize = false;
            this.dtpRetag.DateButtons.Add(dateButton1);
            this.dtpRetag.Location = new System.Drawing.Point(128, 8);
            this.dtpRetag.Name = "dtpRetag";
            this.dtpRetag.NonAutoSizeHeight = 21;
            this.dtpRetag.Size = new System.Drawing.Size(200, 23);
            this.dtpRetag.TabIndex = 1;
            this.dtpRetag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSheepType
            // 
            this.ddSheepType.Location = new System.Drawing.Point(128, 80);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 4;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSheepType.Validating += new System.ComponentModel.CancelEventHandler(this.ddSheepType_Validating);
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Date Replaced:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 128);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 6;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 56);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 648;
            this.ultraLabel7.Text = "Breed:";
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(0, 56);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(120, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.Text = "Flock:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Event details";
            // 
            // txtReplacementTags
            // 
            this.txtReplacementTags.AcceptsReturn = true;
            this.txtReplacementTags.AcceptsTab = true;
            this.txtReplacementTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReplacementTags.Location = new System.Drawing.Point(0, 24);
            this.txtReplacementTags.Multiline = true;
            this.txtReplacementTags.Name = "txtReplacementTags";
            this.txtReplacementTags.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReplacementTags.Size = new System.Drawing.Size(367, 368);
            this.txtReplacementTags.StyleSetName = "Borderless";
            this.txtReplacementTags.TabIndex = 3;
            this.txtReplacementTags.TextChanged += new System.EventHandler(this.txtReplacementTags_TextChanged);
            this.txtReplacementTags.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReplacementTags_KeyDown);
            this.txtReplacementTags.Validating += new System.ComponentModel.CancelEventHandler(this.txtReplacementTags_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Replacement tags";
            // 
            // txtOriginalTags
            // 
            this.txtOriginalTags.AcceptsReturn = true;
            this.txtOriginalTags.AcceptsTab = true;
            this.txtOriginalTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOriginalTags.Location = new System.Drawing.Point(0, 24);
            this.txtOriginalTags.Multiline = true;
            this.txtOriginalTags.Name = "txtOriginalTags";
            this.txtOriginalTags.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOriginalTags.Size = new System.Drawing.Size(368, 368);
            this.txtOriginalTags.StyleSetName = "Borderless";
            this.txtOriginalTags.TabIndex = 2;
            this.txtOriginalTags.TextChanged += new System.EventHandler(this.txtOriginalTags_TextChanged);
            this.txtOriginalTags.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOriginalTags_KeyDown);
            this.txtOriginalTags.Validating += new System.ComponentModel.CancelEventHandler(this.txtOriginalTags_Validating);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 651;
            this.dialogSectionHeader6.Title = "Original tags";
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 134;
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
            // pnlTags
            // 
            this.pnlTags.ClientArea.Controls.Add(this.pnlReplacement);
            this.pnlTags.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlTags.ClientArea.Controls.Add(this.pnlOriginals);
            this.pnlTags.Location = new System.Drawing.Point(0, 48);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(736, 416);
            this.pnlTags.StyleSetName = "DialogPanel";
            this.pnlTags.TabIndex = 676;
            this.pnlTags.Tag = "1";
            this.pnlTags.Visible = false;
            // 
            // pnlReplacement
            // 
            this.pnlReplacement.ClientArea.Controls.Add(this.txtReplacementTags);
            this.pnlReplacement.ClientArea.Controls.Add(this.hdrReplacementCount);
            this.pnlReplacement.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlReplacement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReplacement.Location = new System.Drawing.Point(369, 0);
            this.pnlReplacement.Name = "pnlReplacement";
            this.pnlReplacement.Size = new System.Drawing.Size(367, 416);
            this.pnlReplacement.TabIndex = 651;
            // 
            // hdrReplacementCount
            // 
            this.hdrReplacementCount.BottomLine = false;
            this.hdrReplacementCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrReplacementCount.Location = new System.Drawing.Point(0, 392);
            this.hdrReplacementCount.Name = "hdrReplacementCount";
            this.hdrReplacementCount.Size = new System.Drawing.Size(367, 24);
            this.hdrReplacementCount.TabIndex = 672;
            this.hdrReplacementCount.Title = "0 Entries";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 416);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 652;
            // 
            // pnlOriginals
            // 
            this.pnlOriginals.ClientArea.Controls.Add(this.txtOriginalTags);
            this.pnlOriginals.ClientArea.Controls.Add(this.hdrOriginalCount);
            this.pnlOriginals.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlOriginals.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOriginals.Location = new System.Drawing.Point(0, 0);
            this.pnlOriginals.Name = "pnlOriginals";
            this.pnlOriginals.Size = new System.Drawing.Size(368, 416);
            this.pnlOriginals.TabIndex = 1;
            // 
            // hdrOriginalCount
            // 
            this.hdrOriginalCount.BottomLine = false;
            this.hdrOriginalCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrOriginalCount.Location = new System.Drawing.Point(0, 392);
            this.hdrOriginalCount.Name = "hdrOriginalCount";
            this.hdrOriginalCount.Size = new System.Drawing.Size(368, 24);
            this.hdrOriginalCount.TabIndex = 672;
            this.hdrOriginalCount.Title = "0 Entries";
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColor = System.Drawing.Color.White;
            this.pnlNotes.EventTitle = "Replacement Notes";
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 677;
            this.pnlNotes.Visible = false;
            // 
            // frmAddRetag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlTags);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmAddRetag";
            this.ShowSettings = true;
            this.Text = "Add Tag Replacement";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlTags, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRetag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplacementTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginalTags)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlTags.ClientArea.ResumeLayout(false);
            this.pnlTags.ResumeLayout(false);
            this.pnlReplacement.ClientArea.ResumeLayout(false);
            this.pnlReplacement.ClientArea.PerformLayout();
            this.pnlReplacement.ResumeLayout(false);
            this.pnlOriginals.ClientArea.ResumeLayout(false);
            this.pnlOriginals.ClientArea.PerformLayout();
            this.pnlOriginals.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private ValraLin.Controls.Editors.DateEditor dtpRetag;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddSheepType;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReplacementTags;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOriginalTags;
        private Infragistics.Win.Misc.UltraPanel pnlTags;
        private Infragistics.Win.Misc.UltraPanel pnlReplacement;
        private Infragistics.Win.Misc.UltraPanel pnlOriginals;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader hdrReplacementCount;
        private ValraLin.Controls.DialogSectionHeader hdrOriginalCount;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.SummaryBox summaryBox;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private RalveLia.Sheep.Controls.EventNotesPanel pnlNotes;
    }
}
