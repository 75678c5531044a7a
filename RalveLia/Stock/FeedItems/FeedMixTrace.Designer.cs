namespace RalveLia.Stock.FeedItems
{
    partial class FeedMixTrace
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseFeed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseFeed");
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSeed = new Infragistics.Win.Misc.UltraPanel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblProporation = new Infragistics.Win.Misc.UltraLabel();
            this.lblFeedName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrEvent = new ValraLin.Controls.DialogSectionHeader();
            this.gridBreakdown = new ValraLin.Grid.PhsEditGrid();
            this.lblSelectProduct = new System.Windows.Forms.Label();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this._BaseUserControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BaseUserControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BaseUserControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BaseUserControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRightHeader = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblHeaderBottom = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlSeed.ClientArea.SuspendLayout();
            this.pnlSeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBreakdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlRightHeader.ClientArea.SuspendLayout();
            this.pnlRightHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 112);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(736, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 0;
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(344, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 112);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 656;
            this.ultraLabel2.Text = "Feed Name:";
            // 
            // pnlLeft
            // 
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.pnlSeed);
            this.pnlLeft.ClientArea.Controls.Add(this.hdrEvent);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(344, 112);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 1;
            // 
            // pnlSeed
            // 
            // 
            // pnlSeed.ClientArea
            // 
            this.pnlSeed.ClientArea.Controls.Add(this.numQty);
            this.pnlSeed.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlSeed.ClientArea.Controls.Add(this.lblQty);
            this.pnlSeed.ClientArea.Controls.Add(this.lblProporation);
            this.pnlSeed.ClientArea.Controls.Add(this.lblFeedName);
            this.pnlSeed.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlSeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeed.Location = new System.Drawing.Point(0, 24);
            this.pnlSeed.Name = "pnlSeed";
            this.pnlSeed.Size = new System.Drawing.Size(344, 80);
            this.pnlSeed.StyleSetName = "DialogPanel";
            this.pnlSeed.TabIndex = 1;
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.White;
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(136, 32);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 672;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 671;
            this.ultraLabel3.Text = "Proportion:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(0, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(128, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 671;
            this.lblQty.Text = "Qty Used:";
            // 
            // lblProporation
            // 
            appearance1.TextHAlignAsString = "Right";
            this.lblProporation.Appearance = appearance1;
            this.lblProporation.Location = new System.Drawing.Point(136, 56);
            this.lblProporation.Name = "lblProporation";
            this.lblProporation.Size = new System.Drawing.Size(200, 23);
            this.lblProporation.StyleSetName = "DataDisplayLabel";
            this.lblProporation.TabIndex = 656;
            this.lblProporation.Text = "(trace element)";
            // 
            // lblFeedName
            // 
            this.lblFeedName.Location = new System.Drawing.Point(136, 8);
            this.lblFeedName.Name = "lblFeedName";
            this.lblFeedName.Size = new System.Drawing.Size(200, 23);
            this.lblFeedName.StyleSetName = "DataDisplayLabel";
            this.lblFeedName.TabIndex = 656;
            this.lblFeedName.Text = "Feed Name:";
            // 
            // hdrEvent
            // 
            this.hdrEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEvent.Location = new System.Drawing.Point(0, 0);
            this.hdrEvent.Name = "hdrEvent";
            this.hdrEvent.Size = new System.Drawing.Size(344, 24);
            this.hdrEvent.TabIndex = 663;
            this.hdrEvent.Title = "Feed";
            this.hdrEvent.TopLine = false;
            // 
            // gridBreakdown
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridBreakdown, "GridMenu");
            this.gridBreakdown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBreakdown.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreakdown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridBreakdown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreakdown.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridBreakdown.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBreakdown.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBreakdown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridBreakdown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBreakdown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBreakdown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBreakdown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBreakdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBreakdown.LayoutName = null;
            this.gridBreakdown.Location = new System.Drawing.Point(0, 24);
            this.gridBreakdown.Name = "gridBreakdown";
            this.gridBreakdown.PhsLayout = null;
            this.gridBreakdown.Size = new System.Drawing.Size(391, 88);
            this.gridBreakdown.StyleSetName = "PrintScreen";
            this.gridBreakdown.TabIndex = 663;
            this.gridBreakdown.Text = "grid1";
            this.gridBreakdown.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_AfterCellUpdate);
            this.gridBreakdown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridBreakdown.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridBreakdown.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_CellChange);
            this.gridBreakdown.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseEnterElement);
            this.gridBreakdown.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseLeaveElement);
            // 
            // lblSelectProduct
            // 
            this.lblSelectProduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSelectProduct.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSelectProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectProduct.ForeColor = System.Drawing.Color.DimGray;
            this.lblSelectProduct.Location = new System.Drawing.Point(0, 24);
            this.lblSelectProduct.Name = "lblSelectProduct";
            this.lblSelectProduct.Size = new System.Drawing.Size(391, 88);
            this.lblSelectProduct.TabIndex = 673;
            this.lblSelectProduct.Text = "Feed not in stock";
            this.lblSelectProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // _BaseUserControl_Toolbars_Dock_Area_Left
            // 
            this._BaseUserControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseUserControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._BaseUserControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BaseUserControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseUserControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._BaseUserControl_Toolbars_Dock_Area_Left.Name = "_BaseUserControl_Toolbars_Dock_Area_Left";
            this._BaseUserControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 113);
            this._BaseUserControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedPropsInternal.Caption = "Re-Purchase Feed...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _BaseUserControl_Toolbars_Dock_Area_Right
            // 
            this._BaseUserControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseUserControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._BaseUserControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BaseUserControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseUserControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(736, 0);
            this._BaseUserControl_Toolbars_Dock_Area_Right.Name = "_BaseUserControl_Toolbars_Dock_Area_Right";
            this._BaseUserControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 113);
            this._BaseUserControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _BaseUserControl_Toolbars_Dock_Area_Top
            // 
            this._BaseUserControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseUserControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._BaseUserControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BaseUserControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseUserControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BaseUserControl_Toolbars_Dock_Area_Top.Name = "_BaseUserControl_Toolbars_Dock_Area_Top";
            this._BaseUserControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(736, 0);
            this._BaseUserControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _BaseUserControl_Toolbars_Dock_Area_Bottom
            // 
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 113);
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.Name = "_BaseUserControl_Toolbars_Dock_Area_Bottom";
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(736, 0);
            this._BaseUserControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlRight
            // 
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.lblSelectProduct);
            this.pnlRight.ClientArea.Controls.Add(this.gridBreakdown);
            this.pnlRight.ClientArea.Controls.Add(this.pnlRightHeader);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(345, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(391, 112);
            this.pnlRight.TabIndex = 679;
            // 
            // pnlRightHeader
            // 
            // 
            // pnlRightHeader.ClientArea
            // 
            this.pnlRightHeader.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlRightHeader.ClientArea.Controls.Add(this.lblHeaderBottom);
            this.pnlRightHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRightHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlRightHeader.Name = "pnlRightHeader";
            this.pnlRightHeader.Size = new System.Drawing.Size(391, 24);
            this.pnlRightHeader.StyleSetName = "ListingHeader";
            this.pnlRightHeader.TabIndex = 684;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(391, 23);
            this.dialogSectionHeader1.TabIndex = 672;
            this.dialogSectionHeader1.Title = "Available";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // lblHeaderBottom
            // 
            this.lblHeaderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblHeaderBottom.Location = new System.Drawing.Point(0, 23);
            this.lblHeaderBottom.Name = "lblHeaderBottom";
            this.lblHeaderBottom.Size = new System.Drawing.Size(391, 1);
            this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
            this.lblHeaderBottom.TabIndex = 678;
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // FeedMixTrace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.lblCentre);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FeedMixTrace";
            this.Size = new System.Drawing.Size(736, 113);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlSeed.ClientArea.ResumeLayout(false);
            this.pnlSeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBreakdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlRightHeader.ClientArea.ResumeLayout(false);
            this.pnlRightHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.Misc.UltraLabel lblBottom;
        protected Infragistics.Win.Misc.UltraLabel lblCentre;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected ValraLin.Grid.PhsEditGrid gridBreakdown;
        protected Infragistics.Win.Misc.UltraPanel pnlLeft;
        protected ValraLin.Controls.DialogSectionHeader hdrEvent;
        protected System.Windows.Forms.Label lblSelectProduct;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        protected Infragistics.Win.Misc.UltraPanel pnlSeed;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Left;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Right;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private Infragistics.Win.Misc.UltraPanel pnlRightHeader;
        protected ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected Infragistics.Win.Misc.UltraLabel lblHeaderBottom;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        protected Infragistics.Win.Misc.UltraLabel lblFeedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.Misc.UltraLabel lblProporation;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
    }
}
