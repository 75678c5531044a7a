using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Sheep.FlockItems
{
	partial class HoldingPanel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected ValraLin.Grid.PhsGrid grid;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHolding;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel lblBottom;
		private UltraToolbarsManager Toolbars;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraLabel lblHeaderBottom;
		private Infragistics.Win.Misc.UltraLabel lblHeader;
		private Infragistics.Win.Misc.UltraPanel ultraPanel20;
		private Infragistics.Win.Misc.UltraPanel lblCornerOutside;
		private ValraLin.Drawing.Arrows.Right arwBooklet;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();

				this.negative?.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Appearance appearance1 = new Appearance();
			Appearance appearance2 = new Appearance();
			Appearance appearance3 = new Appearance();
			Appearance appearance4 = new Appearance();
			ButtonTool buttonTool86 = new ButtonTool("Sale");
			PopupMenuTool popupMenuTool1 = new PopupMenuTool("FlockMenu");
			ButtonTool buttonTool141 = new ButtonTool("EditFlock");
			PopupMenuTool popupMenuTool7 = new PopupMenuTool("Events");
			PopupMenuTool popupMenuTool8 = new PopupMenuTool("Management");
			PopupMenuTool popupMenuTool9 = new PopupMenuTool("Reports");
			PopupMenuTool popupMenuTool10 = new PopupMenuTool("Batches");
			ButtonTool buttonTool87 = new ButtonTool("Birth");
			ButtonTool buttonTool88 = new ButtonTool("Purchase");
			ButtonTool buttonTool89 = new ButtonTool("Movement");
			ButtonTool buttonTool90 = new ButtonTool("Treatment");
			ButtonTool buttonTool91 = new ButtonTool("Retained");
			ButtonTool buttonTool92 = new ButtonTool("Missing");
			ButtonTool buttonTool93 = new ButtonTool("Death");
			ButtonTool buttonTool94 = new ButtonTool("Found");
			ButtonTool buttonTool95 = new ButtonTool("Tagging");
			ButtonTool buttonTool96 = new ButtonTool("TagReplacements");
			ButtonTool buttonTool97 = new ButtonTool("HoldingRegister");
			ButtonTool buttonTool98 = new ButtonTool("EditFlock");
			Appearance appearance5 = new Appearance();
			PopupMenuTool popupMenuTool2 = new PopupMenuTool("Events");
			ButtonTool buttonTool99 = new ButtonTool("Birth");
			ButtonTool buttonTool100 = new ButtonTool("Purchase");
			ButtonTool buttonTool101 = new ButtonTool("Movement");
			ButtonTool buttonTool102 = new ButtonTool("Sale");
			ButtonTool buttonTool103 = new ButtonTool("Death");
			ButtonTool buttonTool104 = new ButtonTool("Retained");
			ButtonTool buttonTool105 = new ButtonTool("Missing");
			ButtonTool buttonTool106 = new ButtonTool("Found");
			ButtonTool buttonTool107 = new ButtonTool("Tagging");
			ButtonTool buttonTool108 = new ButtonTool("TagReplacements");
			ButtonTool buttonTool109 = new ButtonTool("Treatment");
			ButtonTool buttonTool110 = new ButtonTool("Weigh");
			ButtonTool buttonTool111 = new ButtonTool("AddScan");
			ButtonTool buttonTool112 = new ButtonTool("AddBcs");
			ButtonTool buttonTool113 = new ButtonTool("Collection");
			ButtonTool buttonTool114 = new ButtonTool("DeadLamb");
			PopupMenuTool popupMenuTool3 = new PopupMenuTool("Reports");
			ButtonTool buttonTool115 = new ButtonTool("HoldingRegister");
			ButtonTool buttonTool116 = new ButtonTool("PrintFlockManagementRecord");
			ButtonTool buttonTool117 = new ButtonTool("PrintOnFarmAt");
			ButtonTool buttonTool118 = new ButtonTool("PrintProfitReport");
			ButtonTool buttonTool119 = new ButtonTool("PrintSheepSummary");
			ButtonTool buttonTool120 = new ButtonTool("PrintFlockManagementRecord");
			ButtonTool buttonTool121 = new ButtonTool("PrintOnFarmAt");
			ButtonTool buttonTool122 = new ButtonTool("PrintProfitReport");
			ButtonTool buttonTool123 = new ButtonTool("Dipping");
			PopupMenuTool popupMenuTool4 = new PopupMenuTool("Batches");
			ButtonTool buttonTool124 = new ButtonTool("ViewBatches");
			ButtonTool buttonTool125 = new ButtonTool("AddBatch");
			ButtonTool buttonTool126 = new ButtonTool("ViewBatches");
			ButtonTool buttonTool127 = new ButtonTool("AddBatch");
			ButtonTool buttonTool128 = new ButtonTool("Weigh");
			PopupMenuTool popupMenuTool5 = new PopupMenuTool("HoldingMenu");
			ButtonTool buttonTool129 = new ButtonTool("EditHolding");
			ButtonTool buttonTool130 = new ButtonTool("HoldingRegister");
			ButtonTool buttonTool131 = new ButtonTool("AnnualInventory");
			ButtonTool buttonTool132 = new ButtonTool("EditHolding");
			ButtonTool buttonTool133 = new ButtonTool("AnnualInventory");
			PopupMenuTool popupMenuTool6 = new PopupMenuTool("Management");
			ButtonTool buttonTool134 = new ButtonTool("AddAdjustment");
			ButtonTool buttonTool135 = new ButtonTool("DeadLamb");
			ButtonTool buttonTool136 = new ButtonTool("AddScan");
			ButtonTool buttonTool137 = new ButtonTool("AddBcs");
			ButtonTool buttonTool138 = new ButtonTool("AddAdjustment");
			ButtonTool buttonTool139 = new ButtonTool("Collection");
			ButtonTool buttonTool140 = new ButtonTool("PrintSheepSummary");
			Appearance appearance6 = new Appearance();
			Appearance appearance7 = new Appearance();
			this.lblHolding = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
			this.grid = new ValraLin.Grid.PhsGrid();
			this._SubForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this.Toolbars = new UltraToolbarsManager(this.components);
			this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
			this._SubForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this.lblHeaderBottom = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel20 = new Infragistics.Win.Misc.UltraPanel();
			this.lblCornerOutside = new Infragistics.Win.Misc.UltraPanel();
			this.arwBooklet = new ValraLin.Drawing.Arrows.Right();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
			this.ultraPanel20.ClientArea.SuspendLayout();
			this.ultraPanel20.SuspendLayout();
			this.lblCornerOutside.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblHolding
			// 
			appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Microsoft Sans Serif";
			appearance1.FontData.SizeInPoints = 8.25F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Middle";
			this.lblHolding.Appearance = appearance1;
			this.Toolbars.SetContextMenuUltra(this.lblHolding, "HoldingMenu");
			this.lblHolding.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblHolding.Location = new System.Drawing.Point(0, 0);
			this.lblHolding.Name = "lblHolding";
			this.lblHolding.Size = new System.Drawing.Size(32, 102);
			this.lblHolding.StyleSetName = "Darkest";
			this.lblHolding.TabIndex = 12;
			this.lblHolding.TabStop = true;
			this.lblHolding.UseAppStyling = false;
			this.lblHolding.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblHolding.Value = "";
			this.lblHolding.Click += new System.EventHandler(this.lblHolding_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel1.Location = new System.Drawing.Point(32, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(1, 102);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 13;
			// 
			// lblBottom
			// 
			this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottom.Location = new System.Drawing.Point(33, 101);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(616, 1);
			this.lblBottom.StyleSetName = "CustomControlDivider";
			this.lblBottom.TabIndex = 14;
			// 
			// grid
			// 
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Toolbars.SetContextMenuUltra(this.grid, "FlockMenu");
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.grid.DisplayLayout.MaxColScrollRegions = 1;
			this.grid.DisplayLayout.MaxRowScrollRegions = 1;
			this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grid.LayoutName = null;
			this.grid.Location = new System.Drawing.Point(33, 23);
			this.grid.Name = "grid";
			this.grid.PhsLayout = null;
			this.grid.Size = new System.Drawing.Size(591, 79);
			this.grid.StyleSetName = "Custom";
			this.grid.TabIndex = 11;
			this.grid.Text = "grid1";
			this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
			this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
			this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
			this.grid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
			this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
			// 
			// _SubForm_Toolbars_Dock_Area_Top
			// 
			this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(649, 0);
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
			// 
			// Toolbars
			// 
			this.Toolbars.DesignerFlags = 1;
			this.Toolbars.DockWithinContainer = this;
			this.Toolbars.ShowFullMenusDelay = 500;
			buttonTool86.SharedPropsInternal.Caption = "Sale... (S)";
			popupMenuTool1.SharedPropsInternal.Caption = "FlockMenu";
			popupMenuTool7.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new ToolBase[] {
            buttonTool141,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10});
			buttonTool87.SharedPropsInternal.Caption = "Births...(B)";
			buttonTool88.SharedPropsInternal.Caption = "Purchase...(P)";
			buttonTool89.SharedPropsInternal.Caption = "Movement...(M)";
			buttonTool90.SharedPropsInternal.Caption = "Treatment...(T)";
			buttonTool91.SharedPropsInternal.Caption = "Retained...(R)";
			buttonTool92.SharedPropsInternal.Caption = "Missing...(L)";
			buttonTool93.SharedPropsInternal.Caption = "Death...(D)";
			buttonTool94.SharedPropsInternal.Caption = "Found...(F)";
			buttonTool95.SharedPropsInternal.Caption = "Tagging...(G)";
			buttonTool96.SharedPropsInternal.Caption = "Tag Replacements...(C)";
			buttonTool97.SharedPropsInternal.Caption = "Holding Register...";
			appearance5.FontData.BoldAsString = "True";
			buttonTool98.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool98.SharedPropsInternal.Caption = "View/Edit Flock...";
			popupMenuTool2.SharedPropsInternal.Caption = "Events";
			buttonTool104.InstanceProps.IsFirstInGroup = true;
			buttonTool110.InstanceProps.IsFirstInGroup = true;
			buttonTool113.InstanceProps.IsFirstInGroup = true;
			buttonTool114.InstanceProps.IsFirstInGroup = true;
			popupMenuTool2.Tools.AddRange(new ToolBase[] {
            buttonTool99,
            buttonTool100,
            buttonTool101,
            buttonTool102,
            buttonTool103,
            buttonTool104,
            buttonTool105,
            buttonTool106,
            buttonTool107,
            buttonTool108,
            buttonTool109,
            buttonTool110,
            buttonTool111,
            buttonTool112,
            buttonTool113,
            buttonTool114});
			popupMenuTool3.SharedPropsInternal.Caption = "Reports";
			buttonTool116.InstanceProps.IsFirstInGroup = true;
			buttonTool118.InstanceProps.IsFirstInGroup = true;
			popupMenuTool3.Tools.AddRange(new ToolBase[] {
            buttonTool115,
            buttonTool116,
            buttonTool117,
            buttonTool118,
            buttonTool119});
			buttonTool120.SharedPropsInternal.Caption = "Flock Management Record...";
			buttonTool121.SharedPropsInternal.Caption = "On Farm At...";
			buttonTool122.SharedPropsInternal.Caption = "Profit Report...";
			buttonTool123.SharedPropsInternal.Caption = "Dipping...(I)";
			popupMenuTool4.SharedPropsInternal.Caption = "Batches";
			popupMenuTool4.Tools.AddRange(new ToolBase[] {
            buttonTool124,
            buttonTool125});
			buttonTool126.SharedPropsInternal.Caption = "View Batches...";
			buttonTool127.SharedPropsInternal.Caption = "Add Batch...";
			buttonTool128.SharedPropsInternal.Caption = "Weigh...(W)";
			popupMenuTool5.SharedPropsInternal.Caption = "HoldingMenu";
			popupMenuTool5.Tools.AddRange(new ToolBase[] {
            buttonTool129,
            buttonTool130,
            buttonTool131});
			buttonTool132.SharedPropsInternal.Caption = "View/Edit Holding...";
			buttonTool133.SharedPropsInternal.Caption = "Annual Inventory...";
			popupMenuTool6.SharedPropsInternal.Caption = "Management";
			popupMenuTool6.Tools.AddRange(new ToolBase[] {
            buttonTool134});
			buttonTool135.SharedPropsInternal.Caption = "Lamb Deaths...";
			buttonTool136.SharedPropsInternal.Caption = "Scan...";
			buttonTool137.SharedPropsInternal.Caption = "Body Condition Scores...";
			buttonTool138.SharedPropsInternal.Caption = "Adjustment...";
			buttonTool139.SharedPropsInternal.Caption = "Collection...";
			buttonTool140.SharedPropsInternal.Caption = "Sheep Summary...";
			this.Toolbars.Tools.AddRange(new ToolBase[] {
            buttonTool86,
            popupMenuTool1,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            buttonTool92,
            buttonTool93,
            buttonTool94,
            buttonTool95,
            buttonTool96,
            buttonTool97,
            buttonTool98,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool120,
            buttonTool121,
            buttonTool122,
            buttonTool123,
            popupMenuTool4,
            buttonTool126,
            buttonTool127,
            buttonTool128,
            popupMenuTool5,
            buttonTool132,
            buttonTool133,
            popupMenuTool6,
            buttonTool135,
            buttonTool136,
            buttonTool137,
            buttonTool138,
            buttonTool139,
            buttonTool140});
			this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
			// 
			// lblHeader
			// 
			appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblHeader.Appearance = appearance6;
			this.Toolbars.SetContextMenuUltra(this.lblHeader, "HoldingMenu");
			this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeader.Location = new System.Drawing.Point(33, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(616, 23);
			this.lblHeader.StyleSetName = "Custom";
			this.lblHeader.TabIndex = 119;
			this.lblHeader.Text = "UltraLabel2";
			this.lblHeader.Click += new System.EventHandler(this.lblHolding_Click);
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 102);
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(649, 0);
			this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
			// 
			// _SubForm_Toolbars_Dock_Area_Left
			// 
			this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 102);
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(649, 0);
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 102);
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
			// 
			// lblHeaderBottom
			// 
			this.lblHeaderBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeaderBottom.Location = new System.Drawing.Point(33, 23);
			this.lblHeaderBottom.Name = "lblHeaderBottom";
			this.lblHeaderBottom.Size = new System.Drawing.Size(591, 1);
			this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
			this.lblHeaderBottom.TabIndex = 120;
			this.lblHeaderBottom.Visible = false;
			// 
			// ultraPanel20.ClientArea
			// 
			this.ultraPanel20.ClientArea.Controls.Add(this.lblCornerOutside);
			this.ultraPanel20.ClientArea.Controls.Add(this.arwBooklet);
			this.ultraPanel20.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanel20.Location = new System.Drawing.Point(624, 23);
			this.ultraPanel20.Name = "ultraPanel20";
			this.ultraPanel20.Size = new System.Drawing.Size(25, 78);
			this.ultraPanel20.StyleSetName = "DarkPanel";
			this.ultraPanel20.TabIndex = 121;
			// 
			// lblCornerOutside
			// 
			this.lblCornerOutside.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
			appearance7.BackColor = System.Drawing.Color.White;
			this.lblCornerOutside.Appearance = appearance7;
			this.lblCornerOutside.Location = new System.Drawing.Point(0, 16);
			this.lblCornerOutside.Name = "lblCornerOutside";
			this.lblCornerOutside.Size = new System.Drawing.Size(16, 71);
			this.lblCornerOutside.TabIndex = 11;
			this.lblCornerOutside.UseAppStyling = false;
			this.lblCornerOutside.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// arwBooklet
			// 
			this.arwBooklet.ArrowColour = System.Drawing.Color.Black;
			this.arwBooklet.BackColor = System.Drawing.Color.White;
			this.arwBooklet.BackgroundColour = System.Drawing.Color.White;
			this.arwBooklet.Location = new System.Drawing.Point(0, 0);
			this.arwBooklet.Name = "arwBooklet";
			this.arwBooklet.Size = new System.Drawing.Size(16, 32);
			this.arwBooklet.TabIndex = 10;
			// 
			// HoldingPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblHeaderBottom);
			this.Controls.Add(this.ultraPanel20);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.lblBottom);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.lblHolding);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.Name = "HoldingPanel";
			this.Size = new System.Drawing.Size(649, 102);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
			this.ultraPanel20.ClientArea.ResumeLayout(false);
			this.ultraPanel20.ResumeLayout(false);
			this.lblCornerOutside.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
