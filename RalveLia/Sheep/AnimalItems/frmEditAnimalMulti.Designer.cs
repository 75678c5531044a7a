namespace RalveLia.Sheep.AnimalItems
{
  partial class frmEditAnimalMulti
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Flock Book Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlExtraDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPolled = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkColour = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkPedPercent = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numPedPercent = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.chkPedGrade = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkPedRegister = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPedHbn = new RalveLia.Common.Controls.CheckboxEnabler();
            this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkPedName = new RalveLia.Common.Controls.CheckboxEnabler();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkPedPrefix = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkLitterSize = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddLitterSize = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSprayNumber = new RalveLia.Common.Controls.CheckboxEnabler();
            this.txtSprayNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.chkBirthDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSire = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.txtDam = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.ddManagementGroup = new RalveLia.Sheep.ManagementGroupItems.ManagementGroupDropDown();
            this.numDailyRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkDailyRate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSex = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddSex = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkAssurance = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkSire = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkDam = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkBreed = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkSheepType = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkManagementGroup = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkMTag = new RalveLia.Common.Controls.CheckboxEnabler();
            this.txtMTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.lblDam = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSire = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.SuspendLayout();
            this.pnlExtraDetails.ClientArea.SuspendLayout();
            this.pnlExtraDetails.SuspendLayout();
            this.panel3.ClientArea.SuspendLayout();
            this.panel3.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLitterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLitterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSprayNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDailyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagementGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            // 
            // pnlExtraDetails
            // 
            // 
            // pnlExtraDetails.ClientArea
            // 
            this.pnlExtraDetails.ClientArea.Controls.Add(this.panel3);
            this.pnlExtraDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlExtraDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExtraDetails.Location = new System.Drawing.Point(393, 0);
            this.pnlExtraDetails.Name = "pnlExtraDetails";
            this.pnlExtraDetails.Size = new System.Drawing.Size(391, 416);
            this.pnlExtraDetails.StyleSetName = "DialogPanel";
            this.pnlExtraDetails.TabIndex = 2;
            this.pnlExtraDetails.Tag = "1";
            // 
            // panel3
            // 
            // 
            // panel3.ClientArea
            // 
            this.panel3.ClientArea.Controls.Add(this.ultraLabel9);
            this.panel3.ClientArea.Controls.Add(this.chkPolled);
            this.panel3.ClientArea.Controls.Add(this.ddPolled);
            this.panel3.ClientArea.Controls.Add(this.chkColour);
            this.panel3.ClientArea.Controls.Add(this.chkPedPercent);
            this.panel3.ClientArea.Controls.Add(this.chkPedGrade);
            this.panel3.ClientArea.Controls.Add(this.ddColour);
            this.panel3.ClientArea.Controls.Add(this.chkPedRegister);
            this.panel3.ClientArea.Controls.Add(this.ultraLabel13);
            this.panel3.ClientArea.Controls.Add(this.chkPedHbn);
            this.panel3.ClientArea.Controls.Add(this.ddPedGrade);
            this.panel3.ClientArea.Controls.Add(this.chkPedName);
            this.panel3.ClientArea.Controls.Add(this.ddPedRegister);
            this.panel3.ClientArea.Controls.Add(this.chkPedPrefix);
            this.panel3.ClientArea.Controls.Add(this.ddPedPrefix);
            this.panel3.ClientArea.Controls.Add(this.ultraLabel6);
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
            this.panel3.Size = new System.Drawing.Size(391, 208);
            this.panel3.TabIndex = 1;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 682;
            this.ultraLabel9.Text = "Polled:";
            // 
            // chkPolled
            // 
            this.chkPolled.Checked = true;
            this.chkPolled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPolled.Location = new System.Drawing.Point(128, 176);
            this.chkPolled.Name = "chkPolled";
            this.chkPolled.Sibling = this.ddPolled;
            this.chkPolled.Size = new System.Drawing.Size(16, 23);
            this.chkPolled.TabIndex = 705;
            this.chkPolled.TabStop = false;
            this.chkPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DefaultValue = 0;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(152, 176);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 8;
            this.ddPolled.Value = 0;
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkColour
            // 
            this.chkColour.Checked = true;
            this.chkColour.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColour.Location = new System.Drawing.Point(128, 152);
            this.chkColour.Name = "chkColour";
            this.chkColour.Sibling = this.ddColour;
            this.chkColour.Size = new System.Drawing.Size(16, 23);
            this.chkColour.TabIndex = 704;
            this.chkColour.TabStop = false;
            this.chkColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddColour.Key = "RalveLia.Sheep.Colour";
            this.ddColour.Location = new System.Drawing.Point(152, 152);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 7;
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
            this.chkPedPercent.TabIndex = 703;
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
            this.numPedPercent.TabIndex = 6;
            this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPedGrade
            // 
            this.chkPedGrade.Checked = true;
            this.chkPedGrade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPedGrade.Location = new System.Drawing.Point(128, 104);
            this.chkPedGrade.Name = "chkPedGrade";
            this.chkPedGrade.Sibling = this.ddPedGrade;
            this.chkPedGrade.Size = new System.Drawing.Size(16, 23);
            this.chkPedGrade.TabIndex = 702;
            this.chkPedGrade.TabStop = false;
            this.chkPedGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedGrade
            // 
            this.ddPedGrade.AutoSize = false;
            this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddPedGrade.Key = "RalveLia.Sheep.PedigreeGrade";
            this.ddPedGrade.Location = new System.Drawing.Point(152, 104);
            this.ddPedGrade.MaxLength = 20;
            this.ddPedGrade.Name = "ddPedGrade";
            this.ddPedGrade.Size = new System.Drawing.Size(200, 23);
            this.ddPedGrade.TabIndex = 5;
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
            this.chkPedRegister.TabIndex = 701;
            this.chkPedRegister.TabStop = false;
            this.chkPedRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedRegister
            // 
            this.ddPedRegister.AutoSize = false;
            this.ddPedRegister.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddPedRegister.Key = "RalveLia.Sheep.PedigreeRegister";
            this.ddPedRegister.Location = new System.Drawing.Point(152, 80);
            this.ddPedRegister.MaxLength = 20;
            this.ddPedRegister.Name = "ddPedRegister";
            this.ddPedRegister.Size = new System.Drawing.Size(200, 23);
            this.ddPedRegister.TabIndex = 4;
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
            // chkPedHbn
            // 
            this.chkPedHbn.Checked = true;
            this.chkPedHbn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPedHbn.Location = new System.Drawing.Point(128, 56);
            this.chkPedHbn.Name = "chkPedHbn";
            this.chkPedHbn.Sibling = this.txtPedHbn;
            this.chkPedHbn.Size = new System.Drawing.Size(16, 23);
            this.chkPedHbn.TabIndex = 700;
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
            this.txtPedHbn.TabIndex = 3;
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
            this.chkPedName.TabIndex = 699;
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
            this.txtPedName.TabIndex = 2;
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
            this.chkPedPrefix.TabIndex = 698;
            this.chkPedPrefix.TabStop = false;
            this.chkPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddPedPrefix.Key = "RalveLia.Sheep.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(152, 8);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 1;
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 624;
            this.ultraLabel6.Text = "FBN:";
            ultraToolTipInfo1.ToolTipText = "Flock Book Number";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo1);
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
            this.ultraLabel1.TabIndex = 613;
            this.ultraLabel1.Text = "Prefix:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(391, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Pedigree details";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // lblDivider
            // 
            this.lblDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivider.Location = new System.Drawing.Point(392, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 416);
            this.lblDivider.StyleSetName = "CustomControlDivider";
            this.lblDivider.TabIndex = 591;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkLitterSize);
            this.panel4.Controls.Add(this.ultraLabel14);
            this.panel4.Controls.Add(this.ddLitterSize);
            this.panel4.Controls.Add(this.chkSprayNumber);
            this.panel4.Controls.Add(this.ultraLabel12);
            this.panel4.Controls.Add(this.txtSprayNumber);
            this.panel4.Controls.Add(this.dtpBirthDate);
            this.panel4.Controls.Add(this.chkBirthDate);
            this.panel4.Controls.Add(this.ultraLabel11);
            this.panel4.Controls.Add(this.txtSire);
            this.panel4.Controls.Add(this.txtDam);
            this.panel4.Controls.Add(this.ddBreed);
            this.panel4.Controls.Add(this.ddSheepType);
            this.panel4.Controls.Add(this.ddManagementGroup);
            this.panel4.Controls.Add(this.numDailyRate);
            this.panel4.Controls.Add(this.chkDailyRate);
            this.panel4.Controls.Add(this.ultraLabel10);
            this.panel4.Controls.Add(this.chkSex);
            this.panel4.Controls.Add(this.chkAssurance);
            this.panel4.Controls.Add(this.chkSire);
            this.panel4.Controls.Add(this.chkDam);
            this.panel4.Controls.Add(this.chkBreed);
            this.panel4.Controls.Add(this.chkSheepType);
            this.panel4.Controls.Add(this.chkManagementGroup);
            this.panel4.Controls.Add(this.chkMTag);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Controls.Add(this.ultraLabel8);
            this.panel4.Controls.Add(this.lblAssurance);
            this.panel4.Controls.Add(this.ddSex);
            this.panel4.Controls.Add(this.ddAssurance);
            this.panel4.Controls.Add(this.lblDam);
            this.panel4.Controls.Add(this.ultraLabel17);
            this.panel4.Controls.Add(this.txtMTag);
            this.panel4.Controls.Add(this.lblSire);
            this.panel4.Controls.Add(this.lblSheepStatus);
            this.panel4.Controls.Add(this.lblBreed);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 304);
            this.panel4.TabIndex = 1;
            // 
            // chkLitterSize
            // 
            this.chkLitterSize.Checked = true;
            this.chkLitterSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLitterSize.Location = new System.Drawing.Point(128, 272);
            this.chkLitterSize.Name = "chkLitterSize";
            this.chkLitterSize.Sibling = this.ddLitterSize;
            this.chkLitterSize.Size = new System.Drawing.Size(16, 23);
            this.chkLitterSize.TabIndex = 23;
            this.chkLitterSize.TabStop = false;
            this.chkLitterSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddLitterSize
            // 
            this.ddLitterSize.AutoSize = false;
            this.ddLitterSize.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddLitterSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddLitterSize.Location = new System.Drawing.Point(152, 272);
            this.ddLitterSize.Name = "ddLitterSize";
            this.ddLitterSize.Size = new System.Drawing.Size(200, 23);
            this.ddLitterSize.TabIndex = 24;
            this.ddLitterSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 272);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 697;
            this.ultraLabel14.Text = "Litter Size:";
            // 
            // chkSprayNumber
            // 
            this.chkSprayNumber.Checked = true;
            this.chkSprayNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSprayNumber.Location = new System.Drawing.Point(128, 32);
            this.chkSprayNumber.Name = "chkSprayNumber";
            this.chkSprayNumber.Sibling = this.txtSprayNumber;
            this.chkSprayNumber.Size = new System.Drawing.Size(16, 23);
            this.chkSprayNumber.TabIndex = 3;
            this.chkSprayNumber.TabStop = false;
            this.chkSprayNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSprayNumber
            // 
            this.txtSprayNumber.AutoSize = false;
            this.txtSprayNumber.Location = new System.Drawing.Point(152, 32);
            this.txtSprayNumber.MaxLength = 20;
            this.txtSprayNumber.Name = "txtSprayNumber";
            this.txtSprayNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSprayNumber.TabIndex = 4;
            this.txtSprayNumber.Tag = "";
            this.txtSprayNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 694;
            this.ultraLabel12.Text = "Spray Number:";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton1);
            this.dtpBirthDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBirthDate.Location = new System.Drawing.Point(152, 128);
            this.dtpBirthDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 23;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 12;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkBirthDate
            // 
            this.chkBirthDate.Checked = true;
            this.chkBirthDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBirthDate.Location = new System.Drawing.Point(128, 128);
            this.chkBirthDate.Name = "chkBirthDate";
            this.chkBirthDate.Sibling = this.dtpBirthDate;
            this.chkBirthDate.Size = new System.Drawing.Size(16, 23);
            this.chkBirthDate.TabIndex = 11;
            this.chkBirthDate.TabStop = false;
            this.chkBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 691;
            this.ultraLabel11.Text = "Date of Birth:";
            // 
            // txtSire
            // 
            this.txtSire.AutoSize = false;
            this.txtSire.Location = new System.Drawing.Point(152, 200);
            this.txtSire.MaxLength = 20;
            this.txtSire.Name = "txtSire";
            this.txtSire.Size = new System.Drawing.Size(200, 23);
            this.txtSire.TabIndex = 18;
            this.txtSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtDam
            // 
            this.txtDam.AutoSize = false;
            this.txtDam.Location = new System.Drawing.Point(152, 176);
            this.txtDam.MaxLength = 20;
            this.txtDam.Name = "txtDam";
            this.txtDam.Size = new System.Drawing.Size(200, 23);
            this.txtDam.TabIndex = 16;
            this.txtDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(152, 152);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 14;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSheepType
            // 
            this.ddSheepType.Location = new System.Drawing.Point(152, 80);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 8;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddManagementGroup
            // 
            this.ddManagementGroup.Location = new System.Drawing.Point(152, 56);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 6;
            this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDailyRate
            // 
            this.numDailyRate.Location = new System.Drawing.Point(152, 248);
            this.numDailyRate.Name = "numDailyRate";
            this.numDailyRate.RightText = "per day";
            this.numDailyRate.Size = new System.Drawing.Size(200, 23);
            this.numDailyRate.TabIndex = 22;
            this.numDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkDailyRate
            // 
            this.chkDailyRate.Checked = true;
            this.chkDailyRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDailyRate.Location = new System.Drawing.Point(128, 248);
            this.chkDailyRate.Name = "chkDailyRate";
            this.chkDailyRate.Sibling = this.numDailyRate;
            this.chkDailyRate.Size = new System.Drawing.Size(16, 23);
            this.chkDailyRate.TabIndex = 21;
            this.chkDailyRate.TabStop = false;
            this.chkDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 689;
            this.ultraLabel10.Text = "Daily Rate:";
            // 
            // chkSex
            // 
            this.chkSex.Checked = true;
            this.chkSex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSex.Location = new System.Drawing.Point(128, 104);
            this.chkSex.Name = "chkSex";
            this.chkSex.Sibling = this.ddSex;
            this.chkSex.Size = new System.Drawing.Size(16, 23);
            this.chkSex.TabIndex = 9;
            this.chkSex.TabStop = false;
            this.chkSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSex
            // 
            this.ddSex.AutoSize = false;
            this.ddSex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddSex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSex.Location = new System.Drawing.Point(152, 104);
            this.ddSex.Name = "ddSex";
            this.ddSex.Size = new System.Drawing.Size(200, 23);
            this.ddSex.TabIndex = 10;
            this.ddSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSex.Validating += new System.ComponentModel.CancelEventHandler(this.ddAssurance_Validating);
            // 
            // chkAssurance
            // 
            this.chkAssurance.Checked = true;
            this.chkAssurance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAssurance.Location = new System.Drawing.Point(128, 224);
            this.chkAssurance.Name = "chkAssurance";
            this.chkAssurance.Sibling = this.ddAssurance;
            this.chkAssurance.Size = new System.Drawing.Size(16, 23);
            this.chkAssurance.TabIndex = 19;
            this.chkAssurance.TabStop = false;
            this.chkAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(152, 224);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 20;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddAssurance.Validating += new System.ComponentModel.CancelEventHandler(this.ddAssurance_Validating);
            // 
            // chkSire
            // 
            this.chkSire.Checked = true;
            this.chkSire.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSire.Location = new System.Drawing.Point(128, 200);
            this.chkSire.Name = "chkSire";
            this.chkSire.Sibling = this.txtSire;
            this.chkSire.Size = new System.Drawing.Size(16, 23);
            this.chkSire.TabIndex = 17;
            this.chkSire.TabStop = false;
            this.chkSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkDam
            // 
            this.chkDam.Checked = true;
            this.chkDam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDam.Location = new System.Drawing.Point(128, 176);
            this.chkDam.Name = "chkDam";
            this.chkDam.Sibling = this.txtDam;
            this.chkDam.Size = new System.Drawing.Size(16, 23);
            this.chkDam.TabIndex = 15;
            this.chkDam.TabStop = false;
            this.chkDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkBreed
            // 
            this.chkBreed.Checked = true;
            this.chkBreed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBreed.Location = new System.Drawing.Point(128, 152);
            this.chkBreed.Name = "chkBreed";
            this.chkBreed.Sibling = this.ddBreed;
            this.chkBreed.Size = new System.Drawing.Size(16, 23);
            this.chkBreed.TabIndex = 13;
            this.chkBreed.TabStop = false;
            this.chkBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepType
            // 
            this.chkSheepType.Checked = true;
            this.chkSheepType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepType.Location = new System.Drawing.Point(128, 80);
            this.chkSheepType.Name = "chkSheepType";
            this.chkSheepType.Sibling = this.ddSheepType;
            this.chkSheepType.Size = new System.Drawing.Size(16, 23);
            this.chkSheepType.TabIndex = 7;
            this.chkSheepType.TabStop = false;
            this.chkSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkManagementGroup
            // 
            this.chkManagementGroup.Checked = true;
            this.chkManagementGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkManagementGroup.Location = new System.Drawing.Point(128, 56);
            this.chkManagementGroup.Name = "chkManagementGroup";
            this.chkManagementGroup.Sibling = this.ddManagementGroup;
            this.chkManagementGroup.Size = new System.Drawing.Size(16, 23);
            this.chkManagementGroup.TabIndex = 5;
            this.chkManagementGroup.TabStop = false;
            this.chkManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMTag
            // 
            this.chkMTag.Checked = true;
            this.chkMTag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMTag.Location = new System.Drawing.Point(128, 8);
            this.chkMTag.Name = "chkMTag";
            this.chkMTag.Sibling = this.txtMTag;
            this.chkMTag.Size = new System.Drawing.Size(16, 23);
            this.chkMTag.TabIndex = 1;
            this.chkMTag.TabStop = false;
            this.chkMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMTag
            // 
            this.txtMTag.AutoSize = false;
            this.txtMTag.Location = new System.Drawing.Point(152, 8);
            this.txtMTag.MaxLength = 20;
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 2;
            this.txtMTag.Tag = "";
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 686;
            this.ultraLabel7.Text = "MGroup:";
            ultraToolTipInfo2.ToolTipText = "Management Group";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo2);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 619;
            this.ultraLabel8.Text = "Sex:";
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(8, 224);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(112, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 619;
            this.lblAssurance.Text = "Assurance:";
            // 
            // lblDam
            // 
            this.lblDam.Location = new System.Drawing.Point(8, 176);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(112, 23);
            this.lblDam.StyleSetName = "OptionalLabel";
            this.lblDam.TabIndex = 633;
            this.lblDam.Text = "Dam:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 604;
            this.ultraLabel17.Text = "MTag:";
            // 
            // lblSire
            // 
            this.lblSire.Location = new System.Drawing.Point(24, 200);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(96, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 601;
            this.lblSire.Text = "Sire:";
            // 
            // lblSheepStatus
            // 
            this.lblSheepStatus.Location = new System.Drawing.Point(16, 80);
            this.lblSheepStatus.Name = "lblSheepStatus";
            this.lblSheepStatus.Size = new System.Drawing.Size(104, 23);
            this.lblSheepStatus.StyleSetName = "OptionalLabel";
            this.lblSheepStatus.TabIndex = 589;
            this.lblSheepStatus.Text = "Sheep Type:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 152);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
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
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlExtraDetails);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDivider);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlBasicDetails);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(784, 416);
            this.ultraPanel1.TabIndex = 677;
            // 
            // frmEditAnimalMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditAnimalMulti";
            this.Text = "Edit Multiple Animals";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlExtraDetails.ClientArea.ResumeLayout(false);
            this.pnlExtraDetails.ResumeLayout(false);
            this.panel3.ClientArea.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLitterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLitterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSprayNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDailyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagementGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlExtraDetails;
    private Infragistics.Win.Misc.UltraPanel panel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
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
    private Infragistics.Win.Misc.UltraLabel lblDivider;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private System.Windows.Forms.Panel panel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.Misc.UltraLabel lblAssurance;
    private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
    private Infragistics.Win.Misc.UltraLabel lblDam;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMTag;
    private Infragistics.Win.Misc.UltraLabel lblSire;
    private Infragistics.Win.Misc.UltraLabel lblSheepStatus;
    private Infragistics.Win.Misc.UltraLabel lblBreed;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private Common.Controls.CheckboxEnabler chkPolled;
    private Common.Controls.CheckboxEnabler chkColour;
    private Common.Controls.CheckboxEnabler chkPedPercent;
    private Common.Controls.CheckboxEnabler chkPedGrade;
    private Common.Controls.CheckboxEnabler chkPedRegister;
    private Common.Controls.CheckboxEnabler chkPedHbn;
    private Common.Controls.CheckboxEnabler chkPedName;
    private Common.Controls.CheckboxEnabler chkPedPrefix;
    private Common.Controls.CheckboxEnabler chkAssurance;
    private Common.Controls.CheckboxEnabler chkSire;
    private Common.Controls.CheckboxEnabler chkDam;
    private Common.Controls.CheckboxEnabler chkBreed;
    private Common.Controls.CheckboxEnabler chkSheepType;
    private Common.Controls.CheckboxEnabler chkManagementGroup;
    private Common.Controls.CheckboxEnabler chkMTag;
    private Common.Controls.CheckboxEnabler chkDailyRate;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private ValraLin.Controls.NumberEditors.PaddedEditor numDailyRate;
    private RalveLia.Sheep.ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
    private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddSheepType;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
    private Controls.EartagTextEditor txtSire;
    private Controls.EartagTextEditor txtDam;
    private Common.Controls.CheckboxEnabler chkBirthDate;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
    private Common.Controls.CheckboxEnabler chkSprayNumber;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSprayNumber;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    private Common.Controls.CheckboxEnabler chkLitterSize;
    private ValraLin.Controls.DropDowns.IntDropDown ddLitterSize;
    private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Common.Controls.CheckboxEnabler chkSex;
        private ValraLin.Controls.DropDowns.IntDropDown ddSex;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    }
}
