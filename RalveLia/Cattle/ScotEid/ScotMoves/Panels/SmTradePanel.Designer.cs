namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    partial class SmTradePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send movement notifications", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SentApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MovementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SentApplication");
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.gridMovement = new ValraLin.Grid.PhsGrid();
            this.ftrMovement = new ValraLin.Filter.Strip();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendMovements = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovement)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            //
            // ToolTipController
            //
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            //
            // gridMovement
            //
            this.ToolbarsManager.SetContextMenuUltra(this.gridMovement, "MovementMenu");
            this.gridMovement.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMovement.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMovement.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridMovement.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMovement.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.gridMovement.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMovement.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMovement.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMovement.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMovement.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMovement.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMovement.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMovement.LayoutName = null;
            this.gridMovement.Location = new System.Drawing.Point(0, 54);
            this.gridMovement.Name = "gridMovement";
            this.gridMovement.PhsLayout = null;
            this.gridMovement.Size = new System.Drawing.Size(800, 546);
            this.gridMovement.TabIndex = 24;
            this.gridMovement.Text = "grid1";
            this.gridMovement.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridMovement.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridMovement.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridMovement.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridMovement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            //
            // ftrMovement
            //
            this.ftrMovement.BackColor = System.Drawing.Color.White;
            this.ftrMovement.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrMovement.FixedFilter = "";
            this.ftrMovement.Location = new System.Drawing.Point(0, 32);
            this.ftrMovement.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrMovement.Name = "ftrMovement";
            this.ftrMovement.Size = new System.Drawing.Size(800, 22);
            this.ftrMovement.TabIndex = 25;
            this.ftrMovement.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            //
            // ultraPanel7
            //
            //
            // ultraPanel7.ClientArea
            //
            this.ultraPanel7.ClientArea.Controls.Add(this.btnLegend);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnSendMovements);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(800, 32);
            this.ultraPanel7.TabIndex = 26;
            //
            // btnLegend
            //
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLegend.Appearance = appearance3;
            this.btnLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLegend.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point(768, 0);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnLegend.Size = new System.Drawing.Size(32, 32);
            this.btnLegend.StyleSetName = "Toolbar";
            this.btnLegend.TabIndex = 12;
            this.btnLegend.TabStop = false;
            this.btnLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnLegend.MouseEnter += new System.EventHandler(this.btnLegend_MouseEnter);
            this.btnLegend.MouseLeave += new System.EventHandler(this.btnLegend_MouseLeave);
            //
            // btnSendMovements
            //
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendMovements.Appearance = appearance5;
            this.btnSendMovements.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendMovements.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendMovements.Location = new System.Drawing.Point(0, 0);
            this.btnSendMovements.Name = "btnSendMovements";
            this.btnSendMovements.Padding = new System.Drawing.Size(2, 0);
            this.btnSendMovements.RightLine = true;
            this.btnSendMovements.Size = new System.Drawing.Size(32, 32);
            this.btnSendMovements.StyleSetName = "NextButton";
            this.btnSendMovements.TabIndex = 10;
            this.btnSendMovements.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Send movement notifications";
            this.ToolTipController.SetUltraToolTip(this.btnSendMovements, ultraToolTipInfo1);
            this.btnSendMovements.Click += new System.EventHandler(this.btnSendMovements_Click);
            //
            // ToolbarsManager
            //
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            appearance6.FontData.BoldAsString = "True";
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool2.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool3.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool3.SharedPropsInternal.Caption = "Management";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5});
            buttonTool1.SharedPropsInternal.Caption = "Remove Application...";
            buttonTool6.SharedPropsInternal.Caption = "Send Selected...";
            popupMenuTool1.SharedPropsInternal.Caption = "MovementMenu";
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool9,
            buttonTool8,
            popupMenuTool2,
            buttonTool10});
            buttonTool11.SharedPropsInternal.Caption = "View/Edit Movement...";
            buttonTool12.SharedPropsInternal.Caption = "Sent Application...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            popupMenuTool3,
            buttonTool1,
            buttonTool6,
            popupMenuTool1,
            buttonTool11,
            buttonTool12});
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
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            //
            // _SubForm_Toolbars_Dock_Area_Bottom
            //
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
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
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 600);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            //
            // _SubForm_Toolbars_Dock_Area_Right
            //
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 600);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            //
            // SmTradePanel
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridMovement);
            this.Controls.Add(this.ftrMovement);
            this.Controls.Add(this.ultraPanel7);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "SmTradePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridMovement)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;

        protected ValraLin.Grid.PhsGrid gridMovement;
        protected ValraLin.Filter.Strip ftrMovement;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnLegend;
        private ValraLin.Controls.Buttons.ImageButton btnSendMovements;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
    }
}
