namespace RalveLia.Cattle.ServiceItems;

partial class frmEditService
{
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	private void InitializeComponent()
	{
		Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditService));
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find bull", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		this.pnlPd = new System.Windows.Forms.Panel();
		this.ddTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
		this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
		this.numPdCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
		this.dtpPdDueDate = new ValraLin.Controls.Editors.DateEditor();
		this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
		this.dtpPd = new ValraLin.Controls.Editors.DateEditor();
		this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
		this.ddVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
		this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
		this.lblHaulier = new Infragistics.Win.Misc.UltraLabel();
		this.hdrPd = new ValraLin.Controls.DialogSectionHeader();
		this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		this.pnlNotes = new ValraLin.Panels.NotesDouble();
		this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
		this.pnlAi = new System.Windows.Forms.Panel();
		this.ddAiVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
		this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this.hdrAi = new ValraLin.Controls.DialogSectionHeader();
		this.panel8 = new Infragistics.Win.Misc.UltraPanel();
		this.lblEndDateInfo = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
		this.dtpEndDate = new ValraLin.Controls.Editors.DateEditor();
		this.lblBullEartag = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
		this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
		this.chkToCull = new RalveLia.Common.Controls.CheckboxEnabler();
		this.ddToCull = new ValraLin.Controls.DropDowns.MemoryDropDown();
		this.numServiceCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
		this.ddPdResult = new ValraLin.Controls.DropDowns.IntDropDown();
		this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		this.chkAborted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
		this.btnFindBull = new ValraLin.Controls.Buttons.FindButton();
		this.dtpService = new ValraLin.Controls.Editors.DateEditor();
		this.ddBull = new ValraLin.Controls.DropDowns.MemoryDropDown();
		this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
		this.lblServiceDate = new Infragistics.Win.Misc.UltraLabel();
		this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
		this.hdrEt = new ValraLin.Controls.DialogSectionHeader();
		this.pnlEt = new System.Windows.Forms.Panel();
		this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
		this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
		this.ddEtVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
		this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraTabPageControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
		this.tbcTabs.SuspendLayout();
		this.pnlNavButtons.ClientArea.SuspendLayout();
		this.pnlNavButtons.SuspendLayout();
		this.pnlButtons.ClientArea.SuspendLayout();
		this.pnlButtons.SuspendLayout();
		this.ultraTabPageControl2.SuspendLayout();
		this.pnlPd.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpPdDueDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpPd)).BeginInit();
		this.ultraTabPageControl3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
		this.pnlAi.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
		this.panel8.ClientArea.SuspendLayout();
		this.panel8.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkToCull)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ddToCull)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ddPdResult)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkAborted)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpService)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ddBull)).BeginInit();
		this.pnlEt.SuspendLayout();
		this.SuspendLayout();
		// 
		// ultraTabSharedControlsPage1
		// 
		this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 414);
		// 
		// ultraTabPageControl1
		// 
		this.ultraTabPageControl1.Controls.Add(this.pnlEt);
		this.ultraTabPageControl1.Controls.Add(this.hdrEt);
		this.ultraTabPageControl1.Controls.Add(this.pnlAi);
		this.ultraTabPageControl1.Controls.Add(this.hdrAi);
		this.ultraTabPageControl1.Controls.Add(this.panel8);
		this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
		this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 414);
		// 
		// tbcTabs
		// 
		this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
		this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
		this.tbcTabs.Size = new System.Drawing.Size(368, 441);
		this.tbcTabs.TabPageMargins.ForceSerialization = true;
		ultraTab1.Key = "Pd";
		ultraTab1.TabPage = this.ultraTabPageControl2;
		ultraTab1.Text = "Pregnancy Diagnosis";
		ultraTab2.Key = "Notes";
		ultraTab2.TabPage = this.ultraTabPageControl3;
		ultraTab2.Text = "Notes";
		this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
		ultraTab1,
		ultraTab2});
		this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
		this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
		this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
		this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
		// 
		// pnlNavButtons
		// 
		this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
		// 
		// btnCancel
		// 
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		// 
		// pnlButtons
		// 
		this.pnlButtons.Location = new System.Drawing.Point(0, 489);
		this.pnlButtons.Size = new System.Drawing.Size(368, 48);
		// 
		// ultraTabPageControl2
		// 
		this.ultraTabPageControl2.Controls.Add(this.pnlPd);
		this.ultraTabPageControl2.Controls.Add(this.hdrPd);
		this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
		this.ultraTabPageControl2.Name = "ultraTabPageControl2";
		this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 414);
		// 
		// pnlPd
		// 
		this.pnlPd.Controls.Add(this.ddTwinStatus);
		this.pnlPd.Controls.Add(this.lblTwinStatus);
		this.pnlPd.Controls.Add(this.numPdCost);
		this.pnlPd.Controls.Add(this.dtpPdDueDate);
		this.pnlPd.Controls.Add(this.ultraLabel5);
		this.pnlPd.Controls.Add(this.dtpPd);
		this.pnlPd.Controls.Add(this.ultraLabel4);
		this.pnlPd.Controls.Add(this.ddVet);
		this.pnlPd.Controls.Add(this.ultraLabel31);
		this.pnlPd.Controls.Add(this.lblHaulier);
		this.pnlPd.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlPd.Location = new System.Drawing.Point(0, 24);
		this.pnlPd.Name = "pnlPd";
		this.pnlPd.Size = new System.Drawing.Size(364, 144);
		this.pnlPd.TabIndex = 658;
		// 
		// ddTwinStatus
		// 
		this.ddTwinStatus.AutoSize = false;
		this.ddTwinStatus.DefaultValue = 0;
		this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
		this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.ddTwinStatus.Location = new System.Drawing.Point(128, 104);
		this.ddTwinStatus.Name = "ddTwinStatus";
		this.ddTwinStatus.Size = new System.Drawing.Size(200, 23);
		this.ddTwinStatus.TabIndex = 5;
		this.ddTwinStatus.Value = 0;
		this.ddTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// lblTwinStatus
		// 
		this.lblTwinStatus.Location = new System.Drawing.Point(16, 104);
		this.lblTwinStatus.Name = "lblTwinStatus";
		this.lblTwinStatus.Size = new System.Drawing.Size(104, 23);
		this.lblTwinStatus.StyleSetName = "OptionalLabel";
		this.lblTwinStatus.TabIndex = 643;
		this.lblTwinStatus.Text = "Twin Status:";
		// 
		// numPdCost
		// 
		this.numPdCost.Location = new System.Drawing.Point(128, 80);
		this.numPdCost.Name = "numPdCost";
		this.numPdCost.RightText = "£";
		this.numPdCost.Size = new System.Drawing.Size(200, 23);
		this.numPdCost.TabIndex = 4;
		this.numPdCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// dtpPdDueDate
		// 
		this.dtpPdDueDate.AutoSize = false;
		this.dtpPdDueDate.DateButtons.Add(dateButton1);
		this.dtpPdDueDate.Location = new System.Drawing.Point(128, 32);
		this.dtpPdDueDate.Name = "dtpPdDueDate";
		this.dtpPdDueDate.NonAutoSizeHeight = 21;
		this.dtpPdDueDate.Size = new System.Drawing.Size(200, 23);
		this.dtpPdDueDate.TabIndex = 2;
		this.dtpPdDueDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel5
		// 
		this.ultraLabel5.Location = new System.Drawing.Point(16, 32);
		this.ultraLabel5.Name = "ultraLabel5";
		this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel5.StyleSetName = "OptionalLabel";
		this.ultraLabel5.TabIndex = 641;
		this.ultraLabel5.Text = "Due Date:";
		// 
		// dtpPd
		// 
		this.dtpPd.AutoSize = false;
		this.dtpPd.DateButtons.Add(dateButton2);
		this.dtpPd.Location = new System.Drawing.Point(128, 8);
		this.dtpPd.Name = "dtpPd";
		this.dtpPd.NonAutoSizeHeight = 21;
		this.dtpPd.Size = new System.Drawing.Size(200, 23);
		this.dtpPd.TabIndex = 1;
		this.dtpPd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel4
		// 
		this.ultraLabel4.Location = new System.Drawing.Point(16, 8);
		this.ultraLabel4.Name = "ultraLabel4";
		this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel4.StyleSetName = "OptionalLabel";
		this.ultraLabel4.TabIndex = 639;
		this.ultraLabel4.Text = "PD Date:";
		// 
		// ddVet
		// 
		this.ddVet.Location = new System.Drawing.Point(128, 56);
		this.ddVet.Name = "ddVet";
		this.ddVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
		this.ddVet.Size = new System.Drawing.Size(232, 23);
		this.ddVet.TabIndex = 3;
		this.ddVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel31
		// 
		this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
		this.ultraLabel31.Location = new System.Drawing.Point(24, 80);
		this.ultraLabel31.Name = "ultraLabel31";
		this.ultraLabel31.Size = new System.Drawing.Size(96, 23);
		this.ultraLabel31.StyleSetName = "OptionalLabel";
		this.ultraLabel31.TabIndex = 633;
		this.ultraLabel31.Text = "PD Cost:";
		// 
		// lblHaulier
		// 
		this.lblHaulier.Location = new System.Drawing.Point(16, 56);
		this.lblHaulier.Name = "lblHaulier";
		this.lblHaulier.Size = new System.Drawing.Size(104, 23);
		this.lblHaulier.StyleSetName = "OptionalLabel";
		this.lblHaulier.TabIndex = 605;
		this.lblHaulier.Text = "PD Vet:";
		// 
		// hdrPd
		// 
		this.hdrPd.Dock = System.Windows.Forms.DockStyle.Top;
		this.hdrPd.Location = new System.Drawing.Point(0, 0);
		this.hdrPd.Name = "hdrPd";
		this.hdrPd.Size = new System.Drawing.Size(364, 24);
		this.hdrPd.TabIndex = 657;
		this.hdrPd.Title = "Pregnancy diagnosis";
		this.hdrPd.TopLine = false;
		// 
		// ultraTabPageControl3
		// 
		this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
		this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
		this.ultraTabPageControl3.Name = "ultraTabPageControl3";
		this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 414);
		// 
		// pnlNotes
		// 
		this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnlNotes.Location = new System.Drawing.Point(0, 0);
		this.pnlNotes.Name = "pnlNotes";
		this.pnlNotes.Size = new System.Drawing.Size(364, 414);
		this.pnlNotes.TabIndex = 0;
		this.pnlNotes.Title1 = "Service notes";
		this.pnlNotes.Title2 = "Animal notes";
		this.pnlNotes.TopVisible = false;
		// 
		// ddHaulierRegNo
		// 
		this.ddHaulierRegNo.AutoSize = false;
		this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
		this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
		this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 128);
		this.ddHaulierRegNo.MaxLength = 20;
		this.ddHaulierRegNo.Name = "ddHaulierRegNo";
		this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
		this.ddHaulierRegNo.TabIndex = 6;
		this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// pnlAi
		// 
		this.pnlAi.Controls.Add(this.ddAiVet);
		this.pnlAi.Controls.Add(this.ultraLabel8);
		this.pnlAi.Controls.Add(this.ultraLabel1);
		this.pnlAi.Controls.Add(this.txtAiRef);
		this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlAi.Location = new System.Drawing.Point(0, 256);
		this.pnlAi.Name = "pnlAi";
		this.pnlAi.Size = new System.Drawing.Size(364, 64);
		this.pnlAi.TabIndex = 2;
		// 
		// ddAiVet
		// 
		this.ddAiVet.Location = new System.Drawing.Point(128, 32);
		this.ddAiVet.Name = "ddAiVet";
		this.ddAiVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
		this.ddAiVet.Size = new System.Drawing.Size(232, 23);
		this.ddAiVet.TabIndex = 2;
		this.ddAiVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel8
		// 
		this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
		this.ultraLabel8.Name = "ultraLabel8";
		this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
		this.ultraLabel8.StyleSetName = "OptionalLabel";
		this.ultraLabel8.TabIndex = 649;
		this.ultraLabel8.Text = "Performed By:";
		// 
		// ultraLabel1
		// 
		this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
		this.ultraLabel1.Name = "ultraLabel1";
		this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel1.StyleSetName = "OptionalLabel";
		this.ultraLabel1.TabIndex = 647;
		this.ultraLabel1.Text = "AI Reference:";
		// 
		// txtAiRef
		// 
		this.txtAiRef.AutoSize = false;
		this.txtAiRef.Location = new System.Drawing.Point(128, 8);
		this.txtAiRef.MaxLength = 30;
		this.txtAiRef.Name = "txtAiRef";
		this.txtAiRef.Size = new System.Drawing.Size(200, 22);
		this.txtAiRef.TabIndex = 1;
		this.txtAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel2
		// 
		this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
		this.ultraLabel2.Location = new System.Drawing.Point(32, 128);
		this.ultraLabel2.Name = "ultraLabel2";
		this.ultraLabel2.Size = new System.Drawing.Size(88, 23);
		this.ultraLabel2.StyleSetName = "OptionalLabel";
		this.ultraLabel2.TabIndex = 633;
		this.ultraLabel2.Text = "Service Cost:";
		// 
		// hdrAi
		// 
		this.hdrAi.Checked = true;
		this.hdrAi.Dock = System.Windows.Forms.DockStyle.Top;
		this.hdrAi.Location = new System.Drawing.Point(0, 232);
		this.hdrAi.Name = "hdrAi";
		this.hdrAi.ShowToggle = true;
		this.hdrAi.Size = new System.Drawing.Size(364, 24);
		this.hdrAi.TabIndex = 654;
		this.hdrAi.Title = "Artificial insemination";
		this.hdrAi.CheckChanged += new System.EventHandler(this.hdrAi_CheckChanged);
		// 
		// panel8.ClientArea
		// 
		this.panel8.ClientArea.Controls.Add(this.lblEndDateInfo);
		this.panel8.ClientArea.Controls.Add(this.ultraLabel9);
		this.panel8.ClientArea.Controls.Add(this.dtpEndDate);
		this.panel8.ClientArea.Controls.Add(this.lblBullEartag);
		this.panel8.ClientArea.Controls.Add(this.chkToCull);
		this.panel8.ClientArea.Controls.Add(this.ddToCull);
		this.panel8.ClientArea.Controls.Add(this.numServiceCost);
		this.panel8.ClientArea.Controls.Add(this.ddPdResult);
		this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
		this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
		this.panel8.ClientArea.Controls.Add(this.tagBull);
		this.panel8.ClientArea.Controls.Add(this.chkAborted);
		this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
		this.panel8.ClientArea.Controls.Add(this.ultraLabel6);
		this.panel8.ClientArea.Controls.Add(this.btnFindBull);
		this.panel8.ClientArea.Controls.Add(this.dtpService);
		this.panel8.ClientArea.Controls.Add(this.ddBull);
		this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
		this.panel8.ClientArea.Controls.Add(this.lblServiceDate);
		// 
		// panel8
		// 
		this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel8.Location = new System.Drawing.Point(0, 24);
		this.panel8.Name = "panel8";
		this.panel8.Size = new System.Drawing.Size(364, 208);
		this.panel8.TabIndex = 1;
		// 
		// lblEndDateInfo
		// 
		this.lblEndDateInfo.Cursor = System.Windows.Forms.Cursors.Help;
		this.lblEndDateInfo.Location = new System.Drawing.Point(336, 32);
		this.lblEndDateInfo.Name = "lblEndDateInfo";
		this.lblEndDateInfo.Size = new System.Drawing.Size(23, 23);
		this.lblEndDateInfo.StyleSetName = "InfoToolTip";
		this.lblEndDateInfo.TabIndex = 707;
		ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
		this.InfoToolTipManager.SetUltraToolTip(this.lblEndDateInfo, ultraToolTipInfo1);
		// 
		// ultraLabel9
		// 
		this.ultraLabel9.Location = new System.Drawing.Point(0, 32);
		this.ultraLabel9.Name = "ultraLabel9";
		this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
		this.ultraLabel9.StyleSetName = "OptionalLabel";
		this.ultraLabel9.TabIndex = 706;
		this.ultraLabel9.Text = "End Date:";
		// 
		// dtpEndDate
		// 
		this.dtpEndDate.AutoSize = false;
		this.dtpEndDate.DateButtons.Add(dateButton3);
		this.dtpEndDate.Location = new System.Drawing.Point(128, 32);
		this.dtpEndDate.Name = "dtpEndDate";
		this.dtpEndDate.NonAutoSizeHeight = 21;
		this.dtpEndDate.Size = new System.Drawing.Size(200, 23);
		this.dtpEndDate.TabIndex = 2;
		this.dtpEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// lblBullEartag
		// 
		this.lblBullEartag.EartagEditor = this.tagBull;
		this.lblBullEartag.Location = new System.Drawing.Point(16, 56);
		this.lblBullEartag.Name = "lblBullEartag";
		this.lblBullEartag.Size = new System.Drawing.Size(100, 23);
		this.lblBullEartag.StyleSetName = "OptionalLabel";
		this.lblBullEartag.TabIndex = 704;
		this.lblBullEartag.Text = "Bull Eartag:";
		// 
		// tagBull
		// 
		this.tagBull.EartagName = "Bull eartag";
		this.tagBull.Location = new System.Drawing.Point(128, 56);
		this.tagBull.Name = "tagBull";
		this.tagBull.ShowFindButton = false;
		this.tagBull.Size = new System.Drawing.Size(208, 23);
		this.tagBull.TabIndex = 3;
		this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		this.tagBull.Validating += new System.ComponentModel.CancelEventHandler(this.tagBull_Validating);
		// 
		// chkToCull
		// 
		this.chkToCull.Location = new System.Drawing.Point(128, 176);
		this.chkToCull.Name = "chkToCull";
		this.chkToCull.Sibling = this.ddToCull;
		this.chkToCull.Size = new System.Drawing.Size(24, 23);
		this.chkToCull.TabIndex = 8;
		this.chkToCull.VisibleMode = true;
		this.chkToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ddToCull
		// 
		this.ddToCull.AutoSize = false;
		this.ddToCull.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
		this.ddToCull.Key = "RalveLia.Cattle.ToCullReason";
		this.ddToCull.Location = new System.Drawing.Point(152, 176);
		this.ddToCull.MaxLength = 30;
		this.ddToCull.Name = "ddToCull";
		this.ddToCull.Size = new System.Drawing.Size(176, 23);
		this.ddToCull.TabIndex = 9;
		this.ddToCull.Visible = false;
		this.ddToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// numServiceCost
		// 
		this.numServiceCost.Location = new System.Drawing.Point(128, 128);
		this.numServiceCost.Name = "numServiceCost";
		this.numServiceCost.RightText = "£";
		this.numServiceCost.Size = new System.Drawing.Size(200, 23);
		this.numServiceCost.TabIndex = 6;
		this.numServiceCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ddPdResult
		// 
		this.ddPdResult.AutoSize = false;
		this.ddPdResult.DefaultValue = 0;
		this.ddPdResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
		this.ddPdResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		this.ddPdResult.Location = new System.Drawing.Point(128, 104);
		this.ddPdResult.Name = "ddPdResult";
		this.ddPdResult.Size = new System.Drawing.Size(200, 23);
		this.ddPdResult.TabIndex = 5;
		this.ddPdResult.Value = 0;
		this.ddPdResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel3
		// 
		this.ultraLabel3.Location = new System.Drawing.Point(16, 104);
		this.ultraLabel3.Name = "ultraLabel3";
		this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel3.StyleSetName = "OptionalLabel";
		this.ultraLabel3.TabIndex = 640;
		this.ultraLabel3.Text = "Result:";
		// 
		// chkAborted
		// 
		this.chkAborted.Location = new System.Drawing.Point(128, 152);
		this.chkAborted.Name = "chkAborted";
		this.chkAborted.Size = new System.Drawing.Size(16, 23);
		this.chkAborted.TabIndex = 7;
		this.chkAborted.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel7
		// 
		this.ultraLabel7.Location = new System.Drawing.Point(40, 176);
		this.ultraLabel7.Name = "ultraLabel7";
		this.ultraLabel7.Size = new System.Drawing.Size(80, 23);
		this.ultraLabel7.StyleSetName = "OptionalLabel";
		this.ultraLabel7.TabIndex = 647;
		this.ultraLabel7.Text = "To Cull:";
		this.ultraLabel7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel6
		// 
		this.ultraLabel6.Location = new System.Drawing.Point(16, 152);
		this.ultraLabel6.Name = "ultraLabel6";
		this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel6.StyleSetName = "OptionalLabel";
		this.ultraLabel6.TabIndex = 646;
		this.ultraLabel6.Text = "Aborted:";
		// 
		// btnFindBull
		// 
		this.btnFindBull.Location = new System.Drawing.Point(336, 56);
		this.btnFindBull.Name = "btnFindBull";
		this.btnFindBull.Size = new System.Drawing.Size(23, 23);
		this.btnFindBull.TabIndex = 645;
		ultraToolTipInfo2.ToolTipText = "Find bull";
		this.ToolTipController.SetUltraToolTip(this.btnFindBull, ultraToolTipInfo2);
		this.btnFindBull.Click += new System.EventHandler(this.btnFindBull_Click);
		// 
		// dtpService
		// 
		this.dtpService.AllowNull = false;
		this.dtpService.AutoSize = false;
		this.dtpService.DateButtons.Add(dateButton4);
		this.dtpService.Location = new System.Drawing.Point(128, 8);
		this.dtpService.Name = "dtpService";
		this.dtpService.NonAutoSizeHeight = 21;
		this.dtpService.Size = new System.Drawing.Size(200, 23);
		this.dtpService.TabIndex = 1;
		this.dtpService.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ddBull
		// 
		this.ddBull.AutoSize = false;
		this.ddBull.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
		this.ddBull.Key = "RalveLia.Cattle.ServiceBull";
		this.ddBull.Location = new System.Drawing.Point(128, 80);
		this.ddBull.MaxLength = 50;
		this.ddBull.Name = "ddBull";
		this.ddBull.Size = new System.Drawing.Size(200, 23);
		this.ddBull.TabIndex = 4;
		this.ddBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel27
		// 
		this.ultraLabel27.Location = new System.Drawing.Point(16, 80);
		this.ultraLabel27.Name = "ultraLabel27";
		this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel27.StyleSetName = "OptionalLabel";
		this.ultraLabel27.TabIndex = 608;
		this.ultraLabel27.Text = "Bull:";
		// 
		// lblServiceDate
		// 
		this.lblServiceDate.Location = new System.Drawing.Point(0, 8);
		this.lblServiceDate.Name = "lblServiceDate";
		this.lblServiceDate.Size = new System.Drawing.Size(120, 23);
		this.lblServiceDate.StyleSetName = "MandatoryLabel";
		this.lblServiceDate.TabIndex = 587;
		this.lblServiceDate.Text = "Service Date:";
		// 
		// hdrPedigree
		// 
		this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
		this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
		this.hdrPedigree.Name = "hdrPedigree";
		this.hdrPedigree.Size = new System.Drawing.Size(364, 24);
		this.hdrPedigree.TabIndex = 656;
		this.hdrPedigree.Title = "Service details";
		this.hdrPedigree.TopLine = false;
		// 
		// hdrEt
		// 
		this.hdrEt.Checked = true;
		this.hdrEt.Dock = System.Windows.Forms.DockStyle.Top;
		this.hdrEt.Location = new System.Drawing.Point(0, 320);
		this.hdrEt.Name = "hdrEt";
		this.hdrEt.ShowToggle = true;
		this.hdrEt.Size = new System.Drawing.Size(364, 24);
		this.hdrEt.TabIndex = 657;
		this.hdrEt.Title = "Embryo Transplant";
		this.hdrEt.CheckChanged += new System.EventHandler(this.hdrEt_CheckChanged);
		// 
		// pnlEt
		// 
		this.pnlEt.Controls.Add(this.lblGeneticDam);
		this.pnlEt.Controls.Add(this.tagGeneticDam);
		this.pnlEt.Controls.Add(this.ddEtVet);
		this.pnlEt.Controls.Add(this.ultraLabel10);
		this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlEt.Location = new System.Drawing.Point(0, 344);
		this.pnlEt.Name = "pnlEt";
		this.pnlEt.Size = new System.Drawing.Size(364, 64);
		this.pnlEt.TabIndex = 3;
		// 
		// lblGeneticDam
		// 
		this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
		this.lblGeneticDam.Location = new System.Drawing.Point(16, 8);
		this.lblGeneticDam.Name = "lblGeneticDam";
		this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
		this.lblGeneticDam.StyleSetName = "OptionalLabel";
		this.lblGeneticDam.TabIndex = 703;
		this.lblGeneticDam.Text = "Genetic Dam:";
		// 
		// tagGeneticDam
		// 
		this.tagGeneticDam.EartagName = "Genetic dam";
		this.tagGeneticDam.Location = new System.Drawing.Point(128, 8);
		this.tagGeneticDam.Name = "tagGeneticDam";
		this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
		this.tagGeneticDam.ShowFindButton = false;
		this.tagGeneticDam.Size = new System.Drawing.Size(232, 23);
		this.tagGeneticDam.TabIndex = 1;
		this.tagGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		this.tagGeneticDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagGeneticDam_Validating);
		// 
		// ddEtVet
		// 
		this.ddEtVet.Location = new System.Drawing.Point(128, 32);
		this.ddEtVet.Name = "ddEtVet";
		this.ddEtVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Inseminator;
		this.ddEtVet.Size = new System.Drawing.Size(232, 23);
		this.ddEtVet.TabIndex = 2;
		this.ddEtVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel10
		// 
		this.ultraLabel10.Location = new System.Drawing.Point(16, 32);
		this.ultraLabel10.Name = "ultraLabel10";
		this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
		this.ultraLabel10.StyleSetName = "OptionalLabel";
		this.ultraLabel10.TabIndex = 652;
		this.ultraLabel10.Text = "Performed By:";
		// 
		// frmEditService
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(368, 537);
		this.Name = "frmEditService";
		this.Text = "View/Edit Service";
		this.ultraTabPageControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
		this.tbcTabs.ResumeLayout(false);
		this.pnlNavButtons.ClientArea.ResumeLayout(false);
		this.pnlNavButtons.ResumeLayout(false);
		this.pnlButtons.ClientArea.ResumeLayout(false);
		this.pnlButtons.ResumeLayout(false);
		this.ultraTabPageControl2.ResumeLayout(false);
		this.pnlPd.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpPdDueDate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpPd)).EndInit();
		this.ultraTabPageControl3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
		this.pnlAi.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
		this.panel8.ClientArea.ResumeLayout(false);
		this.panel8.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkToCull)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ddToCull)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ddPdResult)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkAborted)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpService)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ddBull)).EndInit();
		this.pnlEt.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	#endregion

	private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
	private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
	private ValraLin.Panels.NotesDouble pnlNotes;
	private System.Windows.Forms.Panel pnlAi;
	private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
	private Infragistics.Win.Misc.UltraLabel ultraLabel2;
	private ValraLin.Controls.DialogSectionHeader hdrAi;
	private Infragistics.Win.Misc.UltraPanel panel8;
	private ValraLin.Controls.Buttons.FindButton btnFindBull;
	private ValraLin.Controls.Editors.DateEditor dtpService;
	private ValraLin.Controls.DropDowns.MemoryDropDown ddBull;
	private Infragistics.Win.Misc.UltraLabel ultraLabel27;
	private Infragistics.Win.Misc.UltraLabel lblServiceDate;
	private ValraLin.Controls.DialogSectionHeader hdrPedigree;
	private Infragistics.Win.Misc.UltraLabel ultraLabel7;
	private Infragistics.Win.Misc.UltraLabel ultraLabel6;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAborted;
	private System.Windows.Forms.Panel pnlPd;
	private ValraLin.Controls.DropDowns.IntDropDown ddPdResult;
	private ValraLin.Controls.Editors.DateEditor dtpPdDueDate;
	private Infragistics.Win.Misc.UltraLabel ultraLabel5;
	private Infragistics.Win.Misc.UltraLabel ultraLabel3;
	private ValraLin.Controls.Editors.DateEditor dtpPd;
	private Infragistics.Win.Misc.UltraLabel ultraLabel4;
	private RalveLia.Contacts.PersonItems.PersonDropDown ddVet;
	private Infragistics.Win.Misc.UltraLabel ultraLabel31;
	private Infragistics.Win.Misc.UltraLabel lblHaulier;
	private ValraLin.Controls.DialogSectionHeader hdrPd;
	private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
	private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
	private RalveLia.Contacts.PersonItems.PersonDropDown ddAiVet;
	private Infragistics.Win.Misc.UltraLabel ultraLabel8;
	private ValraLin.Controls.NumberEditors.PaddedEditor numServiceCost;
	private ValraLin.Controls.NumberEditors.PaddedEditor numPdCost;
	private ValraLin.Controls.DropDowns.MemoryDropDown ddToCull;
	private RalveLia.Common.Controls.CheckboxEnabler chkToCull;
	private System.Windows.Forms.Panel pnlEt;
	private ValraLin.Controls.DialogSectionHeader hdrEt;
	private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
	private RalveLia.Contacts.PersonItems.PersonDropDown ddEtVet;
	private Infragistics.Win.Misc.UltraLabel ultraLabel10;
	private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblBullEartag;
	private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
	private ValraLin.Controls.DropDowns.IntDropDown ddTwinStatus;
	private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
	private Infragistics.Win.Misc.UltraLabel lblEndDateInfo;
	private Infragistics.Win.Misc.UltraLabel ultraLabel9;
	private ValraLin.Controls.Editors.DateEditor dtpEndDate;
}
