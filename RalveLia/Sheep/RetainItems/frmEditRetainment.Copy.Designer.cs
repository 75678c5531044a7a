namespace RalveLia.Sheep.RetainItems
{
	partial class frmEditRetainment
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( this.components != null ) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab tabPage3
				= new Infragistics.Win.UltraWinTabControl.UltraTab ();
			Infragistics.Win.Appearance appearance17 
				= new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 
				= new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();

			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ddFrom = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.picArrow = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ddTo = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.lblToAfter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromAfter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblToBefore = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromBefore = new Infragistics.Win.Misc.UltraLabel();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
			this.dtpRetain = new ValraLin.Controls.Editors.DateEditor();
			this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ultraTabPageControl1.SuspendLayout ();
			( ( System.ComponentModel.ISupportInitialize )( this.tbcTabs ) ).BeginInit ();
			this.tbcTabs.SuspendLayout ();
			this.pnlNavButtons.ClientArea.SuspendLayout ();
			this.pnlNavButtons.SuspendLayout ();
			this.pnlButtons.ClientArea.SuspendLayout ();
			this.pnlButtons.SuspendLayout ();
			this.ultraTabPageControl2.SuspendLayout ();
			this.ultraPanel1.ClientArea.SuspendLayout ();
			this.ultraPanel1.SuspendLayout ();
			( ( System.ComponentModel.ISupportInitialize )( this.numQty ) ).BeginInit ();
			( ( System.ComponentModel.ISupportInitialize )( this.ddBreed ) ).BeginInit ();
			( ( System.ComponentModel.ISupportInitialize )( this.dtpRetain ) ).BeginInit ();
			this.ultraPanel2.ClientArea.SuspendLayout ();
			this.ultraPanel2.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add ( this.ultraPanel1 );
			this.ultraTabPageControl1.Controls.Add ( this.dialogSectionHeader1 );
			this.ultraTabPageControl1.Controls.Add ( this.ultraPanel2 );
			this.ultraTabPageControl1.Controls.Add ( this.hdrPedigree );
			// 
			// tbcTabs
			// 
			this.tbcTabs.Controls.Add ( this.ultraTabPageControl2 );
			this.tbcTabs.TabPageMargins.ForceSerialization = true;
			tabPage3.Key = "Notes";
			tabPage3.TabPage = this.ultraTabPageControl2;
			tabPage3.Text = "Notes";
			this.tbcTabs.Tabs.AddRange ( new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabPage3 } );
			this.tbcTabs.Controls.SetChildIndex ( this.ultraTabPageControl2, 0 );
			this.tbcTabs.Controls.SetChildIndex ( this.ultraTabSharedControlsPage1, 0 );
			this.tbcTabs.Controls.SetChildIndex ( this.ultraTabPageControl1, 0 );
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add ( this.pnlNotes );
			this.ultraTabPageControl2.Location = new System.Drawing.Point ( -10000, -10000 );
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size ( 362, 387 );
			// 
			// pnlNotes
			// 
			this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNotes.Location = new System.Drawing.Point ( 0, 0 );
			this.pnlNotes.Margin = new System.Windows.Forms.Padding ( 3, 4, 3, 4 );
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size ( 362, 387 );
			this.pnlNotes.TabIndex = 1;
			this.pnlNotes.TopVisible = false;
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add ( this.ddFrom );
			this.ultraPanel1.ClientArea.Controls.Add ( this.numQty );
			this.ultraPanel1.ClientArea.Controls.Add ( this.lblFlock );
			this.ultraPanel1.ClientArea.Controls.Add ( this.picArrow );
			this.ultraPanel1.ClientArea.Controls.Add ( this.ddTo );
			this.ultraPanel1.ClientArea.Controls.Add ( this.lblToAfter );
			this.ultraPanel1.ClientArea.Controls.Add ( this.ultraLabel2 );
			this.ultraPanel1.ClientArea.Controls.Add ( this.lblFromAfter );
			this.ultraPanel1.ClientArea.Controls.Add ( this.ultraLabel3 );
			this.ultraPanel1.ClientArea.Controls.Add ( this.lblToBefore );
			this.ultraPanel1.ClientArea.Controls.Add ( this.lblFromBefore );
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point ( 0, 160 );
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size ( 362, 144 );
			this.ultraPanel1.TabIndex = 2;
			// 
			// ddFrom
			// 
			this.ddFrom.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddFrom.Location = new System.Drawing.Point ( 96, 32 );
			this.ddFrom.Name = "ddFrom";
			this.ddFrom.Size = new System.Drawing.Size ( 176, 23 );
			this.ddFrom.StyleSetName = "Custom";
			this.ddFrom.TabIndex = 1;
			this.ddFrom.ValueChanged += new System.EventHandler ( this.ddFrom_ValueChanged );
			this.ddFrom.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			this.ddFrom.Validating += new System.ComponentModel.CancelEventHandler ( this.ddFrom_Validating );
			// 
			// numQty
			// 
			appearance17.TextHAlignAsString = "Center";
			this.numQty.Appearance = appearance17;
			this.numQty.AutoSize = false;
			this.numQty.Location = new System.Drawing.Point ( 148, 64 );
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size ( 72, 23 );
			this.numQty.TabIndex = 2;
			this.numQty.ValueChanged += new System.EventHandler ( this.numQty_ValueChanged );
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			this.numQty.Validating += new System.ComponentModel.CancelEventHandler ( this.numQty_Validating );
			// 
			// lblFlock
			// 
			this.lblFlock.Location = new System.Drawing.Point ( 96, 8 );
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size ( 176, 23 );
			this.lblFlock.StyleSetName = "CentreLabel";
			this.lblFlock.TabIndex = 588;
			this.lblFlock.Text = "Sheep Type";
			// 
			// picArrow
			// 
			this.picArrow.BorderShadowColor = System.Drawing.Color.Empty;
			this.picArrow.Location = new System.Drawing.Point ( 168, 48 );
			this.picArrow.Name = "picArrow";
			this.picArrow.Size = new System.Drawing.Size ( 31, 64 );
			this.picArrow.StyleSetName = "Borderless";
			this.picArrow.TabIndex = 596;
			// 
			// ddTo
			// 
			this.ddTo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddTo.Location = new System.Drawing.Point ( 96, 112 );
			this.ddTo.Name = "ddTo";
			this.ddTo.Size = new System.Drawing.Size ( 176, 23 );
			this.ddTo.StyleSetName = "Custom";
			this.ddTo.TabIndex = 3;
			this.ddTo.ValueChanged += new System.EventHandler ( this.ddTo_ValueChanged );
			this.ddTo.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			this.ddTo.Validating += new System.ComponentModel.CancelEventHandler ( this.ddTo_Validating );
			// 
			// lblToAfter
			// 
			this.lblToAfter.Location = new System.Drawing.Point ( 280, 112 );
			this.lblToAfter.Name = "lblToAfter";
			this.lblToAfter.Size = new System.Drawing.Size ( 80, 23 );
			this.lblToAfter.StyleSetName = "DataDisplayLabelCentre";
			this.lblToAfter.TabIndex = 595;
			this.lblToAfter.Text = "-";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point ( 8, 8 );
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size ( 80, 23 );
			this.ultraLabel2.StyleSetName = "CentreLabel";
			this.ultraLabel2.TabIndex = 589;
			this.ultraLabel2.Text = "Before";
			// 
			// lblFromAfter
			// 
			this.lblFromAfter.Location = new System.Drawing.Point ( 280, 32 );
			this.lblFromAfter.Name = "lblFromAfter";
			this.lblFromAfter.Size = new System.Drawing.Size ( 80, 23 );
			this.lblFromAfter.StyleSetName = "DataDisplayLabelCustom";
			this.lblFromAfter.TabIndex = 594;
			this.lblFromAfter.Text = "-";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point ( 280, 8 );
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size ( 80, 23 );
			this.ultraLabel3.StyleSetName = "CentreLabel";
			this.ultraLabel3.TabIndex = 590;
			this.ultraLabel3.Text = "After";
			// 
			// lblToBefore
			// 
			this.lblToBefore.Location = new System.Drawing.Point ( 8, 112 );
			this.lblToBefore.Name = "lblToBefore";
			this.lblToBefore.Size = new System.Drawing.Size ( 80, 23 );
			this.lblToBefore.StyleSetName = "DataDisplayLabelCentre";
			this.lblToBefore.TabIndex = 593;
			this.lblToBefore.Text = "-";
			// 
			// lblFromBefore
			// 
			this.lblFromBefore.Location = new System.Drawing.Point ( 8, 32 );
			this.lblFromBefore.Name = "lblFromBefore";
			this.lblFromBefore.Size = new System.Drawing.Size ( 80, 23 );
			this.lblFromBefore.StyleSetName = "DataDisplayLabelCustom";
			this.lblFromBefore.TabIndex = 592;
			this.lblFromBefore.Text = "-";
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point ( 128, 80 );
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size ( 200, 23 );
			this.ddBreed.TabIndex = 4;
			this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point ( 8, 80 );
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size ( 112, 23 );
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 648;
			this.ultraLabel7.Text = "Breed:";
			// 
			// ddFlock
			// 
			this.ddFlock.Location = new System.Drawing.Point ( 128, 56 );
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = null;
			this.ddFlock.Size = new System.Drawing.Size ( 200, 23 );
			this.ddFlock.TabIndex = 3;
			this.ddFlock.ValueChanged += new System.EventHandler ( this.ddFlock_ValueChanged );
			this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler ( this.ddFlock_Validating );
			// 
			// lblSheepType
			// 
			this.lblSheepType.Location = new System.Drawing.Point ( 0, 56 );
			this.lblSheepType.Name = "lblSheepType";
			this.lblSheepType.Size = new System.Drawing.Size ( 120, 23 );
			this.lblSheepType.StyleSetName = "MandatoryLabel";
			this.lblSheepType.TabIndex = 644;
			this.lblSheepType.Text = "Flock:";
			// 
			// dtpRetain
			// 
			this.dtpRetain.AllowNull = false;
			this.dtpRetain.AutoSize = false;
			this.dtpRetain.DateButtons.Add ( dateButton2 );
			this.dtpRetain.Location = new System.Drawing.Point ( 128, 8 );
			this.dtpRetain.Name = "dtpRetain";
			this.dtpRetain.NonAutoSizeHeight = 21;
			this.dtpRetain.Size = new System.Drawing.Size ( 200, 23 );
			this.dtpRetain.TabIndex = 1;
			this.dtpRetain.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			// 
			// lblSaleDate
			// 
			this.lblSaleDate.Location = new System.Drawing.Point ( 0, 8 );
			this.lblSaleDate.Name = "lblSaleDate";
			this.lblSaleDate.Size = new System.Drawing.Size ( 120, 23 );
			this.lblSaleDate.StyleSetName = "MandatoryLabel";
			this.lblSaleDate.TabIndex = 587;
			this.lblSaleDate.Text = "Change Date:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point ( 0, 0 );
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size ( 362, 24 );
			this.hdrPedigree.TabIndex = 655;
			this.hdrPedigree.Title = "Event details";
			this.hdrPedigree.TopLine = false;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point ( 0, 136 );
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size ( 362, 24 );
			this.dialogSectionHeader1.TabIndex = 656;
			this.dialogSectionHeader1.Title = "Retainment";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add ( this.lblLocation );
			this.ultraPanel2.ClientArea.Controls.Add ( this.ddLocation );
			this.ultraPanel2.ClientArea.Controls.Add ( this.ddBreed );
			this.ultraPanel2.ClientArea.Controls.Add ( this.dtpRetain );
			this.ultraPanel2.ClientArea.Controls.Add ( this.ultraLabel7 );
			this.ultraPanel2.ClientArea.Controls.Add ( this.lblSaleDate );
			this.ultraPanel2.ClientArea.Controls.Add ( this.ddFlock );
			this.ultraPanel2.ClientArea.Controls.Add ( this.lblSheepType );
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point ( 0, 24 );
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size ( 362, 112 );
			this.ultraPanel2.TabIndex = 1;
			// 
			// lblLocation
			// 
			this.lblLocation.Location = new System.Drawing.Point ( 8, 32 );
			this.lblLocation.LocationDropDown = this.ddLocation;
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size ( 112, 23 );
			this.lblLocation.StyleSetName = "MandatoryLabel";
			this.lblLocation.TabIndex = 666;
			this.lblLocation.Text = "Location:";
			// 
			// ddLocation
			// 
			this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.OthersNotBuyer;
			this.ddLocation.Location = new System.Drawing.Point ( 128, 32 );
			this.ddLocation.Name = "ddLocation";
			this.ddLocation.Size = new System.Drawing.Size ( 232, 23 );
			this.ddLocation.TabIndex = 2;
			this.ddLocation.ValueChanged += new System.EventHandler ( this.ddLocation_ValueChanged );
			this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
			this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler ( this.ddLocation_Validating );
			// 
			// frmEditRetainment
			// 
			this.AutoLoadData = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size ( 366, 510 );
			this.Name = "frmEditRetainment";
			this.Text = "View/Edit Retainment";
			this.ultraTabPageControl1.ResumeLayout ( false );
			( ( System.ComponentModel.ISupportInitialize )( this.tbcTabs ) ).EndInit ();
			this.tbcTabs.ResumeLayout ( false );
			this.pnlNavButtons.ClientArea.ResumeLayout ( false );
			this.pnlNavButtons.ResumeLayout ( false );
			this.pnlButtons.ClientArea.ResumeLayout ( false );
			this.pnlButtons.ResumeLayout ( false );
			this.ultraTabPageControl2.ResumeLayout ( false );
			this.ultraPanel1.ClientArea.ResumeLayout ( false );
			this.ultraPanel1.ResumeLayout ( false );
			( ( System.ComponentModel.ISupportInitialize )( this.numQty ) ).EndInit ();
			( ( System.ComponentModel.ISupportInitialize )( this.ddBreed ) ).EndInit ();
			( ( System.ComponentModel.ISupportInitialize )( this.dtpRetain ) ).EndInit ();
			this.ultraPanel2.ClientArea.ResumeLayout ( false );
			this.ultraPanel2.ResumeLayout ( false );
			this.ResumeLayout ( false );

		}

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddFrom;
		private ValraLin.Controls.NumberEditors.NumberEditor numQty;
		private Infragistics.Win.Misc.UltraLabel lblSheepType;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picArrow;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddTo;
		private Infragistics.Win.Misc.UltraLabel lblToAfter;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblFromAfter;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel lblToBefore;
		private Infragistics.Win.Misc.UltraLabel lblFromBefore;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
		private Infragistics.Win.Misc.UltraLabel lblFlock;
		private ValraLin.Controls.Editors.DateEditor dtpRetain;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
	}
}
