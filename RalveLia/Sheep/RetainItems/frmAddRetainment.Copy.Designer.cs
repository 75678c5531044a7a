namespace RalveLia.Sheep.RetainItems
{
	partial class frmAddRetainment
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ddFrom = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
			this.picArrow = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ddTo = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.lblToAfter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromAfter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblToBefore = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromBefore = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.dtpRetain = new ValraLin.Controls.Editors.DateEditor();
			this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesDouble();
			this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpRetain)).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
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
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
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
			this.ultraPanel1.ClientArea.Controls.Add(this.ddFrom);
			this.ultraPanel1.ClientArea.Controls.Add(this.numQty);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblSheepType);
			this.ultraPanel1.ClientArea.Controls.Add(this.picArrow);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddTo);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblToAfter);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFromAfter);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblToBefore);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFromBefore);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 200);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 144);
			this.ultraPanel1.TabIndex = 4;
			// 
			// ddFrom
			// 
			this.ddFrom.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddFrom.Location = new System.Drawing.Point(96, 32);
			this.ddFrom.Name = "ddFrom";
			this.ddFrom.Size = new System.Drawing.Size(176, 23);
			this.ddFrom.StyleSetName = "Custom";
			this.ddFrom.TabIndex = 1;
			this.ddFrom.ValueChanged += new System.EventHandler(this.ddFrom_ValueChanged);
			this.ddFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddFrom_Validating);
			// 
			// numQty
			// 
			appearance1.TextHAlignAsString = "Center";
			this.numQty.Appearance = appearance1;
			this.numQty.AutoSize = false;
			this.numQty.Location = new System.Drawing.Point(148, 64);
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size(72, 23);
			this.numQty.TabIndex = 2;
			this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
			// 
			// lblSheepType
			// 
			this.lblSheepType.Location = new System.Drawing.Point(96, 8);
			this.lblSheepType.Name = "lblSheepType";
			this.lblSheepType.Size = new System.Drawing.Size(176, 23);
			this.lblSheepType.StyleSetName = "CentreLabel";
			this.lblSheepType.TabIndex = 588;
			this.lblSheepType.Text = "Sheep Type";
			// 
			// picArrow
			// 
			this.picArrow.BorderShadowColor = System.Drawing.Color.Empty;
			this.picArrow.Location = new System.Drawing.Point(168, 48);
			this.picArrow.Name = "picArrow";
			this.picArrow.Size = new System.Drawing.Size(31, 64);
			this.picArrow.StyleSetName = "Borderless";
			this.picArrow.TabIndex = 596;
			// 
			// ddTo
			// 
			this.ddTo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddTo.Location = new System.Drawing.Point(96, 112);
			this.ddTo.Name = "ddTo";
			this.ddTo.Size = new System.Drawing.Size(176, 23);
			this.ddTo.StyleSetName = "Custom";
			this.ddTo.TabIndex = 3;
			this.ddTo.ValueChanged += new System.EventHandler(this.ddTo_ValueChanged);
			this.ddTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddTo_Validating);
			// 
			// lblToAfter
			// 
			this.lblToAfter.Location = new System.Drawing.Point(280, 112);
			this.lblToAfter.Name = "lblToAfter";
			this.lblToAfter.Size = new System.Drawing.Size(80, 23);
			this.lblToAfter.StyleSetName = "DataDisplayLabelCentre";
			this.lblToAfter.TabIndex = 595;
			this.lblToAfter.Text = "-";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(80, 23);
			this.ultraLabel2.StyleSetName = "CentreLabel";
			this.ultraLabel2.TabIndex = 589;
			this.ultraLabel2.Text = "Before";
			// 
			// lblFromAfter
			// 
			this.lblFromAfter.Location = new System.Drawing.Point(280, 32);
			this.lblFromAfter.Name = "lblFromAfter";
			this.lblFromAfter.Size = new System.Drawing.Size(80, 23);
			this.lblFromAfter.StyleSetName = "DataDisplayLabelCustom";
			this.lblFromAfter.TabIndex = 594;
			this.lblFromAfter.Text = "-";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(280, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(80, 23);
			this.ultraLabel3.StyleSetName = "CentreLabel";
			this.ultraLabel3.TabIndex = 590;
			this.ultraLabel3.Text = "After";
			// 
			// lblToBefore
			// 
			this.lblToBefore.Location = new System.Drawing.Point(8, 112);
			this.lblToBefore.Name = "lblToBefore";
			this.lblToBefore.Size = new System.Drawing.Size(80, 23);
			this.lblToBefore.StyleSetName = "DataDisplayLabelCentre";
			this.lblToBefore.TabIndex = 593;
			this.lblToBefore.Text = "-";
			// 
			// lblFromBefore
			// 
			this.lblFromBefore.Location = new System.Drawing.Point(8, 32);
			this.lblFromBefore.Name = "lblFromBefore";
			this.lblFromBefore.Size = new System.Drawing.Size(80, 23);
			this.lblFromBefore.StyleSetName = "DataDisplayLabelCustom";
			this.lblFromBefore.TabIndex = 592;
			this.lblFromBefore.Text = "-";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 40);
			this.dialogSectionHeader1.TabIndex = 652;
			this.dialogSectionHeader1.Title = "Choose which sheep types you wish to retain sheep from && to and enter the amount in the box between them";
			this.dialogSectionHeader1.TopLine = false;
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.BottomLine = false;
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 136);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 651;
			this.dialogSectionHeader6.Title = "Retainment";
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point(128, 80);
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(200, 23);
			this.ddBreed.TabIndex = 4;
			this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 648;
			this.ultraLabel7.Text = "Breed:";
			// 
			// ddFlock
			// 
			this.ddFlock.Location = new System.Drawing.Point(128, 56);
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = null;
			this.ddFlock.Size = new System.Drawing.Size(200, 23);
			this.ddFlock.TabIndex = 3;
			this.ddFlock.ValueChanged += new System.EventHandler(this.ddFlock_ValueChanged);
			this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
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
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblLocation);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddLocation);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpRetain);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblSaleDate);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 112);
			this.ultraPanel2.TabIndex = 1;
			// 
			// dtpRetain
			// 
			this.dtpRetain.AllowNull = false;
			this.dtpRetain.AutoSize = false;
			this.dtpRetain.DateButtons.Add(dateButton1);
			this.dtpRetain.Location = new System.Drawing.Point(128, 8);
			this.dtpRetain.Name = "dtpRetain";
			this.dtpRetain.NonAutoSizeHeight = 21;
			this.dtpRetain.Size = new System.Drawing.Size(200, 23);
			this.dtpRetain.TabIndex = 1;
			this.dtpRetain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSaleDate
			// 
			this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
			this.lblSaleDate.Name = "lblSaleDate";
			this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
			this.lblSaleDate.StyleSetName = "MandatoryLabel";
			this.lblSaleDate.TabIndex = 587;
			this.lblSaleDate.Text = "Change Date:";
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
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 670;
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
			this.summaryBox.TabIndex = 650;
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
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 678;
			this.pnlNotes.Title1 = "Retainment notes";
			this.pnlNotes.Title2 = "Flock notes";
			this.pnlNotes.Visible = false;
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
			this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Holdings;
			this.ddLocation.Location = new System.Drawing.Point(128, 32);
			this.ddLocation.Name = "ddLocation";
			this.ddLocation.Size = new System.Drawing.Size(232, 23);
			this.ddLocation.TabIndex = 663;
			this.ddLocation.ValueChanged += new System.EventHandler(this.ddLocation_ValueChanged);
			this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
			// 
			// frmAddRetainment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNotes);
			this.Name = "frmAddRetainment";
			this.Text = "Add Retainment";
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpRetain)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
		private Infragistics.Win.Misc.UltraLabel lblFlock;
		private ValraLin.Controls.Editors.DateEditor dtpRetain;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddTo;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddFrom;
		private Infragistics.Win.Misc.UltraLabel lblToAfter;
		private Infragistics.Win.Misc.UltraLabel lblFromAfter;
		private Infragistics.Win.Misc.UltraLabel lblToBefore;
		private Infragistics.Win.Misc.UltraLabel lblFromBefore;
		private ValraLin.Controls.NumberEditors.NumberEditor numQty;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblSheepType;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picArrow;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Panels.NotesDouble pnlNotes;
		private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
	}
}
