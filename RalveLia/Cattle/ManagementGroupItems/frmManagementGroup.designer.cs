using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Cattle.ManagementGroupItems
{
    partial class frmManagementGroup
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectGroup");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadGroup");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.gridMain = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddGroup = new ValraLin.Controls.Buttons.ImageButton();
            this.filter = new ValraLin.Filter.Strip();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridMain
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridMain, "GridMenu");
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 126);
            this.gridMain.Name = "gridMain";
            this.gridMain.CyvirenLayout = null;
            this.gridMain.Size = new System.Drawing.Size(366, 336);
            this.gridMain.TabIndex = 651;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMain_DoubleClickRow);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseUp);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader9.TabIndex = 650;
            this.dialogSectionHeader9.Title = "Management Groups";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool5,
            buttonTool9,
            buttonTool10,
            buttonTool15});
            appearance6.FontData.BoldAsString = "True";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool7.SharedPropsInternal.Caption = "Select Group";
            buttonTool13.SharedPropsInternal.Caption = "View/Edit Group...";
            buttonTool12.SharedPropsInternal.Caption = "Add Group...";
            buttonTool17.SharedPropsInternal.Caption = "Delete Group...";
            appearance5.FontData.BoldAsString = "True";
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool18.SharedPropsInternal.Caption = "Load Group...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool7,
            buttonTool13,
            buttonTool12,
            buttonTool17,
            buttonTool18});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(366, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(366, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(366, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddGroup);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 72);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnAddGroup
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddGroup.Appearance = appearance3;
            this.btnAddGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddGroup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddGroup.Location = new System.Drawing.Point(0, 0);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.RightLine = true;
            this.btnAddGroup.Size = new System.Drawing.Size(32, 32);
            this.btnAddGroup.StyleSetName = "Toolbar";
            this.btnAddGroup.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Management Group";
            ToolTipController.SetUltraToolTip(this.btnAddGroup, ultraToolTipInfo1);
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 104);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(366, 22);
            this.filter.TabIndex = 680;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // frmManagementGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.dialogSectionHeader9);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "frmManagementGroup";
            this.SaveText = "";
            this.Text = "Management Groups";
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader9, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.Controls.SetChildIndex(this.filter, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected ValraLin.Grid.CyvirenGrid gridMain;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnAddGroup;
        private ValraLin.Filter.Strip filter;
    }
}
