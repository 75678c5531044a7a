namespace RalveLia.Land.LerapItems {
  partial class frmAddLerap {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddLerap));
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.pnlSowSeed = new Infragistics.Win.Misc.UltraPanel();
      this.lblBufferZone = new Infragistics.Win.Misc.UltraLabel();
      this.numBufferZone = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ddNozzle = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ddDose = new ValraLin.Controls.DropDowns.IntDropDown();
      this.lblWatercourse = new Infragistics.Win.Misc.UltraLabel();
      this.lblNozzle = new Infragistics.Win.Misc.UltraLabel();
      this.lblDose = new Infragistics.Win.Misc.UltraLabel();
      this.ddWatercourse = new ValraLin.Controls.DropDowns.IntDropDown();
      this.hdrSowSeed = new ValraLin.Controls.DialogSectionHeader();
      this.txtProductsUsed = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.ddCarriedOutBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
      this.lblCarriedOutBy = new Infragistics.Win.Misc.UltraLabel();
      this.dtpDate = new ValraLin.Controls.Editors.DateEditor();
      this.ddReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.lblReason = new Infragistics.Win.Misc.UltraLabel();
      this.lblDate = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.ddSnsMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
      this.summaryBox = new ValraLin.Controls.SummaryBox();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
      this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.pnlRules = new Infragistics.Win.Misc.UltraPanel();
      this.picWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.pnlSowSeed.ClientArea.SuspendLayout();
      this.pnlSowSeed.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddNozzle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddDose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtProductsUsed)).BeginInit();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).BeginInit();
      this.pnlSummary.ClientArea.SuspendLayout();
      this.pnlSummary.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.pnlRules.ClientArea.SuspendLayout();
      this.pnlRules.SuspendLayout();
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
      this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSowSeed);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrSowSeed);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.txtProductsUsed);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 130;
      this.pnlBasicDetails.Tag = "1";
      this.pnlBasicDetails.Visible = false;
      // 
      // pnlSowSeed
      // 
      // 
      // pnlSowSeed.ClientArea
      // 
      this.pnlSowSeed.ClientArea.Controls.Add(this.lblBufferZone);
      this.pnlSowSeed.ClientArea.Controls.Add(this.numBufferZone);
      this.pnlSowSeed.ClientArea.Controls.Add(this.ddNozzle);
      this.pnlSowSeed.ClientArea.Controls.Add(this.ddDose);
      this.pnlSowSeed.ClientArea.Controls.Add(this.lblWatercourse);
      this.pnlSowSeed.ClientArea.Controls.Add(this.lblNozzle);
      this.pnlSowSeed.ClientArea.Controls.Add(this.lblDose);
      this.pnlSowSeed.ClientArea.Controls.Add(this.ddWatercourse);
      this.pnlSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSowSeed.Location = new System.Drawing.Point(0, 264);
      this.pnlSowSeed.Name = "pnlSowSeed";
      this.pnlSowSeed.Size = new System.Drawing.Size(368, 112);
      this.pnlSowSeed.TabIndex = 3;
      // 
      // lblBufferZone
      // 
      this.lblBufferZone.Location = new System.Drawing.Point(8, 80);
      this.lblBufferZone.Name = "lblBufferZone";
      this.lblBufferZone.Size = new System.Drawing.Size(112, 23);
      this.lblBufferZone.StyleSetName = "MandatoryLabel";
      this.lblBufferZone.TabIndex = 705;
      this.lblBufferZone.Text = "Buffer Zone:";
      // 
      // numBufferZone
      // 
      this.numBufferZone.Location = new System.Drawing.Point(128, 80);
      this.numBufferZone.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numBufferZone.Name = "numBufferZone";
      this.numBufferZone.RightText = "m";
      this.numBufferZone.Size = new System.Drawing.Size(200, 23);
      this.numBufferZone.TabIndex = 4;
      this.numBufferZone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.numBufferZone.Validating += new System.ComponentModel.CancelEventHandler(this.numBufferZone_Validating);
      // 
      // ddNozzle
      // 
      this.ddNozzle.AutoSize = false;
      this.ddNozzle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddNozzle.Location = new System.Drawing.Point(128, 56);
      this.ddNozzle.Name = "ddNozzle";
      this.ddNozzle.Size = new System.Drawing.Size(200, 23);
      this.ddNozzle.TabIndex = 3;
      this.ddNozzle.ValueChanged += new System.EventHandler(this.ddNozzle_ValueChanged);
      this.ddNozzle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddNozzle.Validating += new System.ComponentModel.CancelEventHandler(this.ddNozzle_Validating);
      // 
      // ddDose
      // 
      this.ddDose.AutoSize = false;
      this.ddDose.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddDose.Location = new System.Drawing.Point(128, 32);
      this.ddDose.Name = "ddDose";
      this.ddDose.Size = new System.Drawing.Size(200, 23);
      this.ddDose.TabIndex = 2;
      this.ddDose.ValueChanged += new System.EventHandler(this.ddDose_ValueChanged);
      this.ddDose.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddDose.Validating += new System.ComponentModel.CancelEventHandler(this.ddDose_Validating);
      // 
      // lblWatercourse
      // 
      this.lblWatercourse.Location = new System.Drawing.Point(0, 8);
      this.lblWatercourse.Name = "lblWatercourse";
      this.lblWatercourse.Size = new System.Drawing.Size(120, 23);
      this.lblWatercourse.StyleSetName = "MandatoryLabel";
      this.lblWatercourse.TabIndex = 699;
      this.lblWatercourse.Text = "Watercourse:";
      // 
      // lblNozzle
      // 
      this.lblNozzle.Location = new System.Drawing.Point(8, 56);
      this.lblNozzle.Name = "lblNozzle";
      this.lblNozzle.Size = new System.Drawing.Size(112, 23);
      this.lblNozzle.StyleSetName = "MandatoryLabel";
      this.lblNozzle.TabIndex = 686;
      this.lblNozzle.Text = "Sprayer Nozzle:";
      // 
      // lblDose
      // 
      this.lblDose.Location = new System.Drawing.Point(0, 32);
      this.lblDose.Name = "lblDose";
      this.lblDose.Size = new System.Drawing.Size(120, 23);
      this.lblDose.StyleSetName = "MandatoryLabel";
      this.lblDose.TabIndex = 587;
      this.lblDose.Text = "Dose:";
      // 
      // ddWatercourse
      // 
      this.ddWatercourse.AutoSize = false;
      this.ddWatercourse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ddWatercourse.Location = new System.Drawing.Point(128, 8);
      this.ddWatercourse.Name = "ddWatercourse";
      this.ddWatercourse.Size = new System.Drawing.Size(200, 23);
      this.ddWatercourse.TabIndex = 1;
      this.ddWatercourse.ValueChanged += new System.EventHandler(this.ddWatercourse_ValueChanged);
      this.ddWatercourse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddWatercourse.Validating += new System.ComponentModel.CancelEventHandler(this.ddWatercourse_Validating);
      // 
      // hdrSowSeed
      // 
      this.hdrSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrSowSeed.Location = new System.Drawing.Point(0, 240);
      this.hdrSowSeed.Name = "hdrSowSeed";
      this.hdrSowSeed.Size = new System.Drawing.Size(368, 24);
      this.hdrSowSeed.TabIndex = 651;
      this.hdrSowSeed.Title = "LERAP details";
      // 
      // txtProductsUsed
      // 
      this.txtProductsUsed.AutoSize = false;
      this.txtProductsUsed.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtProductsUsed.Location = new System.Drawing.Point(0, 136);
      this.txtProductsUsed.MaxLength = 255;
      this.txtProductsUsed.Multiline = true;
      this.txtProductsUsed.Name = "txtProductsUsed";
      this.txtProductsUsed.Size = new System.Drawing.Size(368, 104);
      this.txtProductsUsed.StyleSetName = "Borderless";
      this.txtProductsUsed.TabIndex = 2;
      this.txtProductsUsed.Validating += new System.ComponentModel.CancelEventHandler(this.txtProductsUsed_Validating);
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader1.TabIndex = 652;
      this.dialogSectionHeader1.Title = "Products";
      // 
      // panel8
      // 
      // 
      // panel8.ClientArea
      // 
      this.panel8.ClientArea.Controls.Add(this.ddCarriedOutBy);
      this.panel8.ClientArea.Controls.Add(this.lblCarriedOutBy);
      this.panel8.ClientArea.Controls.Add(this.dtpDate);
      this.panel8.ClientArea.Controls.Add(this.ddReason);
      this.panel8.ClientArea.Controls.Add(this.lblReason);
      this.panel8.ClientArea.Controls.Add(this.lblDate);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(368, 88);
      this.panel8.TabIndex = 1;
      // 
      // ddCarriedOutBy
      // 
      this.ddCarriedOutBy.Location = new System.Drawing.Point(128, 56);
      this.ddCarriedOutBy.Name = "ddCarriedOutBy";
      this.ddCarriedOutBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractors)));
      this.ddCarriedOutBy.Size = new System.Drawing.Size(232, 23);
      this.ddCarriedOutBy.TabIndex = 3;
      this.ddCarriedOutBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddCarriedOutBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddCarriedOutBy_Validating);
      // 
      // lblCarriedOutBy
      // 
      this.lblCarriedOutBy.Location = new System.Drawing.Point(0, 56);
      this.lblCarriedOutBy.Name = "lblCarriedOutBy";
      this.lblCarriedOutBy.Size = new System.Drawing.Size(120, 23);
      this.lblCarriedOutBy.StyleSetName = "MandatoryLabel";
      this.lblCarriedOutBy.TabIndex = 700;
      this.lblCarriedOutBy.Text = "Carried Out By:";
      // 
      // dtpDate
      // 
      this.dtpDate.AllowNull = false;
      this.dtpDate.AutoSize = false;
      this.dtpDate.DateButtons.Add(dateButton1);
      this.dtpDate.Location = new System.Drawing.Point(128, 8);
      this.dtpDate.Name = "dtpDate";
      this.dtpDate.NonAutoSizeHeight = 21;
      this.dtpDate.Size = new System.Drawing.Size(200, 23);
      this.dtpDate.TabIndex = 1;
      this.dtpDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddReason
      // 
      this.ddReason.AutoSize = false;
      this.ddReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnCellActivate;
      this.ddReason.Key = "RalveLia.Land.LerapReason";
      this.ddReason.Location = new System.Drawing.Point(128, 32);
      this.ddReason.MaxLength = 80;
      this.ddReason.Name = "ddReason";
      this.ddReason.Size = new System.Drawing.Size(200, 23);
      this.ddReason.TabIndex = 2;
      this.ddReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddReason_Validating);
      // 
      // lblReason
      // 
      this.lblReason.Location = new System.Drawing.Point(0, 32);
      this.lblReason.Name = "lblReason";
      this.lblReason.Size = new System.Drawing.Size(120, 23);
      this.lblReason.StyleSetName = "MandatoryLabel";
      this.lblReason.TabIndex = 588;
      this.lblReason.Text = "Reason:";
      // 
      // lblDate
      // 
      this.lblDate.Location = new System.Drawing.Point(-8, 8);
      this.lblDate.Name = "lblDate";
      this.lblDate.Size = new System.Drawing.Size(128, 23);
      this.lblDate.StyleSetName = "MandatoryLabel";
      this.lblDate.TabIndex = 587;
      this.lblDate.Text = "Assessment Date:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Assessment details";
      // 
      // ddSnsMethod
      // 
      this.ddSnsMethod.AutoSize = false;
      this.ddSnsMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnCellActivate;
      this.ddSnsMethod.Key = "RalveLia.Land.SnsMethod";
      this.ddSnsMethod.Location = new System.Drawing.Point(128, 24);
      this.ddSnsMethod.MaxLength = 50;
      this.ddSnsMethod.Name = "ddSnsMethod";
      this.ddSnsMethod.Size = new System.Drawing.Size(200, 23);
      this.ddSnsMethod.TabIndex = 3;
      this.ddSnsMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Location = new System.Drawing.Point(0, 48);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(368, 416);
      this.pnlNotes.TabIndex = 136;
      // 
      // pnlSummary
      // 
      // 
      // pnlSummary.ClientArea
      // 
      this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
      this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader3);
      this.pnlSummary.Location = new System.Drawing.Point(0, 48);
      this.pnlSummary.Name = "pnlSummary";
      this.pnlSummary.Size = new System.Drawing.Size(368, 416);
      this.pnlSummary.StyleSetName = "DialogPanel";
      this.pnlSummary.TabIndex = 137;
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
      this.summaryBox.TabIndex = 702;
      this.summaryBox.Unit = "LERAPS";
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader3.TabIndex = 648;
      this.dialogSectionHeader3.Title = "Summary";
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 1;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
      // 
      // _WizardForm_Toolbars_Dock_Area_Left
      // 
      this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
      this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
      this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // _WizardForm_Toolbars_Dock_Area_Right
      // 
      this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
      this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
      this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
      this._WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // _WizardForm_Toolbars_Dock_Area_Top
      // 
      this._WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._WizardForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
      this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
      this._WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // _WizardForm_Toolbars_Dock_Area_Bottom
      // 
      this._WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
      this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
      this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
      this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // pnlRules
      // 
      // 
      // pnlRules.ClientArea
      // 
      this.pnlRules.ClientArea.Controls.Add(this.picWarning);
      this.pnlRules.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
      this.pnlRules.ClientArea.Controls.Add(this.dialogSectionHeader5);
      this.pnlRules.Location = new System.Drawing.Point(0, 48);
      this.pnlRules.Name = "pnlRules";
      this.pnlRules.Size = new System.Drawing.Size(368, 416);
      this.pnlRules.StyleSetName = "DialogPanel";
      this.pnlRules.TabIndex = 674;
      this.pnlRules.Tag = "1";
      // 
      // picWarning
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
      this.picWarning.Appearance = appearance1;
      this.picWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
      this.picWarning.BorderShadowColor = System.Drawing.Color.Empty;
      this.picWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.picWarning.Location = new System.Drawing.Point(8, 32);
      this.picWarning.Name = "picWarning";
      this.picWarning.Size = new System.Drawing.Size(24, 24);
      this.picWarning.StyleSetName = "Custom";
      this.picWarning.TabIndex = 653;
      // 
      // ultraFormattedLinkLabel2
      // 
      appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
      appearance2.FontData.BoldAsString = "False";
      appearance2.FontData.ItalicAsString = "False";
      appearance2.FontData.Name = "Arial";
      appearance2.FontData.SizeInPoints = 9.75F;
      appearance2.FontData.StrikeoutAsString = "False";
      appearance2.FontData.UnderlineAsString = "False";
      this.ultraFormattedLinkLabel2.Appearance = appearance2;
      this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 24);
      this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
      this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
      this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 392);
      this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
      this.ultraFormattedLinkLabel2.TabIndex = 652;
      this.ultraFormattedLinkLabel2.TabStop = true;
      this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
      // 
      // dialogSectionHeader5
      // 
      this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader5.Name = "dialogSectionHeader5";
      this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader5.TabIndex = 647;
      this.dialogSectionHeader5.Title = "Important Information";
      // 
      // frmAddLerap
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 511);
      this.Controls.Add(this.pnlBasicDetails);
      this.Controls.Add(this.pnlRules);
      this.Controls.Add(this.pnlNotes);
      this.Controls.Add(this.pnlSummary);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
      this.Name = "frmAddLerap";
      this.Text = "Add LERAP";
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
      this.Controls.SetChildIndex(this.pnlSummary, 0);
      this.Controls.SetChildIndex(this.pnlNotes, 0);
      this.Controls.SetChildIndex(this.pnlRules, 0);
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.pnlSowSeed.ClientArea.ResumeLayout(false);
      this.pnlSowSeed.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddNozzle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddDose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtProductsUsed)).EndInit();
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).EndInit();
      this.pnlSummary.ClientArea.ResumeLayout(false);
      this.pnlSummary.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.pnlRules.ClientArea.ResumeLayout(false);
      this.pnlRules.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Infragistics.Win.Misc.UltraLabel lblDate;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddSnsMethod;
    private ValraLin.Panels.NotesSingle pnlNotes;
    private Infragistics.Win.Misc.UltraPanel pnlSummary;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
    private Infragistics.Win.Misc.UltraPanel pnlSowSeed;
    private Infragistics.Win.Misc.UltraLabel lblNozzle;
    private Infragistics.Win.Misc.UltraLabel lblDose;
    private ValraLin.Controls.DialogSectionHeader hdrSowSeed;
    private Infragistics.Win.Misc.UltraLabel lblWatercourse;
    private Infragistics.Win.Misc.UltraLabel lblReason;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddReason;
    private ValraLin.Controls.Editors.DateEditor dtpDate;
    private RalveLia.Contacts.PersonItems.PersonDropDown ddCarriedOutBy;
    private Infragistics.Win.Misc.UltraLabel lblCarriedOutBy;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProductsUsed;
    private ValraLin.Controls.DropDowns.IntDropDown ddWatercourse;
    private ValraLin.Controls.DropDowns.IntDropDown ddNozzle;
    private ValraLin.Controls.DropDowns.IntDropDown ddDose;
    private Infragistics.Win.Misc.UltraLabel lblBufferZone;
    private ValraLin.Controls.NumberEditors.PaddedEditor numBufferZone;
    private Infragistics.Win.Misc.UltraPanel pnlRules;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picWarning;
    private ValraLin.Controls.SummaryBox summaryBox;
  }
}
