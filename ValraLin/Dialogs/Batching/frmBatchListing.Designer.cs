using Infragistics.Win.UltraWinToolbars;
using ValraLin.Filter;
using ValraLin.Grid;

namespace ValraLin.Dialogs.Batching
{
    partial class frmBatchListing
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
            if (disposing && ( components != null ))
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadBatch");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            this.batchgrid = new CyvirenGrid();
            this._BatchListing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BatchListing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BatchListing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BatchListing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.batchfilter = new Strip();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(426, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // batchgrid
            // 
            this.Toolbars.SetContextMenuUltra(this.batchgrid, "GridMenu");
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.batchgrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.batchgrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.batchgrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.batchgrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.batchgrid.DisplayLayout.MaxBandDepth = 1;
            this.batchgrid.DisplayLayout.MaxColScrollRegions = 1;
            this.batchgrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.batchgrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.batchgrid.DisplayLayout.Override.CellPadding = 0;
            this.batchgrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.batchgrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.batchgrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.batchgrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.batchgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchgrid.Location = new System.Drawing.Point(0, 70);
            this.batchgrid.Name = "batchgrid";
            this.batchgrid.CyvirenLayout = null;
            this.batchgrid.Size = new System.Drawing.Size(426, 393);
            this.batchgrid.StyleSetName = "PrintScreen";
            this.batchgrid.TabIndex = 19;
            this.batchgrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.batchgrid_InitializeLayout);
            this.batchgrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.batchgrid_ClickCell);
            this.batchgrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.batchgrid_DoubleClickRow);
            this.batchgrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.batchgrid_MouseUp);
            // 
            // _BatchListing_Toolbars_Dock_Area_Left
            // 
            this._BatchListing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BatchListing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._BatchListing_Toolbars_Dock_Area_Left.Name = "_BatchListing_Toolbars_Dock_Area_Left";
            this._BatchListing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._BatchListing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            appearance7.FontData.BoldAsString = "True";
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool3.SharedPropsInternal.Caption = "Load Batch";
            buttonTool6.SharedPropsInternal.Caption = "Delete Batch";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            buttonTool6});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _BatchListing_Toolbars_Dock_Area_Right
            // 
            this._BatchListing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BatchListing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(426, 0);
            this._BatchListing_Toolbars_Dock_Area_Right.Name = "_BatchListing_Toolbars_Dock_Area_Right";
            this._BatchListing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._BatchListing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // _BatchListing_Toolbars_Dock_Area_Top
            // 
            this._BatchListing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BatchListing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BatchListing_Toolbars_Dock_Area_Top.Name = "_BatchListing_Toolbars_Dock_Area_Top";
            this._BatchListing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(426, 0);
            this._BatchListing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _BatchListing_Toolbars_Dock_Area_Bottom
            // 
            this._BatchListing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BatchListing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
            this._BatchListing_Toolbars_Dock_Area_Bottom.Name = "_BatchListing_Toolbars_Dock_Area_Bottom";
            this._BatchListing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(426, 0);
            this._BatchListing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // batchfilter
            // 
            this.batchfilter.BackColor = System.Drawing.Color.White;
            this.batchfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchfilter.FixedFilter = "";
            this.batchfilter.Location = new System.Drawing.Point(0, 48);
            this.batchfilter.Name = "batchfilter";
            this.batchfilter.Size = new System.Drawing.Size(426, 22);
            this.batchfilter.TabIndex = 114;
            this.batchfilter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.batchfilter_FilterChanged);
            // 
            // frmBatchListing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(426, 511);
            this.Controls.Add(this.batchgrid);
            this.Controls.Add(this.batchfilter);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Find;
            this.Name = "frmBatchListing";
            this.SaveText = "";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Listing";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.batchfilter, 0);
            this.Controls.SetChildIndex(this.batchgrid, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CyvirenGrid batchgrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Bottom;
        protected Strip batchfilter;
    }
}
