namespace RalveLia.Land.TreatmentItems
{
	partial class frmEditTreatment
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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Specific Off-Label Approval", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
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
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtPrecautions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.txtProtectiveEquipment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
			this.txtEquipmentUsed = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtEffectiveness = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPersonalReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTreatmentReason = new Infragistics.Win.Misc.UltraLabel();
			this.ddTreatmentReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.txtGrowthStage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.lblRate = new ValraLin.Controls.Labels.PaddedDataLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.lblQty = new ValraLin.Controls.Labels.QtyLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.numArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.lblArea = new Infragistics.Win.Misc.UltraLabel();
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
			this.timEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.timStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
			this.tbcTabs.SuspendLayout();
			this.pnlNavButtons.ClientArea.SuspendLayout();
			this.pnlNavButtons.SuspendLayout();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveEquipment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).BeginInit();
			this.ultraTabPageControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEffectiveness)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTreatmentReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrowthStage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCoshh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArielCertificate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSola)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timStart)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 395);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.panel8);
			this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 395);
			// 
			// tbcTabs
			// 
			this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
			this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
			this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
			this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
			this.tbcTabs.Size = new System.Drawing.Size(366, 422);
			this.tbcTabs.TabPageMargins.ForceSerialization = true;
			ultraTab2.Key = "Weather";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Weather";
			ultraTab3.Key = "Equipment";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Equipment";
			ultraTab5.Key = "Effectiveness";
			ultraTab5.TabPage = this.ultraTabPageControl5;
			ultraTab5.Text = "Effectiveness";
			ultraTab4.Key = "Notes";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = "Notes";
			this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab2,
			ultraTab3,
			ultraTab5,
			ultraTab4});
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
			this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 470);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraPanel5);
			this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader5);
			this.ultraTabPageControl2.Controls.Add(this.ultraPanel4);
			this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader3);
			this.ultraTabPageControl2.Controls.Add(this.ultraPanel3);
			this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader2);
			this.ultraTabPageControl2.Controls.Add(this.ultraPanel2);
			this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader4);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 395);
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
			this.ultraPanel5.Size = new System.Drawing.Size(362, 56);
			this.ultraPanel5.TabIndex = 662;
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
			this.trkRainfall.TabIndex = 4;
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
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 272);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader5.TabIndex = 663;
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
			this.ultraPanel4.Size = new System.Drawing.Size(362, 56);
			this.ultraPanel4.TabIndex = 660;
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
			this.trkTemperature.TabIndex = 3;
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
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 192);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader3.TabIndex = 661;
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
			this.ultraPanel3.Size = new System.Drawing.Size(362, 48);
			this.ultraPanel3.TabIndex = 658;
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
			this.trkWindSpeed.TabIndex = 2;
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
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 120);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader2.TabIndex = 659;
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
			this.ultraPanel2.Size = new System.Drawing.Size(362, 96);
			this.ultraPanel2.TabIndex = 1;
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
			this.ddWindDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
			this.dialogSectionHeader4.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader4.TabIndex = 657;
			this.dialogSectionHeader4.Title = "Weather conditions";
			this.dialogSectionHeader4.TopLine = false;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.txtPrecautions);
			this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader1);
			this.ultraTabPageControl3.Controls.Add(this.txtProtectiveEquipment);
			this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader12);
			this.ultraTabPageControl3.Controls.Add(this.txtEquipmentUsed);
			this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader13);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 395);
			// 
			// txtPrecautions
			// 
			this.txtPrecautions.AutoSize = false;
			this.txtPrecautions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPrecautions.Location = new System.Drawing.Point(0, 272);
			this.txtPrecautions.MaxLength = 255;
			this.txtPrecautions.Multiline = true;
			this.txtPrecautions.Name = "txtPrecautions";
			this.txtPrecautions.Size = new System.Drawing.Size(362, 123);
			this.txtPrecautions.StyleSetName = "Borderless";
			this.txtPrecautions.TabIndex = 3;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 232);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 40);
			this.dialogSectionHeader1.TabIndex = 660;
			this.dialogSectionHeader1.Title = "Precautions (buffer zones, harvest period, beekeepers, warning signs, etc.)";
			// 
			// txtProtectiveEquipment
			// 
			this.txtProtectiveEquipment.AutoSize = false;
			this.txtProtectiveEquipment.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtProtectiveEquipment.Location = new System.Drawing.Point(0, 144);
			this.txtProtectiveEquipment.MaxLength = 255;
			this.txtProtectiveEquipment.Multiline = true;
			this.txtProtectiveEquipment.Name = "txtProtectiveEquipment";
			this.txtProtectiveEquipment.Size = new System.Drawing.Size(362, 88);
			this.txtProtectiveEquipment.StyleSetName = "Borderless";
			this.txtProtectiveEquipment.TabIndex = 2;
			// 
			// dialogSectionHeader12
			// 
			this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 120);
			this.dialogSectionHeader12.Name = "dialogSectionHeader12";
			this.dialogSectionHeader12.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader12.TabIndex = 659;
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
			this.txtEquipmentUsed.Size = new System.Drawing.Size(362, 96);
			this.txtEquipmentUsed.StyleSetName = "Borderless";
			this.txtEquipmentUsed.TabIndex = 1;
			// 
			// dialogSectionHeader13
			// 
			this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader13.Name = "dialogSectionHeader13";
			this.dialogSectionHeader13.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader13.TabIndex = 658;
			this.dialogSectionHeader13.Title = "Equipment used";
			this.dialogSectionHeader13.TopLine = false;
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.txtEffectiveness);
			this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader6);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(362, 395);
			// 
			// txtEffectiveness
			// 
			this.txtEffectiveness.AutoSize = false;
			this.txtEffectiveness.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEffectiveness.Location = new System.Drawing.Point(0, 24);
			this.txtEffectiveness.MaxLength = 255;
			this.txtEffectiveness.Multiline = true;
			this.txtEffectiveness.Name = "txtEffectiveness";
			this.txtEffectiveness.Size = new System.Drawing.Size(362, 371);
			this.txtEffectiveness.StyleSetName = "Borderless";
			this.txtEffectiveness.TabIndex = 1;
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(362, 24);
			this.dialogSectionHeader6.TabIndex = 660;
			this.dialogSectionHeader6.Title = "Effectiveness";
			this.dialogSectionHeader6.TopLine = false;
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(362, 395);
			// 
			// pnlNotes
			// 
			this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNotes.Location = new System.Drawing.Point(0, 0);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(362, 395);
			this.pnlNotes.TabIndex = 1;
			this.pnlNotes.TopVisible = false;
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
			this.panel8.ClientArea.Controls.Add(this.lblProductName);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel8);
			this.panel8.ClientArea.Controls.Add(this.lblTreatmentReason);
			this.panel8.ClientArea.Controls.Add(this.ddTreatmentReason);
			this.panel8.ClientArea.Controls.Add(this.txtGrowthStage);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
			this.panel8.ClientArea.Controls.Add(this.lblRate);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
			this.panel8.ClientArea.Controls.Add(this.lblQty);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
			this.panel8.ClientArea.Controls.Add(this.numArea);
			this.panel8.ClientArea.Controls.Add(this.lblArea);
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
			this.panel8.Size = new System.Drawing.Size(362, 368);
			this.panel8.TabIndex = 1;
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 729;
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
			// lblProductName
			// 
			this.lblProductName.Location = new System.Drawing.Point(128, 152);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(200, 23);
			this.lblProductName.StyleSetName = "DataDisplayLabel";
			this.lblProductName.TabIndex = 728;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(8, 152);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 727;
			this.ultraLabel8.Text = "Spray:";
			// 
			// lblTreatmentReason
			// 
			this.lblTreatmentReason.Location = new System.Drawing.Point(-16, 224);
			this.lblTreatmentReason.Name = "lblTreatmentReason";
			this.lblTreatmentReason.Size = new System.Drawing.Size(136, 23);
			this.lblTreatmentReason.StyleSetName = "MandatoryLabel";
			this.lblTreatmentReason.TabIndex = 726;
			this.lblTreatmentReason.Text = "Treatment Reason:";
			// 
			// ddTreatmentReason
			// 
			this.ddTreatmentReason.AutoSize = false;
			this.ddTreatmentReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddTreatmentReason.Key = "RalveLia.Land.TreatmentReason";
			this.ddTreatmentReason.Location = new System.Drawing.Point(128, 224);
			this.ddTreatmentReason.MaxLength = 20;
			this.ddTreatmentReason.Name = "ddTreatmentReason";
			this.ddTreatmentReason.Size = new System.Drawing.Size(200, 23);
			this.ddTreatmentReason.TabIndex = 7;
			this.ddTreatmentReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddTreatmentReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddTreatmentReason_Validating);
			// 
			// txtGrowthStage
			// 
			this.txtGrowthStage.AutoSize = false;
			this.txtGrowthStage.Location = new System.Drawing.Point(128, 248);
			this.txtGrowthStage.MaxLength = 10;
			this.txtGrowthStage.Name = "txtGrowthStage";
			this.txtGrowthStage.Size = new System.Drawing.Size(200, 23);
			this.txtGrowthStage.TabIndex = 8;
			this.txtGrowthStage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(8, 248);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 723;
			this.ultraLabel7.Text = "Growth Stage:";
			// 
			// lblRate
			// 
			this.lblRate.Location = new System.Drawing.Point(128, 200);
			this.lblRate.Name = "lblRate";
			this.lblRate.RightText = "/ha";
			this.lblRate.Size = new System.Drawing.Size(200, 23);
			this.lblRate.TabIndex = 722;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 176);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 719;
			this.ultraLabel4.Text = "Qty:";
			// 
			// lblQty
			// 
			this.lblQty.BackColor = System.Drawing.Color.White;
			this.lblQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQty.Location = new System.Drawing.Point(128, 176);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(200, 23);
			this.lblQty.TabIndex = 720;
			this.lblQty.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(8, 200);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 721;
			this.ultraLabel5.Text = "Rate:";
			// 
			// numArea
			// 
			this.numArea.Location = new System.Drawing.Point(128, 128);
			this.numArea.Name = "numArea";
			this.numArea.RightText = "ha";
			this.numArea.Size = new System.Drawing.Size(200, 23);
			this.numArea.TabIndex = 6;
			this.numArea.ValueChanged += new System.EventHandler(this.numArea_ValueChanged);
			this.numArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numArea.Validating += new System.ComponentModel.CancelEventHandler(this.numArea_Validating);
			// 
			// lblArea
			// 
			this.lblArea.Location = new System.Drawing.Point(8, 128);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(112, 23);
			this.lblArea.StyleSetName = "MandatoryLabel";
			this.lblArea.TabIndex = 718;
			this.lblArea.Text = "Area:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(144, 344);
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
			this.numOperationCost.Location = new System.Drawing.Point(128, 272);
			this.numOperationCost.Name = "numOperationCost";
			this.numOperationCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
			this.numOperationCost.Size = new System.Drawing.Size(200, 23);
			this.numOperationCost.TabIndex = 9;
			this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 272);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 701;
			this.ultraLabel3.Text = "Fixed Cost:";
			// 
			// ultraLabel2
			// 
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance1;
			this.ultraLabel2.Location = new System.Drawing.Point(216, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(24, 23);
			this.ultraLabel2.StyleSetName = "Custom";
			this.ultraLabel2.TabIndex = 649;
			this.ultraLabel2.Text = "to";
			this.ultraLabel2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblCoshh
			// 
			this.lblCoshh.Location = new System.Drawing.Point(8, 344);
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
			this.chkCoshh.Location = new System.Drawing.Point(128, 344);
			this.chkCoshh.Name = "chkCoshh";
			this.chkCoshh.Size = new System.Drawing.Size(16, 23);
			this.chkCoshh.TabIndex = 12;
			this.chkCoshh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 320);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 645;
			this.ultraLabel1.Text = "Aerial Certificate:";
			// 
			// txtArielCertificate
			// 
			this.txtArielCertificate.AutoSize = false;
			this.txtArielCertificate.Location = new System.Drawing.Point(128, 320);
			this.txtArielCertificate.MaxLength = 30;
			this.txtArielCertificate.Name = "txtArielCertificate";
			this.txtArielCertificate.Size = new System.Drawing.Size(200, 23);
			this.txtArielCertificate.TabIndex = 11;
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
			this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees
				| RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractors;
			this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
			this.ddPerformedBy.TabIndex = 4;
			this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
			// 
			// dtpTreatment
			// 
			this.dtpTreatment.AllowNull = false;
			this.dtpTreatment.AutoSize = false;
			this.dtpTreatment.DateButtons.Add(dateButton1);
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
			this.ultraLabel33.Location = new System.Drawing.Point(8, 296);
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
			this.txtSola.Location = new System.Drawing.Point(128, 296);
			this.txtSola.MaxLength = 30;
			this.txtSola.Name = "txtSola";
			this.txtSola.Size = new System.Drawing.Size(200, 23);
			this.txtSola.TabIndex = 10;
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
			this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
			this.hdrPedigree.TabIndex = 649;
			this.hdrPedigree.Title = "Treatment details";
			this.hdrPedigree.TopLine = false;
			// 
			// timEnd
			// 
			this.timEnd.AutoSize = false;
			this.timEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.timEnd.FormatString = "";
			this.timEnd.Location = new System.Drawing.Point(240, 56);
			this.timEnd.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
			this.timEnd.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
			this.timEnd.MaskInput = "{LOC}hh:mm";
			this.timEnd.Name = "timEnd";
			this.timEnd.PromptChar = ' ';
			this.timEnd.Size = new System.Drawing.Size(88, 23);
			this.timEnd.TabIndex = 3;
			this.timEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// timStart
			// 
			this.timStart.AutoSize = false;
			this.timStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.timStart.FormatString = "";
			this.timStart.Location = new System.Drawing.Point(128, 56);
			this.timStart.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
			this.timStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
			this.timStart.MaskInput = "{LOC}hh:mm";
			this.timStart.Name = "timStart";
			this.timStart.PromptChar = ' ';
			this.timStart.Size = new System.Drawing.Size(88, 23);
			this.timStart.TabIndex = 2;
			this.timStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmEditTreatment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 518);
			this.Name = "frmEditTreatment";
			this.Text = "View/Edit Treatment";
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
			this.tbcTabs.ResumeLayout(false);
			this.pnlNavButtons.ClientArea.ResumeLayout(false);
			this.pnlNavButtons.ResumeLayout(false);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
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
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProtectiveEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).EndInit();
			this.ultraTabPageControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEffectiveness)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTreatmentReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrowthStage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCoshh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArielCertificate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSola)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timStart)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblCoshh;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCoshh;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArielCertificate;
		private ValraLin.Controls.NumberEditors.PaddedEditor numWaterVolume;
		private Infragistics.Win.Misc.UltraLabel lblWaterVolume;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
		private ValraLin.Controls.Editors.DateEditor dtpTreatment;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSola;
		private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private Infragistics.Win.Misc.UltraLabel lblTime;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.NumberEditors.PaddedEditor numArea;
		private Infragistics.Win.Misc.UltraLabel lblArea;
		private ValraLin.Controls.Labels.PaddedDataLabel lblRate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ValraLin.Controls.Labels.QtyLabel lblQty;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Sliders.MACTrackBar trkRainfall;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private ValraLin.Controls.Sliders.MACTrackBar trkTemperature;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.Sliders.MACTrackBar trkWindSpeed;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.DropDowns.IntDropDown ddWindDirection;
		private Infragistics.Win.Misc.UltraLabel lblWindDirection;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrecautions;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProtectiveEquipment;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEquipmentUsed;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGrowthStage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel lblTreatmentReason;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddTreatmentReason;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEffectiveness;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraLabel lblProductName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private RalveLia.Common.Controls.WeatherDropDown ddWeather;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPersonalReference;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timEnd;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timStart;
	}
}
