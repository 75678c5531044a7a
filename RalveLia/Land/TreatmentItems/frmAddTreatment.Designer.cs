namespace RalveLia.Land.TreatmentItems
{
	partial class frmAddTreatment
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Specific Off-Label Approval", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPersonalReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblCoshh = new Infragistics.Win.Misc.UltraLabel();
			this.chkCoshh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtArielCertificate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.numWaterVolume = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.lblWaterVolume = new Infragistics.Win.Misc.UltraLabel();
			this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dtpTreatment = new ValraLin.Controls.Editors.DateEditor();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSola = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
			this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblTime = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlWeather = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.trkRainfall = new ValraLin.Controls.Sliders.MACTrackBar();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.trkTemperature = new ValraLin.Controls.Sliders.MACTrackBar();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.trkWindSpeed = new ValraLin.Controls.Sliders.MACTrackBar();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddWeather = new RalveLia.Common.Controls.WeatherDropDown();
			this.ddWindDirection = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblWindDirection = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
			this.gridArea = new ValraLin.Grid.PhsEditGrid();
			this.ctrFields = new ValraLin.Controls.Labels.BindingListCounter();
			this.ftrArea = new ValraLin.Filter.Strip();
			this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.pnlPlan = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
			this.chkPlanComplete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
			this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
			this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlEquipment = new Infragistics.Win.Misc.UltraPanel();
			this.txtPrecautions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.txtProtectiveEquipment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
			this.txtEquipmentUsed = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSprays = new RalveLia.Stock.SprayItems.SprayPage();
			this.timStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.timEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCoshh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArielCertificate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSola)).BeginInit();
			this.pnlWeather.ClientArea.SuspendLayout();
			this.pnlWeather.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).BeginInit();
			this.pnlArea.ClientArea.SuspendLayout();
			this.pnlArea.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
			this.ultraPanel6.ClientArea.SuspendLayout();
			this.ultraPanel6.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.pnlPlan.ClientArea.SuspendLayout();
			this.pnlPlan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPlanComplete)).BeginInit();
			this.ultraPanel10.ClientArea.SuspendLayout();
			this.ultraPanel10.SuspendLayout();
			this.pnlEquipment.ClientArea.SuspendLayout();
			this.pnlEquipment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveEquipment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timEnd)).BeginInit();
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
			this.pnlBasicDetails.TabIndex = 129;
			this.pnlBasicDetails.Tag = "1";
			// 
			// panel8
			// 
			// 
			// panel8.ClientArea
			// 
			this.panel8.ClientArea.Controls.Add(this.timEnd);
			this.panel8.ClientArea.Controls.Add(this.timStart);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel9);
			this.panel8.ClientArea.Controls.Add(this.txtPersonalReference);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel6);
			this.panel8.ClientArea.Controls.Add(this.numOperationCost);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
			this.panel8.ClientArea.Controls.Add(this.lblCoshh);
			this.panel8.ClientArea.Controls.Add(this.chkCoshh);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel8.ClientArea.Controls.Add(this.txtArielCertificate);
			this.panel8.ClientArea.Controls.Add(this.numWaterVolume);
			this.panel8.ClientArea.Controls.Add(this.lblWaterVolume);
			this.panel8.ClientArea.Controls.Add(this.ddPerformedBy);
			this.panel8.ClientArea.Controls.Add(this.dtpTreatment);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
			this.panel8.ClientArea.Controls.Add(this.txtSola);
			this.panel8.ClientArea.Controls.Add(this.lblPerformedBy);
			this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
			this.panel8.ClientArea.Controls.Add(this.lblTime);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 232);
			this.panel8.TabIndex = 2;
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 731;
			this.ultraLabel9.Text = "Personal Ref:";
			// 
			// txtPersonalReference
			// 
			this.txtPersonalReference.AutoSize = false;
			this.txtPersonalReference.Location = new System.Drawing.Point(128, 8);
			this.txtPersonalReference.MaxLength = 40;
			this.txtPersonalReference.Name = "txtPersonalReference";
			this.txtPersonalReference.Size = new System.Drawing.Size(200, 23);
			this.txtPersonalReference.TabIndex = 0;
			this.txtPersonalReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(144, 200);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
			this.ultraLabel6.StyleSetName = "GrayNoteLabel";
			this.ultraLabel6.TabIndex = 702;
			this.ultraLabel6.Text = "(Keep a record of your COSHH)";
			// 
			// numOperationCost
			// 
			this.numOperationCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
			this.numOperationCost.Cursor = System.Windows.Forms.Cursors.Hand;
			this.numOperationCost.EachText = "per ha";
			this.numOperationCost.Location = new System.Drawing.Point(128, 128);
			this.numOperationCost.Mode = ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;
			this.numOperationCost.Name = "numOperationCost";
			this.numOperationCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
			this.numOperationCost.Size = new System.Drawing.Size(200, 23);
			this.numOperationCost.TabIndex = 6;
			this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 701;
			this.ultraLabel3.Text = "Fixed Cost:";
			// 
			// ultraLabel2
			// 
			appearance29.TextHAlignAsString = "Center";
			appearance29.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance29;
			this.ultraLabel2.Location = new System.Drawing.Point(216, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(24, 23);
			this.ultraLabel2.StyleSetName = "Custom";
			this.ultraLabel2.TabIndex = 649;
			this.ultraLabel2.Text = "to";
			// 
			// lblCoshh
			// 
			this.lblCoshh.Location = new System.Drawing.Point(8, 200);
			this.lblCoshh.Name = "lblCoshh";
			this.lblCoshh.Size = new System.Drawing.Size(112, 23);
			this.lblCoshh.StyleSetName = "MandatoryLabel";
			this.lblCoshh.TabIndex = 647;
			this.lblCoshh.Text = "COSHH:";
			// 
			// chkCoshh
			// 
			this.chkCoshh.Checked = true;
			this.chkCoshh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCoshh.Location = new System.Drawing.Point(128, 200);
			this.chkCoshh.Name = "chkCoshh";
			this.chkCoshh.Size = new System.Drawing.Size(16, 23);
			this.chkCoshh.TabIndex = 9;
			this.chkCoshh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 176);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 645;
			this.ultraLabel1.Text = "Aerial Certificate:";
			// 
			// txtArielCertificate
			// 
			this.txtArielCertificate.AutoSize = false;
			this.txtArielCertificate.Location = new System.Drawing.Point(128, 176);
			this.txtArielCertificate.MaxLength = 30;
			this.txtArielCertificate.Name = "txtArielCertificate";
			this.txtArielCertificate.Size = new System.Drawing.Size(200, 23);
			this.txtArielCertificate.TabIndex = 8;
			this.txtArielCertificate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numWaterVolume
			// 
			this.numWaterVolume.Location = new System.Drawing.Point(128, 104);
			this.numWaterVolume.Name = "numWaterVolume";
			this.numWaterVolume.RightText = "l";
			this.numWaterVolume.Size = new System.Drawing.Size(200, 23);
			this.numWaterVolume.TabIndex = 5;
			this.numWaterVolume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numWaterVolume.Validating += new System.ComponentModel.CancelEventHandler(this.numWaterVolume_Validating);
			// 
			// lblWaterVolume
			// 
			this.lblWaterVolume.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblWaterVolume.Location = new System.Drawing.Point(8, 104);
			this.lblWaterVolume.Name = "lblWaterVolume";
			this.lblWaterVolume.Size = new System.Drawing.Size(112, 23);
			this.lblWaterVolume.StyleSetName = "MandatoryLabel";
			this.lblWaterVolume.TabIndex = 643;
			this.lblWaterVolume.Text = "Water Volume:";
			// 
			// ddPerformedBy
			// 
			this.ddPerformedBy.Location = new System.Drawing.Point(128, 80);
			this.ddPerformedBy.Name = "ddPerformedBy";
			this.ddPerformedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
			this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
			this.ddPerformedBy.TabIndex = 4;
			this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
			// 
			// dtpTreatment
			// 
			this.dtpTreatment.AllowNull = false;
			this.dtpTreatment.AutoSize = false;
			this.dtpTreatment.DateButtons.Add(dateButton2);
			this.dtpTreatment.Location = new System.Drawing.Point(128, 32);
			this.dtpTreatment.Name = "dtpTreatment";
			this.dtpTreatment.NonAutoSizeHeight = 21;
			this.dtpTreatment.Size = new System.Drawing.Size(200, 23);
			this.dtpTreatment.TabIndex = 1;
			this.dtpTreatment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel33
			// 
			this.ultraLabel33.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel33.Location = new System.Drawing.Point(8, 152);
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel33.StyleSetName = "OptionalLabel";
			this.ultraLabel33.TabIndex = 641;
			this.ultraLabel33.Text = "SOLA:";
			ultraToolTipInfo1.ToolTipText = "Specific Off-Label Approval";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel33, ultraToolTipInfo1);
			// 
			// txtSola
			// 
			this.txtSola.AutoSize = false;
			this.txtSola.Location = new System.Drawing.Point(128, 152);
			this.txtSola.MaxLength = 30;
			this.txtSola.Name = "txtSola";
			this.txtSola.Size = new System.Drawing.Size(200, 23);
			this.txtSola.TabIndex = 7;
			this.txtSola.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblPerformedBy
			// 
			this.lblPerformedBy.Location = new System.Drawing.Point(16, 80);
			this.lblPerformedBy.Name = "lblPerformedBy";
			this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
			this.lblPerformedBy.StyleSetName = "MandatoryLabel";
			this.lblPerformedBy.TabIndex = 605;
			this.lblPerformedBy.Text = "Performed By:";
			// 
			// lblSaleDate
			// 
			this.lblSaleDate.Location = new System.Drawing.Point(0, 32);
			this.lblSaleDate.Name = "lblSaleDate";
			this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
			this.lblSaleDate.StyleSetName = "MandatoryLabel";
			this.lblSaleDate.TabIndex = 587;
			this.lblSaleDate.Text = "Treatment Date:";
			// 
			// lblTime
			// 
			this.lblTime.Location = new System.Drawing.Point(-8, 56);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(128, 23);
			this.lblTime.StyleSetName = "MandatoryLabel";
			this.lblTime.TabIndex = 587;
			this.lblTime.Text = "Start && End Time:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Treatment details";
			// 
			// pnlWeather
			// 
			// 
			// pnlWeather.ClientArea
			// 
			this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel5);
			this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlWeather.Location = new System.Drawing.Point(0, 48);
			this.pnlWeather.Name = "pnlWeather";
			this.pnlWeather.Size = new System.Drawing.Size(368, 416);
			this.pnlWeather.StyleSetName = "DialogPanel";
			this.pnlWeather.TabIndex = 130;
			this.pnlWeather.Tag = "1";
			this.pnlWeather.Visible = false;
			// 
			// ultraPanel5
			// 
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.trkRainfall);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 296);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(368, 56);
			this.ultraPanel5.TabIndex = 654;
			// 
			// trkRainfall
			// 
			this.trkRainfall.BackColor = System.Drawing.Color.Transparent;
			this.trkRainfall.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.trkRainfall.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trkRainfall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
			this.trkRainfall.IndentHeight = 6;
			this.trkRainfall.Location = new System.Drawing.Point(8, 5);
			this.trkRainfall.Maximum = 30;
			this.trkRainfall.Minimum = 0;
			this.trkRainfall.Name = "trkRainfall";
			this.trkRainfall.Size = new System.Drawing.Size(352, 46);
			this.trkRainfall.TabIndex = 672;
			this.trkRainfall.TabStop = false;
			this.trkRainfall.Text = "macTrackBar2";
			this.trkRainfall.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
			this.trkRainfall.TickFrequency = 2;
			this.trkRainfall.TickHeight = 4;
			this.trkRainfall.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
			this.trkRainfall.TrackerSize = new System.Drawing.Size(16, 16);
			this.trkRainfall.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
			this.trkRainfall.TrackLineHeight = 16;
			this.trkRainfall.Value = 0;
			this.trkRainfall.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 272);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader5.TabIndex = 655;
			this.dialogSectionHeader5.Title = "Rainfall (mm)";
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.trkTemperature);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 216);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(368, 56);
			this.ultraPanel4.TabIndex = 652;
			// 
			// trkTemperature
			// 
			this.trkTemperature.BackColor = System.Drawing.Color.Transparent;
			this.trkTemperature.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.trkTemperature.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trkTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
			this.trkTemperature.IndentHeight = 6;
			this.trkTemperature.Location = new System.Drawing.Point(8, 5);
			this.trkTemperature.Maximum = 30;
			this.trkTemperature.Minimum = 0;
			this.trkTemperature.Name = "trkTemperature";
			this.trkTemperature.Size = new System.Drawing.Size(352, 46);
			this.trkTemperature.TabIndex = 672;
			this.trkTemperature.TabStop = false;
			this.trkTemperature.Text = "macTrackBar1";
			this.trkTemperature.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
			this.trkTemperature.TickFrequency = 2;
			this.trkTemperature.TickHeight = 4;
			this.trkTemperature.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
			this.trkTemperature.TrackerSize = new System.Drawing.Size(16, 16);
			this.trkTemperature.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
			this.trkTemperature.TrackLineHeight = 16;
			this.trkTemperature.Value = 0;
			this.trkTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 192);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 653;
			this.dialogSectionHeader3.Title = "Temperature (°C)";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.trkWindSpeed);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 144);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 48);
			this.ultraPanel3.TabIndex = 650;
			// 
			// trkWindSpeed
			// 
			this.trkWindSpeed.BackColor = System.Drawing.Color.Transparent;
			this.trkWindSpeed.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.trkWindSpeed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trkWindSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
			this.trkWindSpeed.IndentHeight = 6;
			this.trkWindSpeed.Location = new System.Drawing.Point(8, 0);
			this.trkWindSpeed.Maximum = 30;
			this.trkWindSpeed.Minimum = 0;
			this.trkWindSpeed.Name = "trkWindSpeed";
			this.trkWindSpeed.Size = new System.Drawing.Size(352, 46);
			this.trkWindSpeed.TabIndex = 671;
			this.trkWindSpeed.TabStop = false;
			this.trkWindSpeed.Text = "macTrackBar1";
			this.trkWindSpeed.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
			this.trkWindSpeed.TickFrequency = 2;
			this.trkWindSpeed.TickHeight = 4;
			this.trkWindSpeed.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
			this.trkWindSpeed.TrackerSize = new System.Drawing.Size(16, 16);
			this.trkWindSpeed.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
			this.trkWindSpeed.TrackLineHeight = 16;
			this.trkWindSpeed.Value = 0;
			this.trkWindSpeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 120);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 651;
			this.dialogSectionHeader2.Title = "Wind Speed (mph)";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddWeather);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddWindDirection);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblWindDirection);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 96);
			this.ultraPanel2.TabIndex = 2;
			// 
			// ddWeather
			// 
			this.ddWeather.BackColor = System.Drawing.Color.White;
			this.ddWeather.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddWeather.Location = new System.Drawing.Point(40, 8);
			this.ddWeather.Name = "ddWeather";
			this.ddWeather.Size = new System.Drawing.Size(294, 56);
			this.ddWeather.TabIndex = 1;
			this.ddWeather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddWeather.Validating += new System.ComponentModel.CancelEventHandler(this.ddWeather_Validating);
			// 
			// ddWindDirection
			// 
			this.ddWindDirection.AutoSize = false;
			this.ddWindDirection.DefaultValue = 0;
			this.ddWindDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddWindDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddWindDirection.Location = new System.Drawing.Point(128, 64);
			this.ddWindDirection.Name = "ddWindDirection";
			this.ddWindDirection.Size = new System.Drawing.Size(200, 23);
			this.ddWindDirection.TabIndex = 2;
			this.ddWindDirection.Value = 0;
			this.ddWindDirection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddWindDirection.Validating += new System.ComponentModel.CancelEventHandler(this.ddWindDirection_Validating);
			// 
			// lblWindDirection
			// 
			this.lblWindDirection.Location = new System.Drawing.Point(8, 64);
			this.lblWindDirection.Name = "lblWindDirection";
			this.lblWindDirection.Size = new System.Drawing.Size(112, 23);
			this.lblWindDirection.StyleSetName = "MandatoryLabel";
			this.lblWindDirection.TabIndex = 587;
			this.lblWindDirection.Text = "Wind Direction:";
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 647;
			this.dialogSectionHeader4.Title = "Weather conditions";
			// 
			// pnlArea
			// 
			this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// pnlArea.ClientArea
			// 
			this.pnlArea.ClientArea.Controls.Add(this.gridArea);
			this.pnlArea.ClientArea.Controls.Add(this.ctrFields);
			this.pnlArea.ClientArea.Controls.Add(this.ftrArea);
			this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
			this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlArea.Location = new System.Drawing.Point(0, 48);
			this.pnlArea.Name = "pnlArea";
			this.pnlArea.Size = new System.Drawing.Size(368, 416);
			this.pnlArea.StyleSetName = "DialogPanel";
			this.pnlArea.TabIndex = 131;
			this.pnlArea.Tag = "1";
			this.pnlArea.Visible = false;
			// 
			// gridArea
			// 
			this.gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance30.BorderColor = System.Drawing.SystemColors.Window;
			this.gridArea.DisplayLayout.GroupByBox.Appearance = appearance30;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			this.gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance1.BackColor2 = System.Drawing.SystemColors.Control;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
			this.gridArea.DisplayLayout.MaxColScrollRegions = 1;
			this.gridArea.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.gridArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gridArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridArea.LayoutName = null;
			this.gridArea.Location = new System.Drawing.Point(0, 78);
			this.gridArea.Name = "gridArea";
			this.gridArea.CyvirenLayout = null;
			this.gridArea.Size = new System.Drawing.Size(368, 314);
			this.gridArea.TabIndex = 14;
			this.gridArea.Text = "grid1";
			this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
			this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
			this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
			// 
			// ctrFields
			// 
			this.ctrFields.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ctrFields.List = null;
			this.ctrFields.Location = new System.Drawing.Point(0, 392);
			this.ctrFields.Name = "ctrFields";
			this.ctrFields.Size = new System.Drawing.Size(368, 24);
			this.ctrFields.TabIndex = 663;
			this.ctrFields.Text = "Crops";
			// 
			// ftrArea
			// 
			this.ftrArea.BackColor = System.Drawing.Color.White;
			this.ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrArea.FixedFilter = "";
			this.ftrArea.Location = new System.Drawing.Point(0, 56);
			this.ftrArea.Name = "ftrArea";
			this.ftrArea.Size = new System.Drawing.Size(368, 22);
			this.ftrArea.TabIndex = 662;
			this.ftrArea.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrArea_FilterChanged);
			// 
			// ultraPanel6
			// 
			// 
			// ultraPanel6.ClientArea
			// 
			this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
			this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
			this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
			this.ultraPanel6.ClientArea.Controls.Add(this.btnAddArea);
			this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel6.Name = "ultraPanel6";
			this.ultraPanel6.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel6.StyleSetName = "Toolbar";
			this.ultraPanel6.TabIndex = 655;
			// 
			// btnPrint
			// 
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint.Appearance = appearance10;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint.Location = new System.Drawing.Point(32, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size(32, 32);
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 674;
			ultraToolTipInfo3.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo3);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnGridSetup
			// 
			appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnGridSetup.Appearance = appearance33;
			this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			this.btnGridSetup.LeftLine = true;
			this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
			this.btnGridSetup.Name = "btnGridSetup";
			this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
			this.btnGridSetup.StyleSetName = "Toolbar";
			this.btnGridSetup.TabIndex = 673;
			this.btnGridSetup.TabStop = false;
			ultraToolTipInfo4.ToolTipText = "Grid Setup";
			this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo4);
			this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
			// 
			// btnClear
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear.Appearance = appearance5;
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear.LeftLine = true;
			this.btnClear.Location = new System.Drawing.Point(336, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(32, 32);
			this.btnClear.StyleSetName = "Toolbar";
			this.btnClear.TabIndex = 2;
			this.btnClear.TabStop = false;
			ultraToolTipInfo5.ToolTipText = "Clear Crops";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo5);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAddArea
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddArea.Appearance = appearance7;
			this.btnAddArea.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAddArea.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAddArea.Location = new System.Drawing.Point(0, 0);
			this.btnAddArea.Name = "btnAddArea";
			this.btnAddArea.RightLine = true;
			this.btnAddArea.Size = new System.Drawing.Size(32, 32);
			this.btnAddArea.StyleSetName = "Toolbar";
			this.btnAddArea.TabIndex = 0;
			ultraToolTipInfo2.ToolTipText = "Add Crop";
			this.ToolTipController.SetUltraToolTip(this.btnAddArea, ultraToolTipInfo2);
			this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 649;
			this.dialogSectionHeader6.Title = "Crops";
			// 
			// pnlSummary
			// 
			// 
			// pnlSummary.ClientArea
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.pnlPlan);
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel10);
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader10);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 135;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// pnlPlan
			// 
			// 
			// pnlPlan.ClientArea
			// 
			this.pnlPlan.ClientArea.Controls.Add(this.dialogSectionHeader7);
			this.pnlPlan.ClientArea.Controls.Add(this.chkPlanComplete);
			this.pnlPlan.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlPlan.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPlan.Location = new System.Drawing.Point(0, 174);
			this.pnlPlan.Name = "pnlPlan";
			this.pnlPlan.Size = new System.Drawing.Size(368, 63);
			this.pnlPlan.TabIndex = 649;
			this.pnlPlan.Visible = false;
			// 
			// dialogSectionHeader7
			// 
			this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader7.Name = "dialogSectionHeader7";
			this.dialogSectionHeader7.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader7.TabIndex = 649;
			this.dialogSectionHeader7.Title = "Plan";
			// 
			// chkPlanComplete
			// 
			this.chkPlanComplete.Checked = true;
			this.chkPlanComplete.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlanComplete.Location = new System.Drawing.Point(16, 32);
			this.chkPlanComplete.Name = "chkPlanComplete";
			this.chkPlanComplete.Size = new System.Drawing.Size(16, 23);
			this.chkPlanComplete.TabIndex = 2;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(40, 32);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(256, 23);
			this.ultraLabel5.StyleSetName = "DialogPanel";
			this.ultraLabel5.TabIndex = 631;
			this.ultraLabel5.Text = "Spray treatment plan complete";
			// 
			// ultraPanel10
			// 
			// 
			// ultraPanel10.ClientArea
			// 
			this.ultraPanel10.ClientArea.Controls.Add(this.chkBatch);
			this.ultraPanel10.ClientArea.Controls.Add(this.dialogSectionHeader8);
			this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel10.Location = new System.Drawing.Point(0, 111);
			this.ultraPanel10.Name = "ultraPanel10";
			this.ultraPanel10.Size = new System.Drawing.Size(368, 63);
			this.ultraPanel10.TabIndex = 631;
			// 
			// chkBatch
			// 
			this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBatch.Location = new System.Drawing.Point(0, 32);
			this.chkBatch.Name = "chkBatch";
			this.chkBatch.Size = new System.Drawing.Size(368, 24);
			this.chkBatch.TabIndex = 650;
			// 
			// dialogSectionHeader8
			// 
			this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader8.Name = "dialogSectionHeader8";
			this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader8.TabIndex = 649;
			this.dialogSectionHeader8.Title = "Actions";
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 702;
			this.summaryBox.Unit = "crops";
			// 
			// dialogSectionHeader10
			// 
			this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader10.Name = "dialogSectionHeader10";
			this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader10.TabIndex = 648;
			this.dialogSectionHeader10.Title = "Summary";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 136;
			this.pnlNotes.Visible = false;
			// 
			// pnlEquipment
			// 
			// 
			// pnlEquipment.ClientArea
			// 
			this.pnlEquipment.ClientArea.Controls.Add(this.txtPrecautions);
			this.pnlEquipment.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlEquipment.ClientArea.Controls.Add(this.txtProtectiveEquipment);
			this.pnlEquipment.ClientArea.Controls.Add(this.dialogSectionHeader12);
			this.pnlEquipment.ClientArea.Controls.Add(this.txtEquipmentUsed);
			this.pnlEquipment.ClientArea.Controls.Add(this.dialogSectionHeader13);
			this.pnlEquipment.Location = new System.Drawing.Point(0, 48);
			this.pnlEquipment.Name = "pnlEquipment";
			this.pnlEquipment.Size = new System.Drawing.Size(368, 416);
			this.pnlEquipment.StyleSetName = "DialogPanel";
			this.pnlEquipment.TabIndex = 137;
			this.pnlEquipment.Tag = "1";
			this.pnlEquipment.Visible = false;
			// 
			// txtPrecautions
			// 
			this.txtPrecautions.AutoSize = false;
			this.txtPrecautions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPrecautions.Location = new System.Drawing.Point(0, 296);
			this.txtPrecautions.MaxLength = 255;
			this.txtPrecautions.Multiline = true;
			this.txtPrecautions.Name = "txtPrecautions";
			this.txtPrecautions.Size = new System.Drawing.Size(368, 120);
			this.txtPrecautions.StyleSetName = "Borderless";
			this.txtPrecautions.TabIndex = 3;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 256);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 40);
			this.dialogSectionHeader1.TabIndex = 654;
			this.dialogSectionHeader1.Title = "Precautions (buffer zones, harvest period, beekeepers, warning signs, etc.)";
			// 
			// txtProtectiveEquipment
			// 
			this.txtProtectiveEquipment.AutoSize = false;
			this.txtProtectiveEquipment.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtProtectiveEquipment.Location = new System.Drawing.Point(0, 152);
			this.txtProtectiveEquipment.MaxLength = 255;
			this.txtProtectiveEquipment.Multiline = true;
			this.txtProtectiveEquipment.Name = "txtProtectiveEquipment";
			this.txtProtectiveEquipment.Size = new System.Drawing.Size(368, 104);
			this.txtProtectiveEquipment.StyleSetName = "Borderless";
			this.txtProtectiveEquipment.TabIndex = 2;
			// 
			// dialogSectionHeader12
			// 
			this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 128);
			this.dialogSectionHeader12.Name = "dialogSectionHeader12";
			this.dialogSectionHeader12.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader12.TabIndex = 651;
			this.dialogSectionHeader12.Title = "Personal Protective Equipment";
			// 
			// txtEquipmentUsed
			// 
			this.txtEquipmentUsed.AutoSize = false;
			this.txtEquipmentUsed.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtEquipmentUsed.Location = new System.Drawing.Point(0, 24);
			this.txtEquipmentUsed.MaxLength = 255;
			this.txtEquipmentUsed.Multiline = true;
			this.txtEquipmentUsed.Name = "txtEquipmentUsed";
			this.txtEquipmentUsed.Size = new System.Drawing.Size(368, 104);
			this.txtEquipmentUsed.StyleSetName = "Borderless";
			this.txtEquipmentUsed.TabIndex = 1;
			// 
			// dialogSectionHeader13
			// 
			this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader13.Name = "dialogSectionHeader13";
			this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader13.TabIndex = 648;
			this.dialogSectionHeader13.Title = "Equipment used";
			// 
			// pnlSprays
			// 
			this.pnlSprays.Location = new System.Drawing.Point(0, 48);
			this.pnlSprays.Name = "pnlSprays";
			this.pnlSprays.Size = new System.Drawing.Size(368, 416);
			this.pnlSprays.TabIndex = 680;
			this.pnlSprays.Visible = false;
			// 
			// timStart
			// 
			this.timStart.AutoSize = false;
			this.timStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.timStart.FormatString = "";
			this.timStart.Location = new System.Drawing.Point(128, 56);
			this.timStart.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			this.timStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			this.timStart.MaskInput = "{LOC}hh:mm";
			this.timStart.Name = "timStart";
			this.timStart.PromptChar = ' ';
			this.timStart.Size = new System.Drawing.Size(88, 23);
			this.timStart.TabIndex = 2;
			this.timStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// timEnd
			// 
			this.timEnd.AutoSize = false;
			this.timEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.timEnd.FormatString = "";
			this.timEnd.Location = new System.Drawing.Point(240, 56);
			this.timEnd.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			this.timEnd.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			this.timEnd.MaskInput = "{LOC}hh:mm";
			this.timEnd.Name = "timEnd";
			this.timEnd.PromptChar = ' ';
			this.timEnd.Size = new System.Drawing.Size(88, 23);
			this.timEnd.TabIndex = 3;
			this.timEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmAddTreatment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlEquipment);
			this.Controls.Add(this.pnlWeather);
			this.Controls.Add(this.pnlSprays);
			this.Controls.Add(this.pnlArea);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddTreatment";
			this.ShowSettings = true;
			this.Text = "Add Spray Treatment";
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlArea, 0);
			this.Controls.SetChildIndex(this.pnlSprays, 0);
			this.Controls.SetChildIndex(this.pnlWeather, 0);
			this.Controls.SetChildIndex(this.pnlEquipment, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCoshh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArielCertificate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSola)).EndInit();
			this.pnlWeather.ClientArea.ResumeLayout(false);
			this.pnlWeather.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ClientArea.PerformLayout();
			this.ultraPanel5.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ClientArea.PerformLayout();
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ClientArea.PerformLayout();
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).EndInit();
			this.pnlArea.ClientArea.ResumeLayout(false);
			this.pnlArea.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
			this.ultraPanel6.ClientArea.ResumeLayout(false);
			this.ultraPanel6.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.pnlPlan.ClientArea.ResumeLayout(false);
			this.pnlPlan.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPlanComplete)).EndInit();
			this.ultraPanel10.ClientArea.ResumeLayout(false);
			this.ultraPanel10.ResumeLayout(false);
			this.pnlEquipment.ClientArea.ResumeLayout(false);
			this.pnlEquipment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timEnd)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
		private ValraLin.Controls.Editors.DateEditor dtpTreatment;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSola;
		private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private Infragistics.Win.Misc.UltraLabel lblTime;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.NumberEditors.PaddedEditor numWaterVolume;
		private Infragistics.Win.Misc.UltraLabel lblWaterVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArielCertificate;
		private Infragistics.Win.Misc.UltraLabel lblCoshh;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCoshh;
		private Infragistics.Win.Misc.UltraPanel pnlWeather;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel lblWindDirection;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Controls.DropDowns.IntDropDown ddWindDirection;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Sliders.MACTrackBar trkWindSpeed;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Sliders.MACTrackBar trkRainfall;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private ValraLin.Controls.Sliders.MACTrackBar trkTemperature;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel pnlArea;
		private ValraLin.Grid.PhsEditGrid gridArea;
		private Infragistics.Win.Misc.UltraPanel ultraPanel6;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnAddArea;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private Infragistics.Win.Misc.UltraPanel ultraPanel10;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private Infragistics.Win.Misc.UltraPanel pnlEquipment;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrecautions;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProtectiveEquipment;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEquipmentUsed;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private RalveLia.Common.Controls.WeatherDropDown ddWeather;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPersonalReference;
		private Infragistics.Win.Misc.UltraPanel pnlPlan;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPlanComplete;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private RalveLia.Common.Controls.DialogBatcher chkBatch;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private ValraLin.Filter.Strip ftrArea;
		private ValraLin.Controls.Labels.BindingListCounter ctrFields;
		private RalveLia.Stock.SprayItems.SprayPage pnlSprays;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timEnd;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timStart;
	}
}
