namespace RalveLia.Cattle.ServiceItems
{
	partial class frmAddPdCsv
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddPdCsv));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.pnlSummaryUnknown = new System.Windows.Forms.Panel();
			this.lnkSummaryUnknown = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.picSummaryUnknown = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.prgSummaryUnknown = new ValraLin.Controls.ProgressBars.CircleProgress();
			this.pnlSummaryNoService = new System.Windows.Forms.Panel();
			this.lnkSummaryNoService = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.picSummaryNoService = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.prgSummaryNoService = new ValraLin.Controls.ProgressBars.CircleProgress();
			this.pnlSummaryFound = new System.Windows.Forms.Panel();
			this.lnkSummaryFound = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.picSummaryFound = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.prgSummaryFound = new ValraLin.Controls.ProgressBars.CircleProgress();
			this.pnlCsv = new Infragistics.Win.Misc.UltraPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ddCullReasonColumn = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddCullColumn = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblHoldingNumberHelp = new Infragistics.Win.Misc.UltraLabel();
			this.txtNotInCalf = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ddPdPeriod = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddPdColumn = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblPdColumn = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.lblPdPeriod = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ddIdColumn = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblIdColumn = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.previewWorker = new System.ComponentModel.BackgroundWorker();
			this.importWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.pnlSummaryUnknown.SuspendLayout();
			this.pnlSummaryNoService.SuspendLayout();
			this.pnlSummaryFound.SuspendLayout();
			this.pnlCsv.ClientArea.SuspendLayout();
			this.pnlCsv.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddCullReasonColumn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCullColumn)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNotInCalf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPdPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPdColumn)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddIdColumn)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.pnlSummaryUnknown);
			this.pnlSummary.ClientArea.Controls.Add(this.pnlSummaryNoService);
			this.pnlSummary.ClientArea.Controls.Add(this.pnlSummaryFound);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 677;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// pnlSummaryUnknown
			// 
			this.pnlSummaryUnknown.Controls.Add(this.lnkSummaryUnknown);
			this.pnlSummaryUnknown.Controls.Add(this.dialogSectionHeader6);
			this.pnlSummaryUnknown.Controls.Add(this.picSummaryUnknown);
			this.pnlSummaryUnknown.Controls.Add(this.prgSummaryUnknown);
			this.pnlSummaryUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSummaryUnknown.Location = new System.Drawing.Point(0, 278);
			this.pnlSummaryUnknown.Name = "pnlSummaryUnknown";
			this.pnlSummaryUnknown.Size = new System.Drawing.Size(368, 138);
			this.pnlSummaryUnknown.TabIndex = 7;
			// 
			// lnkSummaryUnknown
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.lnkSummaryUnknown.Appearance = appearance1;
			this.lnkSummaryUnknown.Location = new System.Drawing.Point(72, 32);
			this.lnkSummaryUnknown.Name = "lnkSummaryUnknown";
			this.lnkSummaryUnknown.Size = new System.Drawing.Size(288, 96);
			this.lnkSummaryUnknown.TabIndex = 655;
			this.lnkSummaryUnknown.TabStop = true;
			this.lnkSummaryUnknown.UseAppStyling = false;
			this.lnkSummaryUnknown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkSummaryUnknown.Value = resources.GetString("lnkSummaryUnknown.Value");
			this.lnkSummaryUnknown.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSummaryUnknown_LinkClicked);
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 651;
			this.dialogSectionHeader6.Title = "Unknown animals";
			// 
			// picSummaryUnknown
			// 
			this.picSummaryUnknown.BorderShadowColor = System.Drawing.Color.Empty;
			this.picSummaryUnknown.Location = new System.Drawing.Point(16, 56);
			this.picSummaryUnknown.Name = "picSummaryUnknown";
			this.picSummaryUnknown.Size = new System.Drawing.Size(48, 48);
			this.picSummaryUnknown.TabIndex = 657;
			this.picSummaryUnknown.UseAppStyling = false;
			this.picSummaryUnknown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// prgSummaryUnknown
			// 
			this.prgSummaryUnknown.Location = new System.Drawing.Point(15, 56);
			this.prgSummaryUnknown.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.prgSummaryUnknown.Name = "prgSummaryUnknown";
			this.prgSummaryUnknown.Size = new System.Drawing.Size(48, 48);
			this.prgSummaryUnknown.TabIndex = 656;
			this.prgSummaryUnknown.Tick = true;
			this.prgSummaryUnknown.Value = 100;
			// 
			// pnlSummaryNoService
			// 
			this.pnlSummaryNoService.Controls.Add(this.lnkSummaryNoService);
			this.pnlSummaryNoService.Controls.Add(this.dialogSectionHeader5);
			this.pnlSummaryNoService.Controls.Add(this.picSummaryNoService);
			this.pnlSummaryNoService.Controls.Add(this.prgSummaryNoService);
			this.pnlSummaryNoService.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSummaryNoService.Location = new System.Drawing.Point(0, 139);
			this.pnlSummaryNoService.Name = "pnlSummaryNoService";
			this.pnlSummaryNoService.Size = new System.Drawing.Size(368, 139);
			this.pnlSummaryNoService.TabIndex = 6;
			// 
			// lnkSummaryNoService
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.lnkSummaryNoService.Appearance = appearance2;
			this.lnkSummaryNoService.Location = new System.Drawing.Point(72, 32);
			this.lnkSummaryNoService.Name = "lnkSummaryNoService";
			this.lnkSummaryNoService.Size = new System.Drawing.Size(288, 96);
			this.lnkSummaryNoService.TabIndex = 655;
			this.lnkSummaryNoService.TabStop = true;
			this.lnkSummaryNoService.UseAppStyling = false;
			this.lnkSummaryNoService.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkSummaryNoService.Value = resources.GetString("lnkSummaryNoService.Value");
			this.lnkSummaryNoService.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSummaryNoService_LinkClicked);
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader5.TabIndex = 651;
			this.dialogSectionHeader5.Title = "Animals with no service";
			// 
			// picSummaryNoService
			// 
			this.picSummaryNoService.BorderShadowColor = System.Drawing.Color.Empty;
			this.picSummaryNoService.Location = new System.Drawing.Point(16, 56);
			this.picSummaryNoService.Name = "picSummaryNoService";
			this.picSummaryNoService.Size = new System.Drawing.Size(48, 48);
			this.picSummaryNoService.TabIndex = 657;
			this.picSummaryNoService.UseAppStyling = false;
			this.picSummaryNoService.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// prgSummaryNoService
			// 
			this.prgSummaryNoService.Location = new System.Drawing.Point(16, 56);
			this.prgSummaryNoService.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.prgSummaryNoService.Name = "prgSummaryNoService";
			this.prgSummaryNoService.Size = new System.Drawing.Size(48, 48);
			this.prgSummaryNoService.TabIndex = 656;
			this.prgSummaryNoService.Tick = true;
			this.prgSummaryNoService.Value = 100;
			// 
			// pnlSummaryFound
			// 
			this.pnlSummaryFound.BackColor = System.Drawing.Color.PaleGreen;
			this.pnlSummaryFound.Controls.Add(this.lnkSummaryFound);
			this.pnlSummaryFound.Controls.Add(this.dialogSectionHeader1);
			this.pnlSummaryFound.Controls.Add(this.picSummaryFound);
			this.pnlSummaryFound.Controls.Add(this.prgSummaryFound);
			this.pnlSummaryFound.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSummaryFound.Location = new System.Drawing.Point(0, 0);
			this.pnlSummaryFound.Name = "pnlSummaryFound";
			this.pnlSummaryFound.Size = new System.Drawing.Size(368, 139);
			this.pnlSummaryFound.TabIndex = 5;
			// 
			// lnkSummaryFound
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.lnkSummaryFound.Appearance = appearance3;
			this.lnkSummaryFound.Location = new System.Drawing.Point(72, 32);
			this.lnkSummaryFound.Name = "lnkSummaryFound";
			this.lnkSummaryFound.Size = new System.Drawing.Size(288, 96);
			this.lnkSummaryFound.TabIndex = 652;
			this.lnkSummaryFound.TabStop = true;
			this.lnkSummaryFound.UseAppStyling = false;
			this.lnkSummaryFound.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkSummaryFound.Value = "We've read [COUNT] records that have been successfully matched with service records already in the database. If you click 'Finish' these records will be imported.";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 651;
			this.dialogSectionHeader1.Title = "Services found";
			// 
			// picSummaryFound
			// 
			this.picSummaryFound.BorderShadowColor = System.Drawing.Color.Empty;
			this.picSummaryFound.Location = new System.Drawing.Point(16, 56);
			this.picSummaryFound.Name = "picSummaryFound";
			this.picSummaryFound.Size = new System.Drawing.Size(48, 48);
			this.picSummaryFound.TabIndex = 654;
			this.picSummaryFound.UseAppStyling = false;
			this.picSummaryFound.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// prgSummaryFound
			// 
			this.prgSummaryFound.Location = new System.Drawing.Point(16, 56);
			this.prgSummaryFound.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.prgSummaryFound.Name = "prgSummaryFound";
			this.prgSummaryFound.Size = new System.Drawing.Size(48, 48);
			this.prgSummaryFound.TabIndex = 653;
			this.prgSummaryFound.Tick = true;
			this.prgSummaryFound.Value = 100;
			// 
			// pnlCsv
			// 
			this.pnlCsv.ClientArea.Controls.Add(this.panel3);
			this.pnlCsv.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlCsv.ClientArea.Controls.Add(this.panel2);
			this.pnlCsv.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlCsv.ClientArea.Controls.Add(this.panel1);
			this.pnlCsv.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlCsv.Location = new System.Drawing.Point(0, 48);
			this.pnlCsv.Name = "pnlCsv";
			this.pnlCsv.Size = new System.Drawing.Size(368, 416);
			this.pnlCsv.StyleSetName = "DialogPanel";
			this.pnlCsv.TabIndex = 678;
			this.pnlCsv.Tag = "1";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.ultraLabel1);
			this.panel3.Controls.Add(this.ddCullReasonColumn);
			this.panel3.Controls.Add(this.ddCullColumn);
			this.panel3.Controls.Add(this.ultraLabel8);
			this.panel3.Controls.Add(this.ultraLabel10);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 200);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(368, 64);
			this.panel3.TabIndex = 3;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel1.Location = new System.Drawing.Point(336, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel1.StyleSetName = "DialogPanel";
			this.ultraLabel1.TabIndex = 664;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel1, ultraToolTipInfo1);
			// 
			// ddCullReasonColumn
			// 
			this.ddCullReasonColumn.AutoSize = false;
			this.ddCullReasonColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddCullReasonColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddCullReasonColumn.Location = new System.Drawing.Point(128, 32);
			this.ddCullReasonColumn.Name = "ddCullReasonColumn";
			this.ddCullReasonColumn.Size = new System.Drawing.Size(200, 23);
			this.ddCullReasonColumn.TabIndex = 2;
			this.ddCullReasonColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCullColumn
			// 
			this.ddCullColumn.AutoSize = false;
			this.ddCullColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddCullColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddCullColumn.Location = new System.Drawing.Point(128, 8);
			this.ddCullColumn.Name = "ddCullColumn";
			this.ddCullColumn.Size = new System.Drawing.Size(200, 23);
			this.ddCullColumn.TabIndex = 1;
			this.ddCullColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 639;
			this.ultraLabel8.Text = "Cull Column:";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 605;
			this.ultraLabel10.Text = "Reason Column:";
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 176);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 653;
			this.dialogSectionHeader4.Title = "Cull";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ultraLabel2);
			this.panel2.Controls.Add(this.lblHoldingNumberHelp);
			this.panel2.Controls.Add(this.txtNotInCalf);
			this.panel2.Controls.Add(this.ddPdPeriod);
			this.panel2.Controls.Add(this.ddPdColumn);
			this.panel2.Controls.Add(this.lblPdColumn);
			this.panel2.Controls.Add(this.ultraLabel6);
			this.panel2.Controls.Add(this.lblPdPeriod);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 88);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(368, 88);
			this.panel2.TabIndex = 2;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel2.Location = new System.Drawing.Point(336, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel2.StyleSetName = "DialogPanel";
			this.ultraLabel2.TabIndex = 673;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo2);
			// 
			// lblHoldingNumberHelp
			// 
			this.lblHoldingNumberHelp.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblHoldingNumberHelp.Location = new System.Drawing.Point(336, 8);
			this.lblHoldingNumberHelp.Name = "lblHoldingNumberHelp";
			this.lblHoldingNumberHelp.Size = new System.Drawing.Size(23, 23);
			this.lblHoldingNumberHelp.StyleSetName = "DialogPanel";
			this.lblHoldingNumberHelp.TabIndex = 672;
			ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.lblHoldingNumberHelp, ultraToolTipInfo3);
			// 
			// txtNotInCalf
			// 
			this.txtNotInCalf.AutoSize = false;
			this.txtNotInCalf.Location = new System.Drawing.Point(128, 56);
			this.txtNotInCalf.MaxLength = 30;
			this.txtNotInCalf.Name = "txtNotInCalf";
			this.txtNotInCalf.Size = new System.Drawing.Size(200, 23);
			this.txtNotInCalf.TabIndex = 3;
			this.txtNotInCalf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddPdPeriod
			// 
			this.ddPdPeriod.AutoSize = false;
			this.ddPdPeriod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddPdPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddPdPeriod.Location = new System.Drawing.Point(128, 32);
			this.ddPdPeriod.Name = "ddPdPeriod";
			this.ddPdPeriod.Size = new System.Drawing.Size(200, 23);
			this.ddPdPeriod.TabIndex = 2;
			this.ddPdPeriod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddPdPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.ddPdPeriod_Validating);
			// 
			// ddPdColumn
			// 
			this.ddPdColumn.AutoSize = false;
			this.ddPdColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddPdColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddPdColumn.Location = new System.Drawing.Point(128, 8);
			this.ddPdColumn.Name = "ddPdColumn";
			this.ddPdColumn.Size = new System.Drawing.Size(200, 23);
			this.ddPdColumn.TabIndex = 1;
			this.ddPdColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddPdColumn.Validating += new System.ComponentModel.CancelEventHandler(this.ddPdColumn_Validating);
			// 
			// lblPdColumn
			// 
			this.lblPdColumn.Location = new System.Drawing.Point(0, 8);
			this.lblPdColumn.Name = "lblPdColumn";
			this.lblPdColumn.Size = new System.Drawing.Size(120, 23);
			this.lblPdColumn.StyleSetName = "MandatoryLabel";
			this.lblPdColumn.TabIndex = 639;
			this.lblPdColumn.Text = "Duration In Calf:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 633;
			this.ultraLabel6.Text = "Not In Calf:";
			// 
			// lblPdPeriod
			// 
			this.lblPdPeriod.Location = new System.Drawing.Point(16, 32);
			this.lblPdPeriod.Name = "lblPdPeriod";
			this.lblPdPeriod.Size = new System.Drawing.Size(104, 23);
			this.lblPdPeriod.StyleSetName = "MandatoryLabel";
			this.lblPdPeriod.TabIndex = 605;
			this.lblPdPeriod.Text = "PD Period:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 651;
			this.dialogSectionHeader3.Title = "PD Result";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ddIdColumn);
			this.panel1.Controls.Add(this.lblIdColumn);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(368, 40);
			this.panel1.TabIndex = 1;
			// 
			// ddIdColumn
			// 
			this.ddIdColumn.AutoSize = false;
			this.ddIdColumn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddIdColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddIdColumn.Location = new System.Drawing.Point(128, 8);
			this.ddIdColumn.Name = "ddIdColumn";
			this.ddIdColumn.Size = new System.Drawing.Size(200, 23);
			this.ddIdColumn.TabIndex = 1;
			this.ddIdColumn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddIdColumn.Validating += new System.ComponentModel.CancelEventHandler(this.ddIdColumn_Validating);
			// 
			// lblIdColumn
			// 
			this.lblIdColumn.Location = new System.Drawing.Point(16, 8);
			this.lblIdColumn.Name = "lblIdColumn";
			this.lblIdColumn.Size = new System.Drawing.Size(104, 23);
			this.lblIdColumn.StyleSetName = "MandatoryLabel";
			this.lblIdColumn.TabIndex = 671;
			this.lblIdColumn.Text = "ID Column:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 650;
			this.dialogSectionHeader2.Title = "Identification";
			// 
			// previewWorker
			// 
			this.previewWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.previewWorker_DoWork);
			this.previewWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.previewWorker_RunWorkerCompleted);
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// frmAddPdCsv
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlCsv);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddPdCsv";
			this.SaveText = "Next >";
			this.Text = "Import PD CSV";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlCsv, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.pnlSummaryUnknown.ResumeLayout(false);
			this.pnlSummaryNoService.ResumeLayout(false);
			this.pnlSummaryFound.ResumeLayout(false);
			this.pnlCsv.ClientArea.ResumeLayout(false);
			this.pnlCsv.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddCullReasonColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCullColumn)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNotInCalf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPdPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPdColumn)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddIdColumn)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private System.Windows.Forms.Panel pnlSummaryFound;
		private Infragistics.Win.Misc.UltraPanel pnlCsv;
		private System.Windows.Forms.Panel panel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel lblPdColumn;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel lblPdPeriod;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Controls.DropDowns.IntDropDown ddIdColumn;
		private Infragistics.Win.Misc.UltraLabel lblIdColumn;
		private ValraLin.Controls.DropDowns.IntDropDown ddCullReasonColumn;
		private ValraLin.Controls.DropDowns.IntDropDown ddCullColumn;
		private ValraLin.Controls.DropDowns.IntDropDown ddPdColumn;
		private ValraLin.Controls.DropDowns.IntDropDown ddPdPeriod;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotInCalf;
		private System.ComponentModel.BackgroundWorker previewWorker;
		private System.ComponentModel.BackgroundWorker importWorker;
		private System.Windows.Forms.Panel pnlSummaryUnknown;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private System.Windows.Forms.Panel pnlSummaryNoService;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picSummaryFound;
		private ValraLin.Controls.ProgressBars.CircleProgress prgSummaryFound;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSummaryFound;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSummaryUnknown;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picSummaryUnknown;
		private ValraLin.Controls.ProgressBars.CircleProgress prgSummaryUnknown;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSummaryNoService;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picSummaryNoService;
		private ValraLin.Controls.ProgressBars.CircleProgress prgSummaryNoService;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblHoldingNumberHelp;
	}
}
