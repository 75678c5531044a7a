namespace RalveLia.Cattle.Portal
{
  partial class pnlPortalBirth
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool eventsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsMovement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsService = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsNourish = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsWeaning = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsThermo = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsWeigh = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsCastration = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsTbTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
      Infragistics.Win.UltraWinToolbars.ButtonTool eventsBodyCondition = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
      Infragistics.Win.UltraWinToolbars.ButtonTool addService = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
      Infragistics.Win.UltraWinToolbars.ButtonTool addSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
      Infragistics.Win.UltraWinToolbars.ButtonTool addMovement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
      Infragistics.Win.UltraWinToolbars.ButtonTool addNourish = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
      Infragistics.Win.UltraWinToolbars.ButtonTool addWeaning = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
      Infragistics.Win.UltraWinToolbars.ButtonTool addThermo = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
      Infragistics.Win.UltraWinToolbars.ButtonTool addTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
      Infragistics.Win.UltraWinToolbars.ButtonTool addWeigh = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
      Infragistics.Win.UltraWinToolbars.ButtonTool addCastration = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
      Infragistics.Win.UltraWinToolbars.ButtonTool addTbTest = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
      Infragistics.Win.UltraWinToolbars.ButtonTool addDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
      Infragistics.Win.UltraWinToolbars.ButtonTool removeSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool gridMenuAddBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBirth");
      Infragistics.Win.UltraWinToolbars.ButtonTool gridMenuEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenuEvents = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenuReports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool gridMenuRemoveSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool reportsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
      Infragistics.Win.UltraWinToolbars.ButtonTool reportsJobSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
      Infragistics.Win.UltraWinToolbars.ButtonTool printJobSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
      Infragistics.Win.UltraWinToolbars.ButtonTool addBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBirth");
      Infragistics.Win.UltraWinToolbars.ButtonTool editAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
      Infragistics.Win.UltraWinToolbars.ButtonTool addBodyCondition = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
      this.grid = new ValraLin.Grid.PhsGrid();
      this.ftrBirth = new ValraLin.Filter.Strip();
      this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.btnActionLegend = new RalveLia.Common.Controls.ActionLegendButton(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.SuspendLayout();
      // 
      // grid
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
      this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
      groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
      groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
      this.grid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
      bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
      this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
      promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
      promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
      this.grid.DisplayLayout.MaxColScrollRegions = 1;
      this.grid.DisplayLayout.MaxRowScrollRegions = 1;
      this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grid.LayoutName = null;
      this.grid.Location = new System.Drawing.Point(0, 54);
      this.grid.Name = "grid";
      this.grid.PhsLayout = null;
      this.grid.Size = new System.Drawing.Size(976, 552);
      this.grid.TabIndex = 127;
      this.grid.Text = "grid1";
      this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
      this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
      this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
      // 
      // ftrBirth
      // 
      this.ftrBirth.BackColor = System.Drawing.Color.White;
      this.ftrBirth.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrBirth.FixedFilter = "";
      this.ftrBirth.Location = new System.Drawing.Point(0, 32);
      this.ftrBirth.Name = "ftrBirth";
      this.ftrBirth.Size = new System.Drawing.Size(976, 22);
      this.ftrBirth.TabIndex = 128;
      this.ftrBirth.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBirth_FilterChanged);
      // 
      // ultraFormattedLinkLabel3
      // 
      headerAppearance.FontData.Name = "Arial";
      this.ultraFormattedLinkLabel3.Appearance = headerAppearance;
      this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
      this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
      this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
      this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(976, 32);
      this.ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
      this.ultraFormattedLinkLabel3.TabIndex = 129;
      this.ultraFormattedLinkLabel3.TabStop = true;
      this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Births</span>";
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 0;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.MdiMergeable = false;
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      eventsMenu.SharedPropsInternal.Caption = "Events";
      eventsService.InstanceProps.IsFirstInGroup = true;
      eventsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            eventsMovement,
            eventsSale,
            eventsDeath,
            eventsService,
            eventsNourish,
            eventsWeaning,
            eventsThermo,
            eventsTreatment,
            eventsWeigh,
            eventsCastration,
            eventsTbTest,
            eventsBodyCondition});
      addService.SharedPropsInternal.Caption = "Service...";
      addSale.SharedPropsInternal.Caption = "Sale...";
      addMovement.SharedPropsInternal.Caption = "Movement...";
      addNourish.SharedPropsInternal.Caption = "Feed...";
      addWeaning.SharedPropsInternal.Caption = "Weaning...";
      addThermo.SharedPropsInternal.Caption = "Temperature...";
      addTreatment.SharedPropsInternal.Caption = "Treatment...";
      addWeigh.SharedPropsInternal.Caption = "Weigh...";
      addCastration.SharedPropsInternal.Caption = "Castration...";
      addTbTest.SharedPropsInternal.Caption = "TB Test...";
      addDeath.SharedPropsInternal.Caption = "Death...";
      removeSelected.SharedPropsInternal.Caption = "Remove Selected...";
      gridMenu.SharedPropsInternal.Caption = "GridMenu";
      gridMenuEditAnimal.InstanceProps.IsFirstInGroup = true;
      gridMenuEvents.InstanceProps.IsFirstInGroup = true;
      gridMenuRemoveSelected.InstanceProps.IsFirstInGroup = true;
      gridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenuAddBirth,
            gridMenuEditAnimal,
            gridMenuEvents,
            gridMenuReports,
            gridMenuRemoveSelected});
      reportsMenu.SharedPropsInternal.Caption = "Reports";
      reportsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            reportsJobSheet});
      printJobSheet.SharedPropsInternal.Caption = "Job Sheet...";
      addBirth.SharedPropsInternal.Caption = "Add Birth...";
      editAnimal.SharedPropsInternal.Caption = "View/Edit Animal...";
      addBodyCondition.SharedPropsInternal.Caption = "Body Condition Score...";
      this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            eventsMenu,
            addService,
            addSale,
            addMovement,
            addNourish,
            addWeaning,
            addThermo,
            addTreatment,
            addWeigh,
            addCastration,
            addTbTest,
            addDeath,
            removeSelected,
            gridMenu,
            reportsMenu,
            printJobSheet,
            addBirth,
            editAnimal,
            addBodyCondition});
      this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
      // 
      // _SubForm_Toolbars_Dock_Area_Top
      // 
      this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
      this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
      this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(976, 0);
      this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Bottom
      // 
      this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
      this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 606);
      this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
      this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(976, 0);
      this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Left
      // 
      this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
      this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 606);
      this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Right
      // 
      this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(976, 0);
      this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
      this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 606);
      this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // btnActionLegend
      // 
      this.btnActionLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnActionLegend.Location = new System.Drawing.Point(944, 0);
      this.btnActionLegend.Name = "btnActionLegend";
      this.btnActionLegend.Size = new System.Drawing.Size(32, 32);
      this.btnActionLegend.TabIndex = 146;
      this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
      // 
      // pnlPortalBirth
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.btnActionLegend);
      this.Controls.Add(this.grid);
      this.Controls.Add(this.ftrBirth);
      this.Controls.Add(this.ultraFormattedLinkLabel3);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
      this.Name = "pnlPortalBirth";
      this.Size = new System.Drawing.Size(976, 606);
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.ResumeLayout(false);
    }

    private ValraLin.Grid.PhsGrid grid;
    protected ValraLin.Filter.Strip ftrBirth;
    protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
    private RalveLia.Common.Controls.ActionLegendButton btnActionLegend;
  }
}
