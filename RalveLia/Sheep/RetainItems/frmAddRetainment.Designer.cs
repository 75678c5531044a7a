namespace RalveLia.Sheep.RetainItems
{
	partial class frmAddRetainment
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRetainment));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ddFromQty = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
			this.picArrow = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ddToQty = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.lblToAfter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromAfter = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblToBefore = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromBefore = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlTypes = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.ddFromTags = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.ddToTags = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
			this.lblToTags = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromTags = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.optTags = new ValraLin.Controls.Editors.YesNoRadio();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.lblTags = new Infragistics.Win.Misc.UltraLabel();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.dtpRetain = new ValraLin.Controls.Editors.DateEditor();
			this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesDouble();
			this.pnlEartags = new RalveLia.Sheep.EartagItems.EartagPanel();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlQty.ClientArea.SuspendLayout();
			this.pnlQty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
			this.pnlTypes.ClientArea.SuspendLayout();
			this.pnlTypes.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optTags)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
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
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQty);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTypes);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 129;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlQty
			// 
			// 
			// pnlQty.ClientArea
			// 
			this.pnlQty.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlQty.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlQty.ClientArea.Controls.Add(this.ddFromQty);
			this.pnlQty.ClientArea.Controls.Add(this.numQty);
			this.pnlQty.ClientArea.Controls.Add(this.lblSheepType);
			this.pnlQty.ClientArea.Controls.Add(this.picArrow);
			this.pnlQty.ClientArea.Controls.Add(this.ddToQty);
			this.pnlQty.ClientArea.Controls.Add(this.lblToAfter);
			this.pnlQty.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlQty.ClientArea.Controls.Add(this.lblFromAfter);
			this.pnlQty.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlQty.ClientArea.Controls.Add(this.lblToBefore);
			this.pnlQty.ClientArea.Controls.Add(this.lblFromBefore);
			this.pnlQty.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlQty.Location = new System.Drawing.Point(0, 248);
			this.pnlQty.Name = "pnlQty";
			this.pnlQty.Size = new System.Drawing.Size(368, 217);
			this.pnlQty.TabIndex = 3;
			this.pnlQty.Visible = false;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 72);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 658;
			// 
			// ultraFormattedLinkLabel1
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
			appearance1.Cursor = System.Windows.Forms.Cursors.Arrow;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance1;
			this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 48);
			this.ultraFormattedLinkLabel1.TabIndex = 654;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.UseAppStyling = false;
			this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// ddFromQty
			// 
			this.ddFromQty.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddFromQty.Location = new System.Drawing.Point(96, 104);
			this.ddFromQty.Name = "ddFromQty";
			this.ddFromQty.Size = new System.Drawing.Size(176, 23);
			this.ddFromQty.StyleSetName = "Custom";
			this.ddFromQty.TabIndex = 1;
			this.ddFromQty.ValueChanged += new System.EventHandler(this.ddFrom_ValueChanged);
			this.ddFromQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFromQty.Validating += new System.ComponentModel.CancelEventHandler(this.ddFromQty_Validating);
			// 
			// numQty
			// 
			appearance2.TextHAlignAsString = "Center";
			this.numQty.Appearance = appearance2;
			this.numQty.AutoSize = false;
			this.numQty.Location = new System.Drawing.Point(148, 136);
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size(72, 23);
			this.numQty.TabIndex = 2;
			this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
			// 
			// lblSheepType
			// 
			this.lblSheepType.Location = new System.Drawing.Point(96, 80);
			this.lblSheepType.Name = "lblSheepType";
			this.lblSheepType.Size = new System.Drawing.Size(176, 23);
			this.lblSheepType.StyleSetName = "CentreLabel";
			this.lblSheepType.TabIndex = 588;
			this.lblSheepType.Text = "Sheep Type";
			// 
			// picArrow
			// 
			this.picArrow.BorderShadowColor = System.Drawing.Color.Empty;
			this.picArrow.Location = new System.Drawing.Point(168, 120);
			this.picArrow.Name = "picArrow";
			this.picArrow.Size = new System.Drawing.Size(31, 64);
			this.picArrow.StyleSetName = "DialogPanel";
			this.picArrow.TabIndex = 596;
			// 
			// ddToQty
			// 
			this.ddToQty.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddToQty.Location = new System.Drawing.Point(96, 184);
			this.ddToQty.Name = "ddToQty";
			this.ddToQty.Size = new System.Drawing.Size(176, 23);
			this.ddToQty.StyleSetName = "Custom";
			this.ddToQty.TabIndex = 3;
			this.ddToQty.ValueChanged += new System.EventHandler(this.ddTo_ValueChanged);
			this.ddToQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddToQty.Validating += new System.ComponentModel.CancelEventHandler(this.ddToQty_Validating);
			// 
			// lblToAfter
			// 
			this.lblToAfter.Location = new System.Drawing.Point(280, 184);
			this.lblToAfter.Name = "lblToAfter";
			this.lblToAfter.Size = new System.Drawing.Size(80, 23);
			this.lblToAfter.StyleSetName = "DataDisplayLabelCentre";
			this.lblToAfter.TabIndex = 595;
			this.lblToAfter.Text = "-";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(80, 23);
			this.ultraLabel2.StyleSetName = "CentreLabel";
			this.ultraLabel2.TabIndex = 589;
			this.ultraLabel2.Text = "Before";
			// 
			// lblFromAfter
			// 
			this.lblFromAfter.Location = new System.Drawing.Point(280, 104);
			this.lblFromAfter.Name = "lblFromAfter";
			this.lblFromAfter.Size = new System.Drawing.Size(80, 23);
			this.lblFromAfter.StyleSetName = "DataDisplayLabelCustom";
			this.lblFromAfter.TabIndex = 594;
			this.lblFromAfter.Text = "-";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(280, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(80, 23);
			this.ultraLabel3.StyleSetName = "CentreLabel";
			this.ultraLabel3.TabIndex = 590;
			this.ultraLabel3.Text = "After";
			// 
			// lblToBefore
			// 
			this.lblToBefore.Location = new System.Drawing.Point(8, 184);
			this.lblToBefore.Name = "lblToBefore";
			this.lblToBefore.Size = new System.Drawing.Size(80, 23);
			this.lblToBefore.StyleSetName = "DataDisplayLabelCentre";
			this.lblToBefore.TabIndex = 593;
			this.lblToBefore.Text = "-";
			// 
			// lblFromBefore
			// 
			this.lblFromBefore.Location = new System.Drawing.Point(8, 104);
			this.lblFromBefore.Name = "lblFromBefore";
			this.lblFromBefore.Size = new System.Drawing.Size(80, 23);
			this.lblFromBefore.StyleSetName = "DataDisplayLabelCustom";
			this.lblFromBefore.TabIndex = 592;
			this.lblFromBefore.Text = "-";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 657;
			this.dialogSectionHeader1.Title = "Retainment";
			// 
			// pnlTypes
			// 
			// 
			// pnlTypes.ClientArea
			// 
			this.pnlTypes.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlTypes.ClientArea.Controls.Add(this.ddFromTags);
			this.pnlTypes.ClientArea.Controls.Add(this.ddToTags);
			this.pnlTypes.ClientArea.Controls.Add(this.lblToTags);
			this.pnlTypes.ClientArea.Controls.Add(this.lblFromTags);
			this.pnlTypes.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTypes.Location = new System.Drawing.Point(0, 160);
			this.pnlTypes.Name = "pnlTypes";
			this.pnlTypes.Size = new System.Drawing.Size(368, 88);
			this.pnlTypes.TabIndex = 2;
			this.pnlTypes.Visible = false;
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 667;
			this.dialogSectionHeader6.Title = "Retainment";
			// 
			// ddFromTags
			// 
			this.ddFromTags.Location = new System.Drawing.Point(128, 32);
			this.ddFromTags.Name = "ddFromTags";
			this.ddFromTags.Size = new System.Drawing.Size(200, 23);
			this.ddFromTags.TabIndex = 666;
			this.ddFromTags.ValueChanged += new System.EventHandler(this.ddFromTags_ValueChanged);
			this.ddFromTags.Validating += new System.ComponentModel.CancelEventHandler(this.ddFromTags_Validating);
			// 
			// ddToTags
			// 
			this.ddToTags.Location = new System.Drawing.Point(128, 56);
			this.ddToTags.Name = "ddToTags";
			this.ddToTags.Size = new System.Drawing.Size(200, 23);
			this.ddToTags.TabIndex = 665;
			this.ddToTags.Validating += new System.ComponentModel.CancelEventHandler(this.ddToTags_Validating);
			// 
			// lblToTags
			// 
			this.lblToTags.Location = new System.Drawing.Point(0, 56);
			this.lblToTags.Name = "lblToTags";
			this.lblToTags.Size = new System.Drawing.Size(120, 23);
			this.lblToTags.StyleSetName = "MandatoryLabel";
			this.lblToTags.TabIndex = 587;
			this.lblToTags.Text = "Type To:";
			// 
			// lblFromTags
			// 
			this.lblFromTags.Location = new System.Drawing.Point(0, 32);
			this.lblFromTags.Name = "lblFromTags";
			this.lblFromTags.Size = new System.Drawing.Size(120, 23);
			this.lblFromTags.StyleSetName = "MandatoryLabel";
			this.lblFromTags.TabIndex = 587;
			this.lblFromTags.Text = "Type From:";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.optTags);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblLocation);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddLocation);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblTags);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpRetain);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblSaleDate);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 136);
			this.ultraPanel2.TabIndex = 1;
			// 
			// optTags
			// 
			this.optTags.Location = new System.Drawing.Point(128, 104);
			this.optTags.Name = "optTags";
			this.optTags.Size = new System.Drawing.Size(200, 24);
			this.optTags.TabIndex = 5;
			this.optTags.ValueChanged += new System.EventHandler(this.optTags_ValueChanged);
			this.optTags.Validating += new System.ComponentModel.CancelEventHandler(this.optTags_Validating);
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point(128, 80);
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(200, 23);
			this.ddBreed.TabIndex = 4;
			this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
			this.ddLocation.ValueChanged += new System.EventHandler(this.ddLocation_ValueChanged);
			this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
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
			// lblTags
			// 
			this.lblTags.Location = new System.Drawing.Point(0, 104);
			this.lblTags.Name = "lblTags";
			this.lblTags.Size = new System.Drawing.Size(120, 23);
			this.lblTags.StyleSetName = "MandatoryLabel";
			this.lblTags.TabIndex = 644;
			this.lblTags.Text = "Record Tags:";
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
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 648;
			this.ultraLabel7.Text = "Breed:";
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
			// 
			// pnlSummary.ClientArea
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
			// pnlEartags
			// 
			this.pnlEartags.BackColor = System.Drawing.Color.White;
			this.pnlEartags.Font = new System.Drawing.Font("Arial", 10F);
			this.pnlEartags.Location = new System.Drawing.Point(0, 48);
			this.pnlEartags.Name = "pnlEartags";
			this.pnlEartags.Size = new System.Drawing.Size(368, 416);
			this.pnlEartags.TabIndex = 679;
			this.pnlEartags.Visible = false;
			// 
			// frmAddRetainment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlEartags);
			this.Name = "frmAddRetainment";
			this.ShowSettings = true;
			this.Text = "Add Retainment";
			this.Controls.SetChildIndex(this.pnlEartags, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlQty.ClientArea.ResumeLayout(false);
			this.pnlQty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
			this.pnlTypes.ClientArea.ResumeLayout(false);
			this.pnlTypes.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optTags)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpRetain)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
		private Infragistics.Win.Misc.UltraLabel lblFlock;
		private ValraLin.Controls.Editors.DateEditor dtpRetain;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddToQty;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddFromQty;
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
		private Infragistics.Win.Misc.UltraPanel pnlQty;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Panels.NotesDouble pnlNotes;
		private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
		private RalveLia.Sheep.EartagItems.EartagPanel pnlEartags;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.Misc.UltraLabel lblTags;
		private Infragistics.Win.Misc.UltraPanel pnlTypes;
		private Infragistics.Win.Misc.UltraLabel lblFromTags;
		private ValraLin.Controls.Editors.YesNoRadio optTags;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddFromTags;
		private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddToTags;
		private Infragistics.Win.Misc.UltraLabel lblToTags;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	}
}
