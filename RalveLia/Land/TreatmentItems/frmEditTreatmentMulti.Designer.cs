namespace RalveLia.Land.TreatmentItems
{
  partial class frmEditTreatmentMulti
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
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Scottish Beef Calf Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      this.pnlExtraDetails = new Infragistics.Win.Misc.UltraPanel();
      this.txtEffectiveness = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrEffectiveness = new ValraLin.Controls.DialogSectionHeader();
      this.txtPrecautions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrPrecautions = new ValraLin.Controls.DialogSectionHeader();
      this.txtPersonalProtection = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrProtection = new ValraLin.Controls.DialogSectionHeader();
      this.txtEquipmentUsed = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrEquipment = new ValraLin.Controls.DialogSectionHeader();
      this.panel3 = new Infragistics.Win.Misc.UltraPanel();
      this.ddWindDirection = new ValraLin.Controls.DropDowns.IntDropDown();
      this.chkWindDirection = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkWeather = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddWeather = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.lblWindDirection = new Infragistics.Win.Misc.UltraLabel();
      this.lblWeather = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.txtPersonalReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkCoshhOn = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkCoshh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.lblCoshh = new Infragistics.Win.Misc.UltraLabel();
      this.chkAerialCertificate = new RalveLia.Common.Controls.CheckboxEnabler();
      this.txtArielCertificate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkSola = new RalveLia.Common.Controls.CheckboxEnabler();
      this.txtSola = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ddTreatmentReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.txtGrowthStage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
      this.numWaterVolume = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
      this.dtpTreatment = new ValraLin.Controls.Editors.DateEditor();
      this.lblSbcs = new Infragistics.Win.Misc.UltraLabel();
      this.chkFixedCost = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkGrowthStage = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.chkTreatmentReason = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkWaterVolume = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkPerformedBy = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkEndTime = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkStartTime = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkTreatmentDate = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkPersonalRef = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.lblTreatmentReason = new Infragistics.Win.Misc.UltraLabel();
      this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.lblWaterVolume = new Infragistics.Win.Misc.UltraLabel();
      this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
      this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.timStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.timEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.pnlButtons.SuspendLayout();
      this.pnlExtraDetails.ClientArea.SuspendLayout();
      this.pnlExtraDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtEffectiveness)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPersonalProtection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).BeginInit();
      this.panel3.ClientArea.SuspendLayout();
      this.panel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWindDirection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWeather)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddWeather)).BeginInit();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPersonalReference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCoshhOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCoshh)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAerialCertificate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtArielCertificate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSola)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSola)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrowthStage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFixedCost)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkGrowthStage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkTreatmentReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWaterVolume)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPerformedBy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkEndTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkStartTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkTreatmentDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPersonalRef)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.timStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.timEnd)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 463);
      this.pnlButtons.Size = new System.Drawing.Size(788, 48);
      // 
      // pnlExtraDetails
      // 
      this.pnlExtraDetails.ClientArea.Controls.Add(this.txtEffectiveness);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.hdrEffectiveness);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.txtPrecautions);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.hdrPrecautions);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.txtPersonalProtection);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.hdrProtection);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.txtEquipmentUsed);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.hdrEquipment);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.panel3);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
      this.pnlExtraDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlExtraDetails.Location = new System.Drawing.Point(393, 48);
      this.pnlExtraDetails.Name = "pnlExtraDetails";
      this.pnlExtraDetails.Size = new System.Drawing.Size(395, 415);
      this.pnlExtraDetails.StyleSetName = "DialogPanel";
      this.pnlExtraDetails.TabIndex = 2;
      this.pnlExtraDetails.Tag = "1";
      // 
      // txtEffectiveness
      // 
      this.txtEffectiveness.AutoSize = false;
      this.txtEffectiveness.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtEffectiveness.Location = new System.Drawing.Point(0, 352);
      this.txtEffectiveness.MaxLength = 255;
      this.txtEffectiveness.Multiline = true;
      this.txtEffectiveness.Name = "txtEffectiveness";
      this.txtEffectiveness.Size = new System.Drawing.Size(395, 56);
      this.txtEffectiveness.StyleSetName = "Borderless";
      this.txtEffectiveness.TabIndex = 633;
      this.txtEffectiveness.Visible = false;
      // 
      // hdrEffectiveness
      // 
      this.hdrEffectiveness.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrEffectiveness.Location = new System.Drawing.Point(0, 328);
      this.hdrEffectiveness.Name = "hdrEffectiveness";
      this.hdrEffectiveness.ShowToggle = true;
      this.hdrEffectiveness.Size = new System.Drawing.Size(395, 24);
      this.hdrEffectiveness.TabIndex = 632;
      this.hdrEffectiveness.Title = "Effectiveness";
      this.hdrEffectiveness.CheckChanged += new System.EventHandler(this.hdrEffectiveness_CheckChanged);
      // 
      // txtPrecautions
      // 
      this.txtPrecautions.AutoSize = false;
      this.txtPrecautions.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtPrecautions.Location = new System.Drawing.Point(0, 272);
      this.txtPrecautions.MaxLength = 255;
      this.txtPrecautions.Multiline = true;
      this.txtPrecautions.Name = "txtPrecautions";
      this.txtPrecautions.Size = new System.Drawing.Size(395, 56);
      this.txtPrecautions.StyleSetName = "Borderless";
      this.txtPrecautions.TabIndex = 631;
      this.txtPrecautions.Visible = false;
      // 
      // hdrPrecautions
      // 
      this.hdrPrecautions.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPrecautions.Location = new System.Drawing.Point(0, 248);
      this.hdrPrecautions.Name = "hdrPrecautions";
      this.hdrPrecautions.ShowToggle = true;
      this.hdrPrecautions.Size = new System.Drawing.Size(395, 24);
      this.hdrPrecautions.TabIndex = 630;
      this.hdrPrecautions.Title = "Precautions";
      this.hdrPrecautions.CheckChanged += new System.EventHandler(this.hdrPrecautions_CheckChanged);
      // 
      // txtPersonalProtection
      // 
      this.txtPersonalProtection.AutoSize = false;
      this.txtPersonalProtection.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtPersonalProtection.Location = new System.Drawing.Point(0, 192);
      this.txtPersonalProtection.MaxLength = 255;
      this.txtPersonalProtection.Multiline = true;
      this.txtPersonalProtection.Name = "txtPersonalProtection";
      this.txtPersonalProtection.Size = new System.Drawing.Size(395, 56);
      this.txtPersonalProtection.StyleSetName = "Borderless";
      this.txtPersonalProtection.TabIndex = 629;
      this.txtPersonalProtection.Visible = false;
      // 
      // hdrProtection
      // 
      this.hdrProtection.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrProtection.Location = new System.Drawing.Point(0, 168);
      this.hdrProtection.Name = "hdrProtection";
      this.hdrProtection.ShowToggle = true;
      this.hdrProtection.Size = new System.Drawing.Size(395, 24);
      this.hdrProtection.TabIndex = 628;
      this.hdrProtection.Title = "Personal protection equipment";
      this.hdrProtection.CheckChanged += new System.EventHandler(this.hdrProtection_CheckChanged);
      // 
      // txtEquipmentUsed
      // 
      this.txtEquipmentUsed.AutoSize = false;
      this.txtEquipmentUsed.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtEquipmentUsed.Location = new System.Drawing.Point(0, 112);
      this.txtEquipmentUsed.MaxLength = 255;
      this.txtEquipmentUsed.Multiline = true;
      this.txtEquipmentUsed.Name = "txtEquipmentUsed";
      this.txtEquipmentUsed.Size = new System.Drawing.Size(395, 56);
      this.txtEquipmentUsed.StyleSetName = "Borderless";
      this.txtEquipmentUsed.TabIndex = 627;
      this.txtEquipmentUsed.Visible = false;
      // 
      // hdrEquipment
      // 
      this.hdrEquipment.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrEquipment.Location = new System.Drawing.Point(0, 88);
      this.hdrEquipment.Name = "hdrEquipment";
      this.hdrEquipment.ShowToggle = true;
      this.hdrEquipment.Size = new System.Drawing.Size(395, 24);
      this.hdrEquipment.TabIndex = 626;
      this.hdrEquipment.Title = "Equipment details";
      this.hdrEquipment.CheckChanged += new System.EventHandler(this.hdrEquipment_CheckChanged);
      // 
      // panel3
      // 
      this.panel3.ClientArea.Controls.Add(this.ddWindDirection);
      this.panel3.ClientArea.Controls.Add(this.chkWindDirection);
      this.panel3.ClientArea.Controls.Add(this.chkWeather);
      this.panel3.ClientArea.Controls.Add(this.ddWeather);
      this.panel3.ClientArea.Controls.Add(this.lblWindDirection);
      this.panel3.ClientArea.Controls.Add(this.lblWeather);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(0, 24);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(395, 64);
      this.panel3.TabIndex = 1;
      // 
      // ddWindDirection
      // 
      this.ddWindDirection.AutoSize = false;
      this.ddWindDirection.DefaultValue = 0;
      this.ddWindDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
      this.ddWindDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddWindDirection.Location = new System.Drawing.Point(152, 32);
      this.ddWindDirection.Name = "ddWindDirection";
      this.ddWindDirection.Size = new System.Drawing.Size(200, 23);
      this.ddWindDirection.TabIndex = 700;
      this.ddWindDirection.Value = 0;
      this.ddWindDirection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddWindDirection.Validating += new System.ComponentModel.CancelEventHandler(this.ddWindDirection_Validating);
      // 
      // chkWindDirection
      // 
      this.chkWindDirection.Checked = true;
      this.chkWindDirection.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkWindDirection.Location = new System.Drawing.Point(127, 32);
      this.chkWindDirection.Name = "chkWindDirection";
      this.chkWindDirection.Sibling = this.ddWindDirection;
      this.chkWindDirection.Size = new System.Drawing.Size(16, 23);
      this.chkWindDirection.TabIndex = 699;
      this.chkWindDirection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkWeather
      // 
      this.chkWeather.Checked = true;
      this.chkWeather.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkWeather.Location = new System.Drawing.Point(127, 8);
      this.chkWeather.Name = "chkWeather";
      this.chkWeather.Sibling = this.ddWeather;
      this.chkWeather.Size = new System.Drawing.Size(16, 23);
      this.chkWeather.TabIndex = 698;
      this.chkWeather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddWeather
      // 
      this.ddWeather.AutoSize = false;
      this.ddWeather.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
      this.ddWeather.Key = "RalveLia.Land.Weather";
      this.ddWeather.Location = new System.Drawing.Point(152, 8);
      this.ddWeather.MaxLength = 50;
      this.ddWeather.Name = "ddWeather";
      this.ddWeather.Size = new System.Drawing.Size(200, 23);
      this.ddWeather.TabIndex = 1;
      this.ddWeather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddWeather.Validating += new System.ComponentModel.CancelEventHandler(this.ddWeather_Validating);
      // 
      // lblWindDirection
      // 
      this.lblWindDirection.Location = new System.Drawing.Point(8, 32);
      this.lblWindDirection.Name = "lblWindDirection";
      this.lblWindDirection.Size = new System.Drawing.Size(112, 23);
      this.lblWindDirection.StyleSetName = "MandatoryLabel";
      this.lblWindDirection.TabIndex = 616;
      this.lblWindDirection.Text = "Wind Direction:";
      // 
      // lblWeather
      // 
      this.lblWeather.Location = new System.Drawing.Point(8, 8);
      this.lblWeather.Name = "lblWeather";
      this.lblWeather.Size = new System.Drawing.Size(112, 23);
      this.lblWeather.StyleSetName = "MandatoryLabel";
      this.lblWeather.TabIndex = 613;
      this.lblWeather.Text = "Weather:";
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(395, 24);
      this.dialogSectionHeader1.TabIndex = 623;
      this.dialogSectionHeader1.Title = "Weather details";
      this.dialogSectionHeader1.TopLine = false;
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel8.Location = new System.Drawing.Point(392, 48);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(1, 415);
      this.ultraLabel8.StyleSetName = "CustomControlDivider";
      this.ultraLabel8.TabIndex = 591;
      // 
      // pnlBasicDetails
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(392, 415);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 1;
      this.pnlBasicDetails.Tag = "1";
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.timEnd);
      this.panel4.Controls.Add(this.timStart);
      this.panel4.Controls.Add(this.txtPersonalReference);
      this.panel4.Controls.Add(this.chkCoshhOn);
      this.panel4.Controls.Add(this.lblCoshh);
      this.panel4.Controls.Add(this.chkAerialCertificate);
      this.panel4.Controls.Add(this.chkSola);
      this.panel4.Controls.Add(this.ultraLabel15);
      this.panel4.Controls.Add(this.ultraLabel16);
      this.panel4.Controls.Add(this.ddTreatmentReason);
      this.panel4.Controls.Add(this.txtGrowthStage);
      this.panel4.Controls.Add(this.ultraLabel11);
      this.panel4.Controls.Add(this.numOperationCost);
      this.panel4.Controls.Add(this.chkCoshh);
      this.panel4.Controls.Add(this.txtArielCertificate);
      this.panel4.Controls.Add(this.numWaterVolume);
      this.panel4.Controls.Add(this.ddPerformedBy);
      this.panel4.Controls.Add(this.txtSola);
      this.panel4.Controls.Add(this.dtpTreatment);
      this.panel4.Controls.Add(this.lblSbcs);
      this.panel4.Controls.Add(this.chkFixedCost);
      this.panel4.Controls.Add(this.chkGrowthStage);
      this.panel4.Controls.Add(this.ultraLabel10);
      this.panel4.Controls.Add(this.chkTreatmentReason);
      this.panel4.Controls.Add(this.chkWaterVolume);
      this.panel4.Controls.Add(this.chkPerformedBy);
      this.panel4.Controls.Add(this.chkEndTime);
      this.panel4.Controls.Add(this.chkStartTime);
      this.panel4.Controls.Add(this.chkTreatmentDate);
      this.panel4.Controls.Add(this.chkPersonalRef);
      this.panel4.Controls.Add(this.ultraLabel7);
      this.panel4.Controls.Add(this.lblTreatmentReason);
      this.panel4.Controls.Add(this.lblPerformedBy);
      this.panel4.Controls.Add(this.ultraLabel17);
      this.panel4.Controls.Add(this.lblWaterVolume);
      this.panel4.Controls.Add(this.lblCattleStatus);
      this.panel4.Controls.Add(this.lblBreed);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel4.Location = new System.Drawing.Point(0, 24);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(392, 392);
      this.panel4.TabIndex = 1;
      // 
      // txtPersonalReference
      // 
      this.txtPersonalReference.AutoSize = false;
      this.txtPersonalReference.Location = new System.Drawing.Point(152, 8);
      this.txtPersonalReference.MaxLength = 40;
      this.txtPersonalReference.Name = "txtPersonalReference";
      this.txtPersonalReference.Size = new System.Drawing.Size(200, 23);
      this.txtPersonalReference.TabIndex = 749;
      this.txtPersonalReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkCoshhOn
      // 
      this.chkCoshhOn.Checked = true;
      this.chkCoshhOn.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkCoshhOn.Location = new System.Drawing.Point(128, 272);
      this.chkCoshhOn.Name = "chkCoshhOn";
      this.chkCoshhOn.Sibling = this.chkCoshh;
      this.chkCoshhOn.Size = new System.Drawing.Size(16, 23);
      this.chkCoshhOn.TabIndex = 744;
      this.chkCoshhOn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkCoshh
      // 
      this.chkCoshh.Checked = true;
      this.chkCoshh.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkCoshh.Location = new System.Drawing.Point(152, 272);
      this.chkCoshh.Name = "chkCoshh";
      this.chkCoshh.Size = new System.Drawing.Size(16, 23);
      this.chkCoshh.TabIndex = 739;
      this.chkCoshh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblCoshh
      // 
      this.lblCoshh.Location = new System.Drawing.Point(16, 272);
      this.lblCoshh.Name = "lblCoshh";
      this.lblCoshh.Size = new System.Drawing.Size(104, 23);
      this.lblCoshh.StyleSetName = "MandatoryLabel";
      this.lblCoshh.TabIndex = 748;
      this.lblCoshh.Text = "COSHH:";
      // 
      // chkAerialCertificate
      // 
      this.chkAerialCertificate.Checked = true;
      this.chkAerialCertificate.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAerialCertificate.Location = new System.Drawing.Point(128, 248);
      this.chkAerialCertificate.Name = "chkAerialCertificate";
      this.chkAerialCertificate.Sibling = this.txtArielCertificate;
      this.chkAerialCertificate.Size = new System.Drawing.Size(16, 23);
      this.chkAerialCertificate.TabIndex = 743;
      this.chkAerialCertificate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtArielCertificate
      // 
      this.txtArielCertificate.AutoSize = false;
      this.txtArielCertificate.Location = new System.Drawing.Point(152, 248);
      this.txtArielCertificate.MaxLength = 30;
      this.txtArielCertificate.Name = "txtArielCertificate";
      this.txtArielCertificate.Size = new System.Drawing.Size(200, 23);
      this.txtArielCertificate.TabIndex = 738;
      this.txtArielCertificate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkSola
      // 
      this.chkSola.Checked = true;
      this.chkSola.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkSola.Location = new System.Drawing.Point(128, 224);
      this.chkSola.Name = "chkSola";
      this.chkSola.Sibling = this.txtSola;
      this.chkSola.Size = new System.Drawing.Size(16, 23);
      this.chkSola.TabIndex = 742;
      this.chkSola.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtSola
      // 
      this.txtSola.AutoSize = false;
      this.txtSola.Location = new System.Drawing.Point(152, 224);
      this.txtSola.MaxLength = 30;
      this.txtSola.Name = "txtSola";
      this.txtSola.Size = new System.Drawing.Size(200, 23);
      this.txtSola.TabIndex = 737;
      this.txtSola.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel15
      // 
      this.ultraLabel15.Location = new System.Drawing.Point(0, 248);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel15.StyleSetName = "OptionalLabel";
      this.ultraLabel15.TabIndex = 747;
      this.ultraLabel15.Text = "Aerial Certificate:";
      // 
      // ultraLabel16
      // 
      this.ultraLabel16.Location = new System.Drawing.Point(8, 224);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel16.StyleSetName = "OptionalLabel";
      this.ultraLabel16.TabIndex = 746;
      this.ultraLabel16.Text = "SOLA:";
      // 
      // ddTreatmentReason
      // 
      this.ddTreatmentReason.AutoSize = false;
      this.ddTreatmentReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
      this.ddTreatmentReason.Key = "RalveLia.Land.TreatmentReason";
      this.ddTreatmentReason.Location = new System.Drawing.Point(152, 152);
      this.ddTreatmentReason.MaxLength = 20;
      this.ddTreatmentReason.Name = "ddTreatmentReason";
      this.ddTreatmentReason.Size = new System.Drawing.Size(200, 23);
      this.ddTreatmentReason.TabIndex = 734;
      this.ddTreatmentReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddTreatmentReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddTreatmentReason_Validating);
      // 
      // txtGrowthStage
      // 
      this.txtGrowthStage.AutoSize = false;
      this.txtGrowthStage.Location = new System.Drawing.Point(152, 176);
      this.txtGrowthStage.MaxLength = 10;
      this.txtGrowthStage.Name = "txtGrowthStage";
      this.txtGrowthStage.Size = new System.Drawing.Size(200, 23);
      this.txtGrowthStage.TabIndex = 735;
      this.txtGrowthStage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.Location = new System.Drawing.Point(168, 272);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(224, 23);
      this.ultraLabel11.StyleSetName = "GrayNoteLabel";
      this.ultraLabel11.TabIndex = 741;
      this.ultraLabel11.Text = "(Keep a record of your COSHH)";
      // 
      // numOperationCost
      // 
      this.numOperationCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
      this.numOperationCost.Cursor = System.Windows.Forms.Cursors.Hand;
      this.numOperationCost.EachText = "per ha";
      this.numOperationCost.Location = new System.Drawing.Point(152, 200);
      this.numOperationCost.Name = "numOperationCost";
      this.numOperationCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
      this.numOperationCost.Size = new System.Drawing.Size(200, 23);
      this.numOperationCost.TabIndex = 736;
      this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // numWaterVolume
      // 
      this.numWaterVolume.Location = new System.Drawing.Point(152, 128);
      this.numWaterVolume.Name = "numWaterVolume";
      this.numWaterVolume.RightText = "l";
      this.numWaterVolume.Size = new System.Drawing.Size(200, 23);
      this.numWaterVolume.TabIndex = 732;
      this.numWaterVolume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.numWaterVolume.Validating += new System.ComponentModel.CancelEventHandler(this.numWaterVolume_Validating);
      // 
      // ddPerformedBy
      // 
      this.ddPerformedBy.Location = new System.Drawing.Point(152, 104);
      this.ddPerformedBy.Name = "ddPerformedBy";
      this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
      this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
      this.ddPerformedBy.TabIndex = 731;
      this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
      // 
      // dtpTreatment
      // 
      this.dtpTreatment.AllowNull = false;
      this.dtpTreatment.AutoSize = false;
      this.dtpTreatment.DateButtons.Add(dateButton1);
      this.dtpTreatment.Location = new System.Drawing.Point(152, 32);
      this.dtpTreatment.Name = "dtpTreatment";
      this.dtpTreatment.NonAutoSizeHeight = 21;
      this.dtpTreatment.Size = new System.Drawing.Size(200, 23);
      this.dtpTreatment.TabIndex = 695;
      this.dtpTreatment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblSbcs
      // 
      this.lblSbcs.Cursor = System.Windows.Forms.Cursors.Help;
      this.lblSbcs.Location = new System.Drawing.Point(8, 200);
      this.lblSbcs.Name = "lblSbcs";
      this.lblSbcs.Size = new System.Drawing.Size(112, 23);
      this.lblSbcs.StyleSetName = "OptionalLabel";
      this.lblSbcs.TabIndex = 694;
      this.lblSbcs.Text = "Fixed Cost:";
      ultraToolTipInfo1.ToolTipText = "Scottish Beef Calf Scheme";
      this.ToolTipController.SetUltraToolTip(this.lblSbcs, ultraToolTipInfo1);
      // 
      // chkFixedCost
      // 
      this.chkFixedCost.Checked = true;
      this.chkFixedCost.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkFixedCost.Location = new System.Drawing.Point(128, 200);
      this.chkFixedCost.Name = "chkFixedCost";
      this.chkFixedCost.Sibling = this.numOperationCost;
      this.chkFixedCost.Size = new System.Drawing.Size(16, 23);
      this.chkFixedCost.TabIndex = 19;
      this.chkFixedCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkGrowthStage
      // 
      this.chkGrowthStage.Checked = true;
      this.chkGrowthStage.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkGrowthStage.Location = new System.Drawing.Point(128, 176);
      this.chkGrowthStage.Name = "chkGrowthStage";
      this.chkGrowthStage.Sibling = this.txtGrowthStage;
      this.chkGrowthStage.Size = new System.Drawing.Size(16, 23);
      this.chkGrowthStage.TabIndex = 17;
      this.chkGrowthStage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location = new System.Drawing.Point(16, 176);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel10.StyleSetName = "OptionalLabel";
      this.ultraLabel10.TabIndex = 689;
      this.ultraLabel10.Text = "Growth Stage:";
      // 
      // chkTreatmentReason
      // 
      this.chkTreatmentReason.Checked = true;
      this.chkTreatmentReason.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkTreatmentReason.Location = new System.Drawing.Point(128, 152);
      this.chkTreatmentReason.Name = "chkTreatmentReason";
      this.chkTreatmentReason.Sibling = this.ddTreatmentReason;
      this.chkTreatmentReason.Size = new System.Drawing.Size(16, 23);
      this.chkTreatmentReason.TabIndex = 15;
      this.chkTreatmentReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkWaterVolume
      // 
      this.chkWaterVolume.Checked = true;
      this.chkWaterVolume.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkWaterVolume.Location = new System.Drawing.Point(128, 128);
      this.chkWaterVolume.Name = "chkWaterVolume";
      this.chkWaterVolume.Sibling = this.numWaterVolume;
      this.chkWaterVolume.Size = new System.Drawing.Size(16, 23);
      this.chkWaterVolume.TabIndex = 11;
      this.chkWaterVolume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPerformedBy
      // 
      this.chkPerformedBy.Checked = true;
      this.chkPerformedBy.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPerformedBy.Location = new System.Drawing.Point(128, 104);
      this.chkPerformedBy.Name = "chkPerformedBy";
      this.chkPerformedBy.Sibling = this.ddPerformedBy;
      this.chkPerformedBy.Size = new System.Drawing.Size(16, 23);
      this.chkPerformedBy.TabIndex = 9;
      this.chkPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkEndTime
      // 
      this.chkEndTime.Checked = true;
      this.chkEndTime.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkEndTime.Location = new System.Drawing.Point(128, 80);
      this.chkEndTime.Name = "chkEndTime";
      this.chkEndTime.Sibling = this.timEnd;
      this.chkEndTime.Size = new System.Drawing.Size(16, 23);
      this.chkEndTime.TabIndex = 7;
      this.chkEndTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkStartTime
      // 
      this.chkStartTime.Checked = true;
      this.chkStartTime.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkStartTime.Location = new System.Drawing.Point(128, 56);
      this.chkStartTime.Name = "chkStartTime";
      this.chkStartTime.Sibling = this.timStart;
      this.chkStartTime.Size = new System.Drawing.Size(16, 23);
      this.chkStartTime.TabIndex = 5;
      this.chkStartTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkTreatmentDate
      // 
      this.chkTreatmentDate.Checked = true;
      this.chkTreatmentDate.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkTreatmentDate.Location = new System.Drawing.Point(128, 32);
      this.chkTreatmentDate.Name = "chkTreatmentDate";
      this.chkTreatmentDate.Sibling = this.dtpTreatment;
      this.chkTreatmentDate.Size = new System.Drawing.Size(16, 23);
      this.chkTreatmentDate.TabIndex = 3;
      this.chkTreatmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPersonalRef
      // 
      this.chkPersonalRef.Checked = true;
      this.chkPersonalRef.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPersonalRef.Location = new System.Drawing.Point(128, 8);
      this.chkPersonalRef.Name = "chkPersonalRef";
      this.chkPersonalRef.Sibling = this.txtPersonalReference;
      this.chkPersonalRef.Size = new System.Drawing.Size(16, 23);
      this.chkPersonalRef.TabIndex = 1;
      this.chkPersonalRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
      this.ultraLabel7.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel7.StyleSetName = "MandatoryLabel";
      this.ultraLabel7.TabIndex = 686;
      this.ultraLabel7.Text = "Treatment Date:";
      ultraToolTipInfo2.ToolTipText = "Management Group";
      this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo2);
      // 
      // lblTreatmentReason
      // 
      this.lblTreatmentReason.Location = new System.Drawing.Point(-16, 152);
      this.lblTreatmentReason.Name = "lblTreatmentReason";
      this.lblTreatmentReason.Size = new System.Drawing.Size(136, 23);
      this.lblTreatmentReason.StyleSetName = "MandatoryLabel";
      this.lblTreatmentReason.TabIndex = 679;
      this.lblTreatmentReason.Text = "Treatment Reason:";
      // 
      // lblPerformedBy
      // 
      this.lblPerformedBy.Location = new System.Drawing.Point(8, 104);
      this.lblPerformedBy.Name = "lblPerformedBy";
      this.lblPerformedBy.Size = new System.Drawing.Size(112, 23);
      this.lblPerformedBy.StyleSetName = "MandatoryLabel";
      this.lblPerformedBy.TabIndex = 633;
      this.lblPerformedBy.Text = "Performed By:";
      // 
      // ultraLabel17
      // 
      this.ultraLabel17.Location = new System.Drawing.Point(16, 8);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel17.StyleSetName = "OptionalLabel";
      this.ultraLabel17.TabIndex = 604;
      this.ultraLabel17.Text = "Personal Ref:";
      // 
      // lblWaterVolume
      // 
      this.lblWaterVolume.Location = new System.Drawing.Point(16, 128);
      this.lblWaterVolume.Name = "lblWaterVolume";
      this.lblWaterVolume.Size = new System.Drawing.Size(104, 23);
      this.lblWaterVolume.StyleSetName = "MandatoryLabel";
      this.lblWaterVolume.TabIndex = 601;
      this.lblWaterVolume.Text = "Water Volume:";
      // 
      // lblCattleStatus
      // 
      this.lblCattleStatus.Location = new System.Drawing.Point(16, 56);
      this.lblCattleStatus.Name = "lblCattleStatus";
      this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
      this.lblCattleStatus.StyleSetName = "MandatoryLabel";
      this.lblCattleStatus.TabIndex = 589;
      this.lblCattleStatus.Text = "Start Time:";
      // 
      // lblBreed
      // 
      this.lblBreed.Location = new System.Drawing.Point(16, 80);
      this.lblBreed.Name = "lblBreed";
      this.lblBreed.Size = new System.Drawing.Size(104, 23);
      this.lblBreed.StyleSetName = "MandatoryLabel";
      this.lblBreed.TabIndex = 599;
      this.lblBreed.Text = "End Time:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
      this.hdrPedigree.TabIndex = 622;
      this.hdrPedigree.Title = "Treatment details";
      this.hdrPedigree.TopLine = false;
      // 
      // timStart
      // 
      this.timStart.AutoSize = false;
      this.timStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.timStart.FormatString = "";
      this.timStart.Location = new System.Drawing.Point(152, 56);
      this.timStart.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
      this.timStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
      this.timStart.MaskInput = "{LOC}hh:mm";
      this.timStart.Name = "timStart";
      this.timStart.PromptChar = ' ';
      this.timStart.Size = new System.Drawing.Size(200, 23);
      this.timStart.TabIndex = 6;
      this.timStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // timEnd
      // 
      this.timEnd.AutoSize = false;
      this.timEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.timEnd.FormatString = "";
      this.timEnd.Location = new System.Drawing.Point(152, 80);
      this.timEnd.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
      this.timEnd.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
      this.timEnd.MaskInput = "{LOC}hh:mm";
      this.timEnd.Name = "timEnd";
      this.timEnd.PromptChar = ' ';
      this.timEnd.Size = new System.Drawing.Size(200, 23);
      this.timEnd.TabIndex = 8;
      this.timEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // frmEditTreatmentMulti
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(788, 511);
      this.Controls.Add(this.pnlExtraDetails);
      this.Controls.Add(this.ultraLabel8);
      this.Controls.Add(this.pnlBasicDetails);
      this.Name = "frmEditTreatmentMulti";
      this.Text = "Edit Multiple Spray Treatments";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.Controls.SetChildIndex(this.ultraLabel8, 0);
      this.Controls.SetChildIndex(this.pnlExtraDetails, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlExtraDetails.ClientArea.ResumeLayout(false);
      this.pnlExtraDetails.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtEffectiveness)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPersonalProtection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).EndInit();
      this.panel3.ClientArea.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWindDirection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWeather)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddWeather)).EndInit();
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtPersonalReference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCoshhOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCoshh)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAerialCertificate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtArielCertificate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSola)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSola)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrowthStage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFixedCost)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkGrowthStage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkTreatmentReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWaterVolume)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPerformedBy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkEndTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkStartTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkTreatmentDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPersonalRef)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.timStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.timEnd)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlExtraDetails;
    private Infragistics.Win.Misc.UltraPanel panel3;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddWeather;
    private Infragistics.Win.Misc.UltraLabel lblWindDirection;
    private Infragistics.Win.Misc.UltraLabel lblWeather;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private System.Windows.Forms.Panel panel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.Misc.UltraLabel lblTreatmentReason;
    private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.Misc.UltraLabel lblWaterVolume;
    private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
    private Infragistics.Win.Misc.UltraLabel lblBreed;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private RalveLia.Common.Controls.CheckboxEnabler chkWindDirection;
    private RalveLia.Common.Controls.CheckboxEnabler chkWeather;
    private RalveLia.Common.Controls.CheckboxEnabler chkTreatmentReason;
    private RalveLia.Common.Controls.CheckboxEnabler chkWaterVolume;
    private RalveLia.Common.Controls.CheckboxEnabler chkPerformedBy;
    private RalveLia.Common.Controls.CheckboxEnabler chkEndTime;
    private RalveLia.Common.Controls.CheckboxEnabler chkStartTime;
    private RalveLia.Common.Controls.CheckboxEnabler chkTreatmentDate;
    private RalveLia.Common.Controls.CheckboxEnabler chkPersonalRef;
    private RalveLia.Common.Controls.CheckboxEnabler chkGrowthStage;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private RalveLia.Common.Controls.CheckboxEnabler chkFixedCost;
    private Infragistics.Win.Misc.UltraLabel lblSbcs;
    private ValraLin.Controls.Editors.DateEditor dtpTreatment;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddTreatmentReason;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGrowthStage;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCoshh;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArielCertificate;
    private ValraLin.Controls.NumberEditors.PaddedEditor numWaterVolume;
    private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSola;
    private RalveLia.Common.Controls.CheckboxEnabler chkCoshhOn;
    private Infragistics.Win.Misc.UltraLabel lblCoshh;
    private RalveLia.Common.Controls.CheckboxEnabler chkAerialCertificate;
    private RalveLia.Common.Controls.CheckboxEnabler chkSola;
    private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private ValraLin.Controls.DropDowns.IntDropDown ddWindDirection;
    private ValraLin.Controls.DialogSectionHeader hdrEquipment;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEffectiveness;
    private ValraLin.Controls.DialogSectionHeader hdrEffectiveness;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrecautions;
    private ValraLin.Controls.DialogSectionHeader hdrPrecautions;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPersonalProtection;
    private ValraLin.Controls.DialogSectionHeader hdrProtection;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEquipmentUsed;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPersonalReference;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timEnd;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timStart;
  }
}
