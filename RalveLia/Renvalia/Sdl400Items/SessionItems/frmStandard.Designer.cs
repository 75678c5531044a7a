namespace RalveLia.Renvalia.Sdl400Items.SessionItems
{
  partial class frmStandard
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
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Excel Export", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CattleEvents");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CattleEvents");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleBirth");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattlePurchase");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleMovement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleSale");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleDeath");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTreatment");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleService");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeight");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleNourish");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeaning");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTbTest");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTemperature");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleCastration");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleLactation");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleBodyCondition");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateCattleBatch");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleBirth");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattlePurchase");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleMovement");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleSale");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleDeath");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTreatment");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleService");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeight");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleNourish");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeaning");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTemperature");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleCastration");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTbTest");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleLactation");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleBodyCondition");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateCattleBatch");
      this.gridAnimals = new ValraLin.Grid.CyvirenGrid();
      this.ftrAnimals = new ValraLin.Filter.Strip();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSpreadsheet = new ValraLin.Controls.Buttons.ImageButton();
      this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
      this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 513);
      this.pnlButtons.Size = new System.Drawing.Size(784, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // gridAnimals
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridAnimals, "GridMenu");
      this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance3.BackColor2 = System.Drawing.SystemColors.Control;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridAnimals.LayoutName = null;
      this.gridAnimals.Location = new System.Drawing.Point(0, 102);
      this.gridAnimals.Name = "gridAnimals";
      this.gridAnimals.CyvirenLayout = null;
      this.gridAnimals.Size = new System.Drawing.Size(784, 411);
      this.gridAnimals.StyleSetName = "PrintScreen";
      this.gridAnimals.TabIndex = 117;
      this.gridAnimals.Text = "grid1";
      this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
      this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
      this.gridAnimals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridAnimals_MouseUp);
      // 
      // ftrAnimals
      // 
      this.ftrAnimals.BackColor = System.Drawing.Color.White;
      this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrAnimals.FixedFilter = "";
      this.ftrAnimals.Location = new System.Drawing.Point(0, 80);
      this.ftrAnimals.Name = "ftrAnimals";
      this.ftrAnimals.Size = new System.Drawing.Size(784, 22);
      this.ftrAnimals.TabIndex = 118;
      this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
      // 
      // ultraPanel2
      // 
      // 
      // ultraPanel2.ClientArea
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.btnSpreadsheet);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(784, 32);
      this.ultraPanel2.StyleSetName = "Toolbar";
      this.ultraPanel2.TabIndex = 677;
      // 
      // btnSpreadsheet
      // 
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSpreadsheet.Appearance = appearance4;
      this.btnSpreadsheet.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSpreadsheet.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSpreadsheet.Location = new System.Drawing.Point(32, 0);
      this.btnSpreadsheet.Name = "btnSpreadsheet";
      this.btnSpreadsheet.RightLine = true;
      this.btnSpreadsheet.Size = new System.Drawing.Size(32, 32);
      this.btnSpreadsheet.StyleSetName = "Toolbar";
      this.btnSpreadsheet.TabIndex = 670;
      ultraToolTipInfo1.ToolTipText = "Excel Export";
      this.ToolTipController.SetUltraToolTip(this.btnSpreadsheet, ultraToolTipInfo1);
      this.btnSpreadsheet.Click += new System.EventHandler(this.btnSpreadsheet_Click);
      // 
      // btnPrint
      // 
      appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrint.Appearance = appearance5;
      this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPrint.Location = new System.Drawing.Point(0, 0);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.RightLine = true;
      this.btnPrint.Size = new System.Drawing.Size(32, 32);
      this.btnPrint.StyleSetName = "Toolbar";
      this.btnPrint.TabIndex = 669;
      ultraToolTipInfo2.ToolTipText = "Print Grid";
      this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // _SubForm_Toolbars_Dock_Area_Top
      // 
      this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
      this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
      this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 0;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
      this.ToolbarsManager.MdiMergeable = false;
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
      popupMenuTool2.InstanceProps.IsFirstInGroup = true;
      popupMenuTool4.InstanceProps.IsFirstInGroup = true;
      buttonTool1.InstanceProps.IsFirstInGroup = true;
      popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool1});
      popupMenuTool5.SharedPropsInternal.Caption = "Sheep";
      buttonTool14.InstanceProps.IsFirstInGroup = true;
      popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
      buttonTool15.SharedPropsInternal.Caption = "Add Birth...";
      buttonTool16.SharedPropsInternal.Caption = "Add Purchase...";
      buttonTool17.SharedPropsInternal.Caption = "Add Sale...";
      buttonTool18.SharedPropsInternal.Caption = "Add Movement...";
      buttonTool19.SharedPropsInternal.Caption = "Add Missing...";
      buttonTool20.SharedPropsInternal.Caption = "Add Found...";
      buttonTool21.SharedPropsInternal.Caption = "Add Tagging...";
      buttonTool22.SharedPropsInternal.Caption = "Add Treatment...";
      buttonTool23.SharedPropsInternal.Caption = "Add Weight...";
      buttonTool24.SharedPropsInternal.Caption = "Add Scan...";
      buttonTool25.SharedPropsInternal.Caption = "Add Body Condition Score...";
      buttonTool26.SharedPropsInternal.Caption = "Add Death...";
      buttonTool27.SharedPropsInternal.Caption = "Remove Selected...";
      buttonTool28.SharedPropsInternal.Caption = "Save as Sheep Batch...";
      popupMenuTool6.SharedPropsInternal.Caption = "Reports";
      popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29});
      buttonTool30.SharedPropsInternal.Caption = "Print Selected Tags...";
      popupMenuTool7.SharedPropsInternal.Caption = "Cattle";
      buttonTool36.InstanceProps.IsFirstInGroup = true;
      buttonTool46.InstanceProps.IsFirstInGroup = true;
      popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46});
      buttonTool47.SharedPropsInternal.Caption = "Add Calving...";
      buttonTool48.SharedPropsInternal.Caption = "Add Purchase...";
      buttonTool49.SharedPropsInternal.Caption = "Add Movement...";
      buttonTool50.SharedPropsInternal.Caption = "Add Sale...";
      buttonTool51.SharedPropsInternal.Caption = "Add Death...";
      buttonTool52.SharedPropsInternal.Caption = "Add Treatment...";
      buttonTool53.SharedPropsInternal.Caption = "Add Service...";
      buttonTool54.SharedPropsInternal.Caption = "Add Weight...";
      buttonTool55.SharedPropsInternal.Caption = "Add Feed...";
      buttonTool56.SharedPropsInternal.Caption = "Add Weaning...";
      buttonTool57.SharedPropsInternal.Caption = "Add Temperature...";
      buttonTool58.SharedPropsInternal.Caption = "Add Castration...";
      buttonTool59.SharedPropsInternal.Caption = "Add TB Test...";
      buttonTool60.SharedPropsInternal.Caption = "Add Lactation...";
      buttonTool61.SharedPropsInternal.Caption = "Add Body Condition Score...";
      buttonTool62.SharedPropsInternal.Caption = "Create Cattle Batch...";
      this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool5,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool6,
            buttonTool30,
            popupMenuTool7,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62});
      this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
      // 
      // _SubForm_Toolbars_Dock_Area_Bottom
      // 
      this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
      this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
      this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
      this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Left
      // 
      this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
      this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
      this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Right
      // 
      this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
      this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
      this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
      this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // frmStandard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(784, 561);
      this.Controls.Add(this.gridAnimals);
      this.Controls.Add(this.ftrAnimals);
      this.Controls.Add(this.ultraPanel2);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
      this.Name = "frmStandard";
      this.SaveText = "";
      this.Text = "Session";
      this.Theme = ValraLin.Data.Enums.Theme.Standard;
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Top, 0);
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Bottom, 0);
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Right, 0);
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Left, 0);
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel2, 0);
      this.Controls.SetChildIndex(this.ftrAnimals, 0);
      this.Controls.SetChildIndex(this.gridAnimals, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private ValraLin.Grid.CyvirenGrid gridAnimals;
    protected ValraLin.Filter.Strip ftrAnimals;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private ValraLin.Controls.Buttons.ImageButton btnPrint;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
    private ValraLin.Controls.Buttons.ImageButton btnSpreadsheet;
  }
}
