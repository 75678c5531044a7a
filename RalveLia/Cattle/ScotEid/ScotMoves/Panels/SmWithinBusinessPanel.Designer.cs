using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls.Buttons;
using ValraLin.Filter;
using ValraLin.Grid;
using Appearance = Infragistics.Win.Appearance;
using BsePanels = ValraLin.Controls.Panels;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    partial class SmWithinBusinessPanel
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components;

        protected UltraToolTipManager ToolTipController;
        protected PhsGrid gridMovement;
        protected Strip ftrMovement;
        private UltraPanel ultraPanel7;
        private ImageButton btnLegend;
        private ImageButton btnSendMovements;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Appearance appearance10 = new Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Send movement notifications", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            ButtonTool buttonTool1 = new ButtonTool("EditAnimal");
            Appearance appearance15 = new Appearance();
            ButtonTool buttonTool2 = new ButtonTool("GridSetup");
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("BcmsManagement");
            ButtonTool buttonTool3 = new ButtonTool("SentApplication");
            ButtonTool buttonTool4 = new ButtonTool("RemoveApplication");
            ButtonTool buttonTool5 = new ButtonTool("ConvertMovementType");
            ButtonTool buttonTool6 = new ButtonTool("RemoveApplication");
            ButtonTool buttonTool7 = new ButtonTool("SendSelected");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("MovementMenu");
            ButtonTool buttonTool8 = new ButtonTool("EditAnimal");
            ButtonTool buttonTool9 = new ButtonTool("EditMovement");
            ButtonTool buttonTool10 = new ButtonTool("SendSelected");
            PopupMenuTool popupMenuTool3 = new PopupMenuTool("BcmsManagement");
            ButtonTool buttonTool11 = new ButtonTool("GridSetup");
            ButtonTool buttonTool12 = new ButtonTool("EditMovement");
            ButtonTool buttonTool13 = new ButtonTool("SentApplication");
            ButtonTool buttonTool14 = new ButtonTool("ConvertMovementType");
            this.ToolTipController = new UltraToolTipManager(this.components);
            this.btnSendMovements = new ImageButton();
            this.gridMovement = new PhsGrid();
            this.ftrMovement = new Strip();
            this.ultraPanel7 = new UltraPanel();
            this.btnLegend = new ImageButton();
            this.ToolbarsManager = new UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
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
            // btnSendMovements
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendMovements.Appearance = appearance10;
            this.btnSendMovements.Dock = DockStyle.Left;
            this.btnSendMovements.ImageSize = new System.Drawing.Size( 24 , 24 );
            this.btnSendMovements.Location = new System.Drawing.Point( 0 , 0 );
            this.btnSendMovements.Name = "btnSendMovements";
            this.btnSendMovements.Padding = new System.Drawing.Size( 2 , 0 );
            this.btnSendMovements.RightLine = true;
            this.btnSendMovements.Size = new System.Drawing.Size( 32 , 32 );
            this.btnSendMovements.StyleSetName = "NextButton";
            this.btnSendMovements.TabIndex = 10;
            this.btnSendMovements.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Send movement notifications";
            this.ToolTipController.SetUltraToolTip(this.btnSendMovements, ultraToolTipInfo1);
            this.btnSendMovements.Click += new System.EventHandler(this.btnSendMovements_Click);
            // 
            // gridMovement
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridMovement, "MovementMenu");
            this.gridMovement.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMovement.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMovement.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.gridMovement.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMovement.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridMovement.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMovement.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMovement.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.gridMovement.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridMovement.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.gridMovement.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridMovement.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridMovement.Dock = DockStyle.Fill;
            this.gridMovement.LayoutName = null;
            this.gridMovement.Location = new System.Drawing.Point( 0 , 79 );
            this.gridMovement.Name = "gridMovement";
            this.gridMovement.CyvirenLayout = (ValraLin.Grid.Layout.GridLayoutSet)null;
            this.gridMovement.Size = new System.Drawing.Size( 800 , 521 );
            this.gridMovement.TabIndex = 24;
            this.gridMovement.Text = "grid1";
            this.gridMovement.InitializeLayout += new InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridMovement.InitializeRow += new InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridMovement.DoubleClickRow += new DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridMovement.AfterSortChange += new BandEventHandler(this.grid_AfterSortChange);
            this.gridMovement.MouseUp += new MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrMovement
            // 
            this.ftrMovement.BackColor = System.Drawing.Color.White;
            this.ftrMovement.Dock = DockStyle.Top;
            this.ftrMovement.FixedFilter = "";
            this.ftrMovement.Location = new System.Drawing.Point( 0 , 57 );
            this.ftrMovement.MaximumSize = new System.Drawing.Size( 6000 , 100 );
            this.ftrMovement.Name = "ftrMovement";
            this.ftrMovement.Size = new System.Drawing.Size( 800 , 22 );
            this.ftrMovement.TabIndex = 25;
            this.ftrMovement.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.ClientArea.Controls.Add( this.btnLegend );
            this.ultraPanel7.ClientArea.Controls.Add( this.btnSendMovements );
            this.ultraPanel7.Dock = DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point( 0 , 25 );
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size( 800 , 32 );
            this.ultraPanel7.TabIndex = 26;
            // 
            // btnLegend
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLegend.Appearance = appearance14;
            this.btnLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnLegend.Dock = DockStyle.Right;
            this.btnLegend.ImageSize = new System.Drawing.Size( 24 , 24 );
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point( 768 , 0 );
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Padding = new System.Drawing.Size( 2 , 0 );
            this.btnLegend.Size = new System.Drawing.Size( 32 , 32 );
            this.btnLegend.StyleSetName = "Toolbar";
            this.btnLegend.TabIndex = 12;
            this.btnLegend.TabStop = false;
            this.btnLegend.UseHotTracking = DefaultableBoolean.False;
            this.btnLegend.MouseEnter += new System.EventHandler(this.btnLegend_MouseEnter);
            this.btnLegend.MouseLeave += new System.EventHandler(this.btnLegend_MouseLeave);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            appearance15.FontData.BoldAsString = "True";
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool1.SharedProps.Caption = "View/Edit Animal...";
            buttonTool2.SharedProps.Caption = "Grid Setup...";
            popupMenuTool1.SharedProps.Caption = "Management";
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            buttonTool6.SharedProps.Caption = "Remove Application...";
            buttonTool7.SharedProps.Caption = "Send Selected...";
            popupMenuTool2.SharedProps.Caption = "MovementMenu";
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10,
            popupMenuTool3,
            buttonTool11});
            buttonTool12.SharedProps.Caption = "View/Edit Movement...";
            buttonTool13.SharedProps.Caption = "Sent Application...";
            buttonTool14.SharedProps.Caption = "Convert Movement Type...";
            this.ToolbarsManager.Tools.AddRange(new ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1,
            buttonTool6,
            buttonTool7,
            popupMenuTool2,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            this.ToolbarsManager.ToolClick += new ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point( 0 , 0 );
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size( 800 , 25 );
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point( 0 , 600 );
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size( 800 , 0 );
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point( 0 , 25 );
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size( 0 , 575 );
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point( 800 , 25 );
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size( 0 , 575 );
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // SmWithinBusinessPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.gridMovement );
            this.Controls.Add( this.ftrMovement );
            this.Controls.Add( this.ultraPanel7 );
            this.Controls.Add( this._SubForm_Toolbars_Dock_Area_Left );
            this.Controls.Add( this._SubForm_Toolbars_Dock_Area_Right );
            this.Controls.Add( this._SubForm_Toolbars_Dock_Area_Bottom );
            this.Controls.Add( this._SubForm_Toolbars_Dock_Area_Top );
            this.Name = "SmWithinBusinessPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridMovement)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout( false );
            this.ultraPanel7.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout( false );
        }
        #endregion
    }
}
