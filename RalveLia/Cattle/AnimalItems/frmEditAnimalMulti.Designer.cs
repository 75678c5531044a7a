namespace RalveLia.Cattle.AnimalItems {
  partial class frmEditAnimalMulti {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Scottish Suckler Beef Support Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find location", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      this.pnlExtraDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel3 = new Infragistics.Win.Misc.UltraPanel();
      this.ddCountryOfOrigin = new RalveLia.Contacts.CountryItems.OriginCountryDropDown();
      this.chkProductionType = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
      this.lblProductionType = new Infragistics.Win.Misc.UltraLabel();
      this.chkCountryOfOrigin = new RalveLia.Common.Controls.CheckboxEnabler();
      this.lblCountryOfOrigin = new Infragistics.Win.Misc.UltraLabel();
      this.chkParentageVerified = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddParentageVerified = new ValraLin.Controls.DropDowns.IntDropDown();
      this.chkBreedingStatus = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddBreedingStatus = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.lblBreedingStatus = new Infragistics.Win.Misc.UltraLabel();
      this.chkCalvingEase = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddCalvingEase = new ValraLin.Controls.DropDowns.IntDropDown();
      this.lblPolled = new Infragistics.Win.Misc.UltraLabel();
      this.chkPolled = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
      this.chkColour = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.chkPedPercent = new RalveLia.Common.Controls.CheckboxEnabler();
      this.numPedPercent = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.lblCalvingEase = new Infragistics.Win.Misc.UltraLabel();
      this.chkPedGrade = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.chkPedRegister = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.chkDnaNumber = new RalveLia.Common.Controls.CheckboxEnabler();
      this.txtDnaNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkPedHbn = new RalveLia.Common.Controls.CheckboxEnabler();
      this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkPedName = new RalveLia.Common.Controls.CheckboxEnabler();
      this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.chkPedPrefix = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.ddManagementPen = new RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown();
      this.lblSbcs = new Infragistics.Win.Misc.UltraLabel();
      this.ddSbcs = new ValraLin.Controls.DropDowns.IntDropDown();
      this.chkSbcs = new RalveLia.Common.Controls.CheckboxEnabler();
      this.numDailyRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.chkDailyRate = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.chkHerd = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.chkAssurance = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
      this.chkSire = new RalveLia.Common.Controls.CheckboxEnabler();
      this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
      this.chkDam = new RalveLia.Common.Controls.CheckboxEnabler();
      this.tagDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
      this.chkBreed = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
      this.chkStatus = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
      this.chkManagementPen = new RalveLia.Common.Controls.CheckboxEnabler();
      this.chkManagementGroup = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ddManagementGroup = new RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown();
      this.chkMTag = new RalveLia.Common.Controls.CheckboxEnabler();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
      this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
      this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
      this.lblDam = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.lblSire = new Infragistics.Win.Misc.UltraLabel();
      this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
      this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlBasicContainer = new Infragistics.Win.Misc.UltraPanel();
      this.txtMTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.pnlButtons.SuspendLayout();
      this.pnlExtraDetails.ClientArea.SuspendLayout();
      this.pnlExtraDetails.SuspendLayout();
      this.panel3.ClientArea.SuspendLayout();
      this.panel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkProductionType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCountryOfOrigin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkParentageVerified)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddParentageVerified)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBreedingStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddBreedingStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCalvingEase)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPolled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkColour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedPercent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedGrade)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedRegister)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDnaNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDnaNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedHbn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedPrefix)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddSbcs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSbcs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDailyRate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkHerd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAssurance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSire)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBreed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkManagementPen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkManagementGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkMTag)).BeginInit();
      this.pnlBasicContainer.ClientArea.SuspendLayout();
      this.pnlBasicContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 463);
      this.pnlButtons.Size = new System.Drawing.Size(788, 48);
      // 
      // pnlExtraDetails
      // 
      this.pnlExtraDetails.ClientArea.Controls.Add(this.panel3);
      this.pnlExtraDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
      this.pnlExtraDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlExtraDetails.Location = new System.Drawing.Point(392, 0);
      this.pnlExtraDetails.Name = "pnlExtraDetails";
      this.pnlExtraDetails.Size = new System.Drawing.Size(396, 415);
      this.pnlExtraDetails.StyleSetName = "DialogPanel";
      this.pnlExtraDetails.TabIndex = 2;
      this.pnlExtraDetails.Tag = "";
      // 
      // panel3
      // 
      this.panel3.ClientArea.Controls.Add(this.ddCountryOfOrigin);
      this.panel3.ClientArea.Controls.Add(this.chkProductionType);
      this.panel3.ClientArea.Controls.Add(this.ddProductionType);
      this.panel3.ClientArea.Controls.Add(this.lblProductionType);
      this.panel3.ClientArea.Controls.Add(this.chkCountryOfOrigin);
      this.panel3.ClientArea.Controls.Add(this.lblCountryOfOrigin);
      this.panel3.ClientArea.Controls.Add(this.chkParentageVerified);
      this.panel3.ClientArea.Controls.Add(this.chkBreedingStatus);
      this.panel3.ClientArea.Controls.Add(this.ddParentageVerified);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel11);
      this.panel3.ClientArea.Controls.Add(this.ddBreedingStatus);
      this.panel3.ClientArea.Controls.Add(this.lblBreedingStatus);
      this.panel3.ClientArea.Controls.Add(this.chkCalvingEase);
      this.panel3.ClientArea.Controls.Add(this.lblPolled);
      this.panel3.ClientArea.Controls.Add(this.chkPolled);
      this.panel3.ClientArea.Controls.Add(this.ddPolled);
      this.panel3.ClientArea.Controls.Add(this.chkColour);
      this.panel3.ClientArea.Controls.Add(this.ddCalvingEase);
      this.panel3.ClientArea.Controls.Add(this.chkPedPercent);
      this.panel3.ClientArea.Controls.Add(this.lblCalvingEase);
      this.panel3.ClientArea.Controls.Add(this.chkPedGrade);
      this.panel3.ClientArea.Controls.Add(this.ddColour);
      this.panel3.ClientArea.Controls.Add(this.chkPedRegister);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel13);
      this.panel3.ClientArea.Controls.Add(this.chkDnaNumber);
      this.panel3.ClientArea.Controls.Add(this.chkPedHbn);
      this.panel3.ClientArea.Controls.Add(this.ddPedGrade);
      this.panel3.ClientArea.Controls.Add(this.chkPedName);
      this.panel3.ClientArea.Controls.Add(this.ddPedRegister);
      this.panel3.ClientArea.Controls.Add(this.chkPedPrefix);
      this.panel3.ClientArea.Controls.Add(this.ddPedPrefix);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel12);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel6);
      this.panel3.ClientArea.Controls.Add(this.txtDnaNumber);
      this.panel3.ClientArea.Controls.Add(this.txtPedHbn);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel5);
      this.panel3.ClientArea.Controls.Add(this.numPedPercent);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel4);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel3);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel2);
      this.panel3.ClientArea.Controls.Add(this.txtPedName);
      this.panel3.ClientArea.Controls.Add(this.ultraLabel1);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(0, 24);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(396, 352);
      this.panel3.TabIndex = 1;
      // 
      // ddCountryOfOrigin
      // 
      this.ddCountryOfOrigin.Location = new System.Drawing.Point(152, 224);
      this.ddCountryOfOrigin.Name = "ddCountryOfOrigin";
      this.ddCountryOfOrigin.Size = new System.Drawing.Size(232, 23);
      this.ddCountryOfOrigin.TabIndex = 20;
      this.ddCountryOfOrigin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkProductionType
      // 
      this.chkProductionType.Checked = true;
      this.chkProductionType.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkProductionType.Location = new System.Drawing.Point(128, 248);
      this.chkProductionType.Name = "chkProductionType";
      this.chkProductionType.Sibling = this.ddProductionType;
      this.chkProductionType.Size = new System.Drawing.Size(16, 23);
      this.chkProductionType.TabIndex = 21;
      this.chkProductionType.TabStop = false;
      this.chkProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddProductionType
      // 
      this.ddProductionType.AutoSize = false;
      this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddProductionType.Location = new System.Drawing.Point(152, 248);
      this.ddProductionType.Name = "ddProductionType";
      this.ddProductionType.Size = new System.Drawing.Size(200, 23);
      this.ddProductionType.TabIndex = 22;
      this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddProductionType.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductionType_Validating);
      // 
      // lblProductionType
      // 
      this.lblProductionType.Location = new System.Drawing.Point(0, 248);
      this.lblProductionType.Name = "lblProductionType";
      this.lblProductionType.Size = new System.Drawing.Size(120, 23);
      this.lblProductionType.StyleSetName = "OptionalLabel";
      this.lblProductionType.TabIndex = 714;
      this.lblProductionType.Text = "Production Type:";
      // 
      // chkCountryOfOrigin
      // 
      this.chkCountryOfOrigin.Checked = true;
      this.chkCountryOfOrigin.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkCountryOfOrigin.Location = new System.Drawing.Point(128, 224);
      this.chkCountryOfOrigin.Name = "chkCountryOfOrigin";
      this.chkCountryOfOrigin.Sibling = this.ddCountryOfOrigin;
      this.chkCountryOfOrigin.Size = new System.Drawing.Size(16, 23);
      this.chkCountryOfOrigin.TabIndex = 19;
      this.chkCountryOfOrigin.TabStop = false;
      this.chkCountryOfOrigin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblCountryOfOrigin
      // 
      this.lblCountryOfOrigin.Location = new System.Drawing.Point(0, 224);
      this.lblCountryOfOrigin.Name = "lblCountryOfOrigin";
      this.lblCountryOfOrigin.Size = new System.Drawing.Size(120, 23);
      this.lblCountryOfOrigin.StyleSetName = "OptionalLabel";
      this.lblCountryOfOrigin.TabIndex = 711;
      this.lblCountryOfOrigin.Text = "Country of Origin:";
      // 
      // chkParentageVerified
      // 
      this.chkParentageVerified.Checked = true;
      this.chkParentageVerified.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkParentageVerified.Location = new System.Drawing.Point(128, 320);
      this.chkParentageVerified.Name = "chkParentageVerified";
      this.chkParentageVerified.Sibling = this.ddParentageVerified;
      this.chkParentageVerified.Size = new System.Drawing.Size(16, 23);
      this.chkParentageVerified.TabIndex = 27;
      this.chkParentageVerified.TabStop = false;
      this.chkParentageVerified.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddParentageVerified
      // 
      this.ddParentageVerified.AutoSize = false;
      this.ddParentageVerified.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddParentageVerified.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddParentageVerified.Location = new System.Drawing.Point(152, 320);
      this.ddParentageVerified.Name = "ddParentageVerified";
      this.ddParentageVerified.Size = new System.Drawing.Size(200, 23);
      this.ddParentageVerified.TabIndex = 28;
      this.ddParentageVerified.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddParentageVerified.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreedingStatus_Validating);
      // 
      // chkBreedingStatus
      // 
      this.chkBreedingStatus.Checked = true;
      this.chkBreedingStatus.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkBreedingStatus.Location = new System.Drawing.Point(128, 272);
      this.chkBreedingStatus.Name = "chkBreedingStatus";
      this.chkBreedingStatus.Sibling = this.ddBreedingStatus;
      this.chkBreedingStatus.Size = new System.Drawing.Size(16, 23);
      this.chkBreedingStatus.TabIndex = 23;
      this.chkBreedingStatus.TabStop = false;
      this.chkBreedingStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddBreedingStatus
      // 
      this.ddBreedingStatus.AutoSize = false;
      this.ddBreedingStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddBreedingStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddBreedingStatus.Location = new System.Drawing.Point(152, 272);
      this.ddBreedingStatus.Name = "ddBreedingStatus";
      this.ddBreedingStatus.Size = new System.Drawing.Size(200, 23);
      this.ddBreedingStatus.TabIndex = 24;
      this.ddBreedingStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddBreedingStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreedingStatus_Validating);
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.Location = new System.Drawing.Point(0, 320);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel11.StyleSetName = "OptionalLabel";
      this.ultraLabel11.TabIndex = 708;
      this.ultraLabel11.Text = "Parents Verified:";
      // 
      // lblBreedingStatus
      // 
      this.lblBreedingStatus.Location = new System.Drawing.Point(8, 272);
      this.lblBreedingStatus.Name = "lblBreedingStatus";
      this.lblBreedingStatus.Size = new System.Drawing.Size(112, 23);
      this.lblBreedingStatus.StyleSetName = "OptionalLabel";
      this.lblBreedingStatus.TabIndex = 708;
      this.lblBreedingStatus.Text = "Breeding Status:";
      // 
      // chkCalvingEase
      // 
      this.chkCalvingEase.Checked = true;
      this.chkCalvingEase.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkCalvingEase.Location = new System.Drawing.Point(128, 200);
      this.chkCalvingEase.Name = "chkCalvingEase";
      this.chkCalvingEase.Sibling = this.ddCalvingEase;
      this.chkCalvingEase.Size = new System.Drawing.Size(16, 23);
      this.chkCalvingEase.TabIndex = 17;
      this.chkCalvingEase.TabStop = false;
      this.chkCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddCalvingEase
      // 
      this.ddCalvingEase.AutoSize = false;
      this.ddCalvingEase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddCalvingEase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddCalvingEase.Location = new System.Drawing.Point(152, 200);
      this.ddCalvingEase.Name = "ddCalvingEase";
      this.ddCalvingEase.Size = new System.Drawing.Size(200, 23);
      this.ddCalvingEase.TabIndex = 18;
      this.ddCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddCalvingEase.Validating += new System.ComponentModel.CancelEventHandler(this.ddCalvingEase_Validating);
      // 
      // lblPolled
      // 
      this.lblPolled.Location = new System.Drawing.Point(8, 176);
      this.lblPolled.Name = "lblPolled";
      this.lblPolled.Size = new System.Drawing.Size(112, 23);
      this.lblPolled.StyleSetName = "OptionalLabel";
      this.lblPolled.TabIndex = 682;
      this.lblPolled.Text = "Polled:";
      // 
      // chkPolled
      // 
      this.chkPolled.Checked = true;
      this.chkPolled.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPolled.Location = new System.Drawing.Point(128, 176);
      this.chkPolled.Name = "chkPolled";
      this.chkPolled.Sibling = this.ddPolled;
      this.chkPolled.Size = new System.Drawing.Size(16, 23);
      this.chkPolled.TabIndex = 15;
      this.chkPolled.TabStop = false;
      this.chkPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddPolled
      // 
      this.ddPolled.AutoSize = false;
      this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddPolled.Location = new System.Drawing.Point(152, 176);
      this.ddPolled.Name = "ddPolled";
      this.ddPolled.Size = new System.Drawing.Size(200, 23);
      this.ddPolled.TabIndex = 16;
      this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddPolled.Validating += new System.ComponentModel.CancelEventHandler(this.ddPolled_Validating);
      // 
      // chkColour
      // 
      this.chkColour.Checked = true;
      this.chkColour.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkColour.Location = new System.Drawing.Point(128, 152);
      this.chkColour.Name = "chkColour";
      this.chkColour.Sibling = this.ddColour;
      this.chkColour.Size = new System.Drawing.Size(16, 23);
      this.chkColour.TabIndex = 13;
      this.chkColour.TabStop = false;
      this.chkColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddColour
      // 
      this.ddColour.AutoSize = false;
      this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddColour.Key = "RalveLia.Cattle.Colour";
      this.ddColour.Location = new System.Drawing.Point(152, 152);
      this.ddColour.MaxLength = 20;
      this.ddColour.Name = "ddColour";
      this.ddColour.Size = new System.Drawing.Size(200, 23);
      this.ddColour.TabIndex = 14;
      this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPedPercent
      // 
      this.chkPedPercent.Checked = true;
      this.chkPedPercent.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPedPercent.Location = new System.Drawing.Point(128, 128);
      this.chkPedPercent.Name = "chkPedPercent";
      this.chkPedPercent.Sibling = this.numPedPercent;
      this.chkPedPercent.Size = new System.Drawing.Size(16, 23);
      this.chkPedPercent.TabIndex = 11;
      this.chkPedPercent.TabStop = false;
      this.chkPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // numPedPercent
      // 
      appearance1.TextHAlignAsString = "Right";
      this.numPedPercent.Appearance = appearance1;
      this.numPedPercent.AutoSize = false;
      this.numPedPercent.DecimalLength = 3;
      this.numPedPercent.Location = new System.Drawing.Point(152, 128);
      this.numPedPercent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numPedPercent.Name = "numPedPercent";
      this.numPedPercent.Size = new System.Drawing.Size(200, 23);
      this.numPedPercent.TabIndex = 12;
      this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblCalvingEase
      // 
      this.lblCalvingEase.Location = new System.Drawing.Point(8, 200);
      this.lblCalvingEase.Name = "lblCalvingEase";
      this.lblCalvingEase.Size = new System.Drawing.Size(112, 23);
      this.lblCalvingEase.StyleSetName = "OptionalLabel";
      this.lblCalvingEase.TabIndex = 680;
      this.lblCalvingEase.Text = "Calving Ease:";
      // 
      // chkPedGrade
      // 
      this.chkPedGrade.Checked = true;
      this.chkPedGrade.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPedGrade.Location = new System.Drawing.Point(128, 104);
      this.chkPedGrade.Name = "chkPedGrade";
      this.chkPedGrade.Sibling = this.ddPedGrade;
      this.chkPedGrade.Size = new System.Drawing.Size(16, 23);
      this.chkPedGrade.TabIndex = 9;
      this.chkPedGrade.TabStop = false;
      this.chkPedGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddPedGrade
      // 
      this.ddPedGrade.AutoSize = false;
      this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddPedGrade.Key = "RalveLia.Cattle.PedigreeGrade";
      this.ddPedGrade.Location = new System.Drawing.Point(152, 104);
      this.ddPedGrade.MaxLength = 20;
      this.ddPedGrade.Name = "ddPedGrade";
      this.ddPedGrade.Size = new System.Drawing.Size(200, 23);
      this.ddPedGrade.TabIndex = 10;
      this.ddPedGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPedRegister
      // 
      this.chkPedRegister.Checked = true;
      this.chkPedRegister.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPedRegister.Location = new System.Drawing.Point(128, 80);
      this.chkPedRegister.Name = "chkPedRegister";
      this.chkPedRegister.Sibling = this.ddPedRegister;
      this.chkPedRegister.Size = new System.Drawing.Size(16, 23);
      this.chkPedRegister.TabIndex = 7;
      this.chkPedRegister.TabStop = false;
      this.chkPedRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddPedRegister
      // 
      this.ddPedRegister.AutoSize = false;
      this.ddPedRegister.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddPedRegister.Key = "RalveLia.Cattle.PedigreeRegister";
      this.ddPedRegister.Location = new System.Drawing.Point(152, 80);
      this.ddPedRegister.MaxLength = 20;
      this.ddPedRegister.Name = "ddPedRegister";
      this.ddPedRegister.Size = new System.Drawing.Size(200, 23);
      this.ddPedRegister.TabIndex = 8;
      this.ddPedRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel13
      // 
      this.ultraLabel13.Location = new System.Drawing.Point(8, 152);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel13.StyleSetName = "OptionalLabel";
      this.ultraLabel13.TabIndex = 635;
      this.ultraLabel13.Text = "Colour:";
      // 
      // chkDnaNumber
      // 
      this.chkDnaNumber.Checked = true;
      this.chkDnaNumber.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkDnaNumber.Location = new System.Drawing.Point(128, 296);
      this.chkDnaNumber.Name = "chkDnaNumber";
      this.chkDnaNumber.Sibling = this.txtDnaNumber;
      this.chkDnaNumber.Size = new System.Drawing.Size(16, 23);
      this.chkDnaNumber.TabIndex = 25;
      this.chkDnaNumber.TabStop = false;
      this.chkDnaNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtDnaNumber
      // 
      this.txtDnaNumber.AutoSize = false;
      this.txtDnaNumber.Location = new System.Drawing.Point(152, 296);
      this.txtDnaNumber.MaxLength = 20;
      this.txtDnaNumber.Name = "txtDnaNumber";
      this.txtDnaNumber.Size = new System.Drawing.Size(200, 23);
      this.txtDnaNumber.TabIndex = 26;
      this.txtDnaNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPedHbn
      // 
      this.chkPedHbn.Checked = true;
      this.chkPedHbn.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPedHbn.Location = new System.Drawing.Point(128, 56);
      this.chkPedHbn.Name = "chkPedHbn";
      this.chkPedHbn.Sibling = this.txtPedHbn;
      this.chkPedHbn.Size = new System.Drawing.Size(16, 23);
      this.chkPedHbn.TabIndex = 5;
      this.chkPedHbn.TabStop = false;
      this.chkPedHbn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtPedHbn
      // 
      this.txtPedHbn.AutoSize = false;
      this.txtPedHbn.Location = new System.Drawing.Point(152, 56);
      this.txtPedHbn.MaxLength = 20;
      this.txtPedHbn.Name = "txtPedHbn";
      this.txtPedHbn.Size = new System.Drawing.Size(200, 23);
      this.txtPedHbn.TabIndex = 6;
      this.txtPedHbn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPedName
      // 
      this.chkPedName.Checked = true;
      this.chkPedName.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPedName.Location = new System.Drawing.Point(128, 32);
      this.chkPedName.Name = "chkPedName";
      this.chkPedName.Sibling = this.txtPedName;
      this.chkPedName.Size = new System.Drawing.Size(16, 23);
      this.chkPedName.TabIndex = 3;
      this.chkPedName.TabStop = false;
      this.chkPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // txtPedName
      // 
      this.txtPedName.AutoSize = false;
      this.txtPedName.Location = new System.Drawing.Point(152, 32);
      this.txtPedName.MaxLength = 50;
      this.txtPedName.Name = "txtPedName";
      this.txtPedName.Size = new System.Drawing.Size(200, 23);
      this.txtPedName.TabIndex = 4;
      this.txtPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkPedPrefix
      // 
      this.chkPedPrefix.Checked = true;
      this.chkPedPrefix.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPedPrefix.Location = new System.Drawing.Point(128, 8);
      this.chkPedPrefix.Name = "chkPedPrefix";
      this.chkPedPrefix.Sibling = this.ddPedPrefix;
      this.chkPedPrefix.Size = new System.Drawing.Size(16, 23);
      this.chkPedPrefix.TabIndex = 1;
      this.chkPedPrefix.TabStop = false;
      this.chkPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddPedPrefix
      // 
      this.ddPedPrefix.AutoSize = false;
      this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
      this.ddPedPrefix.Location = new System.Drawing.Point(152, 8);
      this.ddPedPrefix.MaxLength = 50;
      this.ddPedPrefix.Name = "ddPedPrefix";
      this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
      this.ddPedPrefix.TabIndex = 2;
      this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel12
      // 
      this.ultraLabel12.Location = new System.Drawing.Point(8, 296);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel12.StyleSetName = "OptionalLabel";
      this.ultraLabel12.TabIndex = 624;
      this.ultraLabel12.Text = "DNA Number:";
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel6.StyleSetName = "OptionalLabel";
      this.ultraLabel6.TabIndex = 624;
      this.ultraLabel6.Text = "HBN:";
      // 
      // ultraLabel5
      // 
      this.ultraLabel5.Location = new System.Drawing.Point(8, 128);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel5.StyleSetName = "OptionalLabel";
      this.ultraLabel5.TabIndex = 622;
      this.ultraLabel5.Text = "Percentage:";
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 104);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 619;
      this.ultraLabel4.Text = "Grade:";
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel3.StyleSetName = "OptionalLabel";
      this.ultraLabel3.TabIndex = 617;
      this.ultraLabel3.Text = "Register:";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 616;
      this.ultraLabel2.Text = "Name:";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 0;
      this.ultraLabel1.Text = "Prefix:";
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(396, 24);
      this.dialogSectionHeader1.TabIndex = 623;
      this.dialogSectionHeader1.Title = "Pedigree details";
      this.dialogSectionHeader1.TopLine = false;
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel8.Location = new System.Drawing.Point(392, 0);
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
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(392, 415);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 1;
      this.pnlBasicDetails.Tag = "";
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.txtMTag);
      this.panel4.Controls.Add(this.ddManagementPen);
      this.panel4.Controls.Add(this.lblSbcs);
      this.panel4.Controls.Add(this.ddSbcs);
      this.panel4.Controls.Add(this.chkSbcs);
      this.panel4.Controls.Add(this.numDailyRate);
      this.panel4.Controls.Add(this.chkDailyRate);
      this.panel4.Controls.Add(this.ultraLabel10);
      this.panel4.Controls.Add(this.chkHerd);
      this.panel4.Controls.Add(this.chkAssurance);
      this.panel4.Controls.Add(this.chkSire);
      this.panel4.Controls.Add(this.chkDam);
      this.panel4.Controls.Add(this.chkBreed);
      this.panel4.Controls.Add(this.chkStatus);
      this.panel4.Controls.Add(this.chkManagementPen);
      this.panel4.Controls.Add(this.chkManagementGroup);
      this.panel4.Controls.Add(this.chkMTag);
      this.panel4.Controls.Add(this.ddManagementGroup);
      this.panel4.Controls.Add(this.ultraLabel9);
      this.panel4.Controls.Add(this.ultraLabel7);
      this.panel4.Controls.Add(this.picFindBreed);
      this.panel4.Controls.Add(this.lblHerd);
      this.panel4.Controls.Add(this.ddHerd);
      this.panel4.Controls.Add(this.lblAssurance);
      this.panel4.Controls.Add(this.ddAssurance);
      this.panel4.Controls.Add(this.ddStatus);
      this.panel4.Controls.Add(this.lblDam);
      this.panel4.Controls.Add(this.tagDam);
      this.panel4.Controls.Add(this.ddBreed);
      this.panel4.Controls.Add(this.ultraLabel17);
      this.panel4.Controls.Add(this.lblSire);
      this.panel4.Controls.Add(this.tagSire);
      this.panel4.Controls.Add(this.lblCattleStatus);
      this.panel4.Controls.Add(this.lblBreed);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel4.Location = new System.Drawing.Point(0, 24);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(392, 280);
      this.panel4.TabIndex = 1;
      // 
      // ddManagementPen
      // 
      this.ddManagementPen.Location = new System.Drawing.Point(152, 56);
      this.ddManagementPen.Name = "ddManagementPen";
      this.ddManagementPen.Size = new System.Drawing.Size(232, 23);
      this.ddManagementPen.TabIndex = 6;
      this.ddManagementPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblSbcs
      // 
      this.lblSbcs.Cursor = System.Windows.Forms.Cursors.Help;
      this.lblSbcs.Location = new System.Drawing.Point(8, 248);
      this.lblSbcs.Name = "lblSbcs";
      this.lblSbcs.Size = new System.Drawing.Size(112, 23);
      this.lblSbcs.StyleSetName = "OptionalLabel";
      this.lblSbcs.TabIndex = 694;
      this.lblSbcs.Text = "SSBSS:";
      ultraToolTipInfo1.ToolTipText = "Scottish Suckler Beef Support Scheme";
      this.ToolTipController.SetUltraToolTip(this.lblSbcs, ultraToolTipInfo1);
      // 
      // ddSbcs
      // 
      this.ddSbcs.AutoSize = false;
      this.ddSbcs.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddSbcs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddSbcs.Location = new System.Drawing.Point(152, 248);
      this.ddSbcs.Name = "ddSbcs";
      this.ddSbcs.Size = new System.Drawing.Size(200, 23);
      this.ddSbcs.TabIndex = 22;
      this.ddSbcs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddSbcs.Validating += new System.ComponentModel.CancelEventHandler(this.ddSbcs_Validating);
      // 
      // chkSbcs
      // 
      this.chkSbcs.Checked = true;
      this.chkSbcs.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkSbcs.Location = new System.Drawing.Point(128, 248);
      this.chkSbcs.Name = "chkSbcs";
      this.chkSbcs.Sibling = this.ddSbcs;
      this.chkSbcs.Size = new System.Drawing.Size(16, 23);
      this.chkSbcs.TabIndex = 21;
      this.chkSbcs.TabStop = false;
      this.chkSbcs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // numDailyRate
      // 
      this.numDailyRate.Location = new System.Drawing.Point(152, 224);
      this.numDailyRate.Name = "numDailyRate";
      this.numDailyRate.RightText = "per day";
      this.numDailyRate.Size = new System.Drawing.Size(200, 23);
      this.numDailyRate.TabIndex = 20;
      this.numDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkDailyRate
      // 
      this.chkDailyRate.Checked = true;
      this.chkDailyRate.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkDailyRate.Location = new System.Drawing.Point(128, 224);
      this.chkDailyRate.Name = "chkDailyRate";
      this.chkDailyRate.Sibling = this.numDailyRate;
      this.chkDailyRate.Size = new System.Drawing.Size(16, 23);
      this.chkDailyRate.TabIndex = 19;
      this.chkDailyRate.TabStop = false;
      this.chkDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location = new System.Drawing.Point(16, 224);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel10.StyleSetName = "OptionalLabel";
      this.ultraLabel10.TabIndex = 689;
      this.ultraLabel10.Text = "Daily Rate:";
      // 
      // chkHerd
      // 
      this.chkHerd.Checked = true;
      this.chkHerd.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkHerd.Location = new System.Drawing.Point(128, 200);
      this.chkHerd.Name = "chkHerd";
      this.chkHerd.Sibling = this.ddHerd;
      this.chkHerd.Size = new System.Drawing.Size(16, 23);
      this.chkHerd.TabIndex = 17;
      this.chkHerd.TabStop = false;
      this.chkHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddHerd
      // 
      this.ddHerd.AutoSize = false;
      this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddHerd.Key = "RalveLia.Cattle.Herd";
      this.ddHerd.Location = new System.Drawing.Point(152, 200);
      this.ddHerd.MaxLength = 20;
      this.ddHerd.Name = "ddHerd";
      this.ddHerd.Size = new System.Drawing.Size(200, 23);
      this.ddHerd.TabIndex = 18;
      this.ddHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkAssurance
      // 
      this.chkAssurance.Checked = true;
      this.chkAssurance.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkAssurance.Location = new System.Drawing.Point(128, 176);
      this.chkAssurance.Name = "chkAssurance";
      this.chkAssurance.Sibling = this.ddAssurance;
      this.chkAssurance.Size = new System.Drawing.Size(16, 23);
      this.chkAssurance.TabIndex = 15;
      this.chkAssurance.TabStop = false;
      this.chkAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddAssurance
      // 
      this.ddAssurance.AutoSize = false;
      this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddAssurance.Location = new System.Drawing.Point(152, 176);
      this.ddAssurance.Name = "ddAssurance";
      this.ddAssurance.Size = new System.Drawing.Size(200, 23);
      this.ddAssurance.TabIndex = 16;
      this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddAssurance.Validating += new System.ComponentModel.CancelEventHandler(this.ddAssurance_Validating);
      // 
      // chkSire
      // 
      this.chkSire.Checked = true;
      this.chkSire.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkSire.Location = new System.Drawing.Point(128, 152);
      this.chkSire.Name = "chkSire";
      this.chkSire.Sibling = this.tagSire;
      this.chkSire.Size = new System.Drawing.Size(16, 23);
      this.chkSire.TabIndex = 13;
      this.chkSire.TabStop = false;
      this.chkSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // tagSire
      // 
      this.tagSire.EartagName = "Sire eartag";
      this.tagSire.Location = new System.Drawing.Point(152, 152);
      this.tagSire.Name = "tagSire";
      this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
      this.tagSire.Size = new System.Drawing.Size(234, 23);
      this.tagSire.TabIndex = 14;
      this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.tagSire.Validating += new System.ComponentModel.CancelEventHandler(this.tagSire_Validating);
      // 
      // chkDam
      // 
      this.chkDam.Checked = true;
      this.chkDam.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkDam.Location = new System.Drawing.Point(128, 128);
      this.chkDam.Name = "chkDam";
      this.chkDam.Sibling = this.tagDam;
      this.chkDam.Size = new System.Drawing.Size(16, 23);
      this.chkDam.TabIndex = 11;
      this.chkDam.TabStop = false;
      this.chkDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // tagDam
      // 
      this.tagDam.EartagName = "Dam eartag";
      this.tagDam.Location = new System.Drawing.Point(152, 128);
      this.tagDam.Name = "tagDam";
      this.tagDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
      this.tagDam.Size = new System.Drawing.Size(234, 23);
      this.tagDam.TabIndex = 12;
      this.tagDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.tagDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagDam_Validating);
      // 
      // chkBreed
      // 
      this.chkBreed.Checked = true;
      this.chkBreed.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkBreed.Location = new System.Drawing.Point(128, 104);
      this.chkBreed.Name = "chkBreed";
      this.chkBreed.Sibling = this.ddBreed;
      this.chkBreed.Size = new System.Drawing.Size(16, 23);
      this.chkBreed.TabIndex = 9;
      this.chkBreed.TabStop = false;
      this.chkBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddBreed
      // 
      this.ddBreed.AutoSize = false;
      this.ddBreed.BreedCode = "breedDropDown1";
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ddBreed.DisplayLayout.Appearance = appearance2;
      this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.BorderColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance3;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
      this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance5.BackColor2 = System.Drawing.SystemColors.Control;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
      this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
      this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance6;
      appearance7.BackColor = System.Drawing.SystemColors.Highlight;
      appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance7;
      this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance8;
      appearance9.BorderColor = System.Drawing.Color.Silver;
      appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ddBreed.DisplayLayout.Override.CellAppearance = appearance9;
      this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ddBreed.DisplayLayout.Override.CellPadding = 0;
      appearance10.BackColor = System.Drawing.SystemColors.Control;
      appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance10.BorderColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance10;
      appearance11.TextHAlignAsString = "Left";
      this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance11;
      this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance12.BackColor = System.Drawing.SystemColors.Window;
      appearance12.BorderColor = System.Drawing.Color.Silver;
      this.ddBreed.DisplayLayout.Override.RowAppearance = appearance12;
      this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
      this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddBreed.Location = new System.Drawing.Point(152, 104);
      this.ddBreed.MaxLength = 5;
      this.ddBreed.Name = "ddBreed";
      this.ddBreed.Size = new System.Drawing.Size(200, 23);
      this.ddBreed.TabIndex = 10;
      this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
      // 
      // chkStatus
      // 
      this.chkStatus.Checked = true;
      this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkStatus.Location = new System.Drawing.Point(128, 80);
      this.chkStatus.Name = "chkStatus";
      this.chkStatus.Sibling = this.ddStatus;
      this.chkStatus.Size = new System.Drawing.Size(16, 23);
      this.chkStatus.TabIndex = 7;
      this.chkStatus.TabStop = false;
      this.chkStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddStatus
      // 
      this.ddStatus.AutoSize = false;
      this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddStatus.Location = new System.Drawing.Point(152, 80);
      this.ddStatus.Name = "ddStatus";
      this.ddStatus.Size = new System.Drawing.Size(200, 23);
      this.ddStatus.TabIndex = 8;
      this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
      // 
      // chkManagementPen
      // 
      this.chkManagementPen.Checked = true;
      this.chkManagementPen.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkManagementPen.Location = new System.Drawing.Point(128, 56);
      this.chkManagementPen.Name = "chkManagementPen";
      this.chkManagementPen.Sibling = this.ddManagementPen;
      this.chkManagementPen.Size = new System.Drawing.Size(16, 23);
      this.chkManagementPen.TabIndex = 5;
      this.chkManagementPen.TabStop = false;
      this.chkManagementPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkManagementGroup
      // 
      this.chkManagementGroup.Checked = true;
      this.chkManagementGroup.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkManagementGroup.Location = new System.Drawing.Point(128, 32);
      this.chkManagementGroup.Name = "chkManagementGroup";
      this.chkManagementGroup.Sibling = this.ddManagementGroup;
      this.chkManagementGroup.Size = new System.Drawing.Size(16, 23);
      this.chkManagementGroup.TabIndex = 3;
      this.chkManagementGroup.TabStop = false;
      this.chkManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddManagementGroup
      // 
      this.ddManagementGroup.Location = new System.Drawing.Point(152, 32);
      this.ddManagementGroup.Name = "ddManagementGroup";
      this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
      this.ddManagementGroup.TabIndex = 4;
      this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // chkMTag
      // 
      this.chkMTag.Checked = true;
      this.chkMTag.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkMTag.Location = new System.Drawing.Point(128, 8);
      this.chkMTag.Name = "chkMTag";
      this.chkMTag.Size = new System.Drawing.Size(16, 23);
      this.chkMTag.TabIndex = 1;
      this.chkMTag.TabStop = false;
      this.chkMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel9
      // 
      this.ultraLabel9.Cursor = System.Windows.Forms.Cursors.Help;
      this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel9.StyleSetName = "OptionalLabel";
      this.ultraLabel9.TabIndex = 686;
      this.ultraLabel9.Text = "MPen:";
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
      this.ultraLabel7.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel7.StyleSetName = "OptionalLabel";
      this.ultraLabel7.TabIndex = 686;
      this.ultraLabel7.Text = "MGroup:";
      ultraToolTipInfo2.ToolTipText = "Management Group";
      this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo2);
      // 
      // picFindBreed
      // 
      this.picFindBreed.Location = new System.Drawing.Point(360, 104);
      this.picFindBreed.Name = "picFindBreed";
      this.picFindBreed.Size = new System.Drawing.Size(23, 23);
      this.picFindBreed.TabIndex = 682;
      ultraToolTipInfo3.ToolTipText = "Find location";
      this.ToolTipController.SetUltraToolTip(this.picFindBreed, ultraToolTipInfo3);
      this.picFindBreed.Click += new System.EventHandler(this.picFindBreed_Click);
      // 
      // lblHerd
      // 
      this.lblHerd.Location = new System.Drawing.Point(16, 200);
      this.lblHerd.Name = "lblHerd";
      this.lblHerd.Size = new System.Drawing.Size(104, 23);
      this.lblHerd.StyleSetName = "OptionalLabel";
      this.lblHerd.TabIndex = 679;
      this.lblHerd.Text = "Herd:";
      // 
      // lblAssurance
      // 
      this.lblAssurance.Location = new System.Drawing.Point(8, 176);
      this.lblAssurance.Name = "lblAssurance";
      this.lblAssurance.Size = new System.Drawing.Size(112, 23);
      this.lblAssurance.StyleSetName = "OptionalLabel";
      this.lblAssurance.TabIndex = 619;
      this.lblAssurance.Text = "Assurance:";
      // 
      // lblDam
      // 
      this.lblDam.Location = new System.Drawing.Point(8, 128);
      this.lblDam.Name = "lblDam";
      this.lblDam.Size = new System.Drawing.Size(112, 23);
      this.lblDam.StyleSetName = "MandatoryLabel";
      this.lblDam.TabIndex = 633;
      this.lblDam.Text = "Dam:";
      // 
      // ultraLabel17
      // 
      this.ultraLabel17.Location = new System.Drawing.Point(16, 8);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel17.StyleSetName = "OptionalLabel";
      this.ultraLabel17.TabIndex = 0;
      this.ultraLabel17.Text = "MTag:";
      // 
      // lblSire
      // 
      this.lblSire.Location = new System.Drawing.Point(24, 152);
      this.lblSire.Name = "lblSire";
      this.lblSire.Size = new System.Drawing.Size(96, 23);
      this.lblSire.StyleSetName = "OptionalLabel";
      this.lblSire.TabIndex = 601;
      this.lblSire.Text = "Sire:";
      // 
      // lblCattleStatus
      // 
      this.lblCattleStatus.Location = new System.Drawing.Point(16, 80);
      this.lblCattleStatus.Name = "lblCattleStatus";
      this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
      this.lblCattleStatus.StyleSetName = "MandatoryLabel";
      this.lblCattleStatus.TabIndex = 589;
      this.lblCattleStatus.Text = "Status:";
      // 
      // lblBreed
      // 
      this.lblBreed.Location = new System.Drawing.Point(16, 104);
      this.lblBreed.Name = "lblBreed";
      this.lblBreed.Size = new System.Drawing.Size(104, 23);
      this.lblBreed.StyleSetName = "MandatoryLabel";
      this.lblBreed.TabIndex = 599;
      this.lblBreed.Text = "Breed:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
      this.hdrPedigree.TabIndex = 622;
      this.hdrPedigree.Title = "Animal details";
      this.hdrPedigree.TopLine = false;
      // 
      // pnlBasicContainer
      // 
      this.pnlBasicContainer.ClientArea.Controls.Add(this.ultraLabel8);
      this.pnlBasicContainer.ClientArea.Controls.Add(this.pnlExtraDetails);
      this.pnlBasicContainer.ClientArea.Controls.Add(this.pnlBasicDetails);
      this.pnlBasicContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlBasicContainer.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicContainer.Name = "pnlBasicContainer";
      this.pnlBasicContainer.Size = new System.Drawing.Size(788, 415);
      this.pnlBasicContainer.TabIndex = 676;
      // 
      // txtMTag
      // 
      this.txtMTag.AutoSize = false;
      this.txtMTag.Location = new System.Drawing.Point(152, 8);
      this.txtMTag.MaxLength = 20;
      this.txtMTag.Name = "txtMTag";
      this.txtMTag.Size = new System.Drawing.Size(200, 23);
      this.txtMTag.TabIndex = 2;
      this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // frmEditAnimalMulti
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(788, 511);
      this.Controls.Add(this.pnlBasicContainer);
      this.Name = "frmEditAnimalMulti";
      this.Text = "Edit Multiple Animals";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicContainer, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlExtraDetails.ClientArea.ResumeLayout(false);
      this.pnlExtraDetails.ResumeLayout(false);
      this.panel3.ClientArea.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkProductionType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCountryOfOrigin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkParentageVerified)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddParentageVerified)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBreedingStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddBreedingStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCalvingEase)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPolled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkColour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedPercent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedGrade)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedRegister)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDnaNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDnaNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedHbn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPedPrefix)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddSbcs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSbcs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDailyRate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkHerd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAssurance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSire)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkBreed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkManagementPen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkManagementGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkMTag)).EndInit();
      this.pnlBasicContainer.ClientArea.ResumeLayout(false);
      this.pnlBasicContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlExtraDetails;
    private Infragistics.Win.Misc.UltraPanel panel3;
    private Infragistics.Win.Misc.UltraLabel lblPolled;
    private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
    private ValraLin.Controls.DropDowns.IntDropDown ddCalvingEase;
    private Infragistics.Win.Misc.UltraLabel lblCalvingEase;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private ValraLin.Controls.NumberEditors.NumberEditor numPedPercent;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private System.Windows.Forms.Panel panel4;
    private RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private ValraLin.Controls.Buttons.FindButton picFindBreed;
    private Infragistics.Win.Misc.UltraLabel lblHerd;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
    private Infragistics.Win.Misc.UltraLabel lblAssurance;
    private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
    private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
    private Infragistics.Win.Misc.UltraLabel lblDam;
    private RalveLia.Common.Cattle.EartagItems.EartagEditor tagDam;
    private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.Misc.UltraLabel lblSire;
    private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
    private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
    private Infragistics.Win.Misc.UltraLabel lblBreed;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private RalveLia.Common.Controls.CheckboxEnabler chkCalvingEase;
    private RalveLia.Common.Controls.CheckboxEnabler chkPolled;
    private RalveLia.Common.Controls.CheckboxEnabler chkColour;
    private RalveLia.Common.Controls.CheckboxEnabler chkPedPercent;
    private RalveLia.Common.Controls.CheckboxEnabler chkPedGrade;
    private RalveLia.Common.Controls.CheckboxEnabler chkPedRegister;
    private RalveLia.Common.Controls.CheckboxEnabler chkPedHbn;
    private RalveLia.Common.Controls.CheckboxEnabler chkPedName;
    private RalveLia.Common.Controls.CheckboxEnabler chkPedPrefix;
    private RalveLia.Common.Controls.CheckboxEnabler chkHerd;
    private RalveLia.Common.Controls.CheckboxEnabler chkAssurance;
    private RalveLia.Common.Controls.CheckboxEnabler chkSire;
    private RalveLia.Common.Controls.CheckboxEnabler chkDam;
    private RalveLia.Common.Controls.CheckboxEnabler chkBreed;
    private RalveLia.Common.Controls.CheckboxEnabler chkStatus;
    private RalveLia.Common.Controls.CheckboxEnabler chkManagementGroup;
    private RalveLia.Common.Controls.CheckboxEnabler chkMTag;
    private RalveLia.Common.Controls.CheckboxEnabler chkDailyRate;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private ValraLin.Controls.NumberEditors.PaddedEditor numDailyRate;
    private RalveLia.Common.Controls.CheckboxEnabler chkSbcs;
    private ValraLin.Controls.DropDowns.IntDropDown ddSbcs;
    private Infragistics.Win.Misc.UltraLabel lblSbcs;
    private RalveLia.Common.Controls.CheckboxEnabler chkBreedingStatus;
    private ValraLin.Controls.DropDowns.IntDropDown ddBreedingStatus;
    private Infragistics.Win.Misc.UltraLabel lblBreedingStatus;
    private RalveLia.Common.Controls.CheckboxEnabler chkCountryOfOrigin;
    private Infragistics.Win.Misc.UltraLabel lblCountryOfOrigin;
    private RalveLia.Common.Controls.CheckboxEnabler chkProductionType;
    private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
    private Infragistics.Win.Misc.UltraLabel lblProductionType;
    private Infragistics.Win.Misc.UltraPanel pnlBasicContainer;
    private RalveLia.Common.Controls.CheckboxEnabler chkManagementPen;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown ddManagementPen;
    private RalveLia.Contacts.CountryItems.OriginCountryDropDown ddCountryOfOrigin;
    private RalveLia.Common.Controls.CheckboxEnabler chkParentageVerified;
    private ValraLin.Controls.DropDowns.IntDropDown ddParentageVerified;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private RalveLia.Common.Controls.CheckboxEnabler chkDnaNumber;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDnaNumber;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMTag;
  }
}
