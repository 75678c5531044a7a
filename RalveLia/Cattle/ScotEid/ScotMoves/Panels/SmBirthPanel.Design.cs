/*
 * Builds the birth panel's controls: a toolbar strip with send and legend buttons, a "Non-Receipt
 * of Passports" notice panel, a filter strip and a fill-docked grid, which stack from top to
 * bottom. The toolbars manager supplies the grid's "BirthMenu" context menu, and its tool keys are
 * matched by the ToolClick handler in the other part of the class. Grid, filter and button events
 * are wired to handlers there.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;
namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    partial class SmBirthPanel
    {
        private IContainer components;

        /// <summary>
        /// Disposes the container that owns the toolbars manager and the tooltip manager before
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            
            Appearance ultraWinGridAppearance1 = new Appearance();
            Appearance appearance = new Appearance();
            Appearance ultraWinGridAppearance2 = new Appearance();
            Appearance ultraWinGridAppearance3 = new Appearance();
            Appearance appearance2 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmBirthPanel));
            Appearance ultraWinGridAppearance4 = new Appearance();
            Appearance appearance3 = new Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send passport applications", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BirthMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PassportReceived");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Appearance appearance1 = new Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PassportReceived");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BcmsManagement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SentApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SentApplication");
            this.gridBirth = new ValraLin.Grid.PhsGrid();
            this.ftrBirth = new ValraLin.Filter.Strip();
            this.pnlPassportLate = new Infragistics.Win.Misc.UltraPanel();
            this.lblPassportsLate = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCtsPassportToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendBirths = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridBirth)).BeginInit();
            this.pnlPassportLate.ClientArea.SuspendLayout();
            this.pnlPassportLate.SuspendLayout();
            this.pnlCtsPassportToolbar.ClientArea.SuspendLayout();
            this.pnlCtsPassportToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBirth
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridBirth, "BirthMenu");
            this.gridBirth.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            ultraWinGridAppearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraWinGridAppearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            ultraWinGridAppearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraWinGridAppearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBirth.DisplayLayout.GroupByBox.Appearance = ultraWinGridAppearance1;
            appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBirth.DisplayLayout.GroupByBox.BandLabelAppearance = appearance;
            this.gridBirth.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraWinGridAppearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            ultraWinGridAppearance2.BackColor2 = System.Drawing.SystemColors.Control;
            ultraWinGridAppearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            ultraWinGridAppearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBirth.DisplayLayout.GroupByBox.PromptAppearance = ultraWinGridAppearance2;
            this.gridBirth.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBirth.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBirth.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.gridBirth.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBirth.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.gridBirth.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBirth.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBirth.Dock = DockStyle.Fill;
            this.gridBirth.LayoutName = null;
            this.gridBirth.Location = new Point(0, 262);
            this.gridBirth.Name = "gridBirth";
            this.gridBirth.PhsLayout = null;
            this.gridBirth.Size = new Size(800, 338);
            this.gridBirth.TabIndex = 16;
            this.gridBirth.Text = "grid1";
            this.gridBirth.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridBirth.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridBirth.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridBirth.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridBirth.MouseUp += new MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrBirth
            // 
            this.ftrBirth.BackColor = Color.White;
            this.ftrBirth.Dock = DockStyle.Top;
            this.ftrBirth.FixedFilter = "";
            this.ftrBirth.Location = new Point(0, 240);
            this.ftrBirth.MaximumSize = new Size(6000, 100);
            this.ftrBirth.Name = "ftrBirth";
            this.ftrBirth.Size = new Size(800, 22);
            this.ftrBirth.TabIndex = 17;
            this.ftrBirth.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // pnlPassportLate
            // 
            ultraWinGridAppearance3.BackColor = Color.White;
            this.pnlPassportLate.Appearance = ultraWinGridAppearance3;
            // 
            // pnlPassportLate.ClientArea
            // 
            this.pnlPassportLate.ClientArea.Controls.Add(this.lblPassportsLate);
            this.pnlPassportLate.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlPassportLate.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlPassportLate.Dock = DockStyle.Top;
            this.pnlPassportLate.Location = new Point(0, 32);
            this.pnlPassportLate.Name = "pnlPassportLate";
            this.pnlPassportLate.Size = new Size(800, 208);
            this.pnlPassportLate.TabIndex = 19;
            this.pnlPassportLate.UseAppStyling = false;
            this.pnlPassportLate.UseOsThemes = DefaultableBoolean.False;
            // 
            // lblPassportsLate
            // 
            appearance2.BackColor = Color.FromArgb(255, 126, 0);
            appearance2.TextVAlignAsString = "Middle";
            this.lblPassportsLate.Appearance = appearance2;
            this.lblPassportsLate.Dock = DockStyle.Fill;
            this.lblPassportsLate.Location = new Point(0, 23);
            this.lblPassportsLate.Name = "lblPassportsLate";
            this.lblPassportsLate.Padding = new System.Drawing.Size(100, 0);
            this.lblPassportsLate.Size = new Size(800, 184);
            this.lblPassportsLate.StyleSetName = "Custom";
            this.lblPassportsLate.TabIndex = 34;
            this.lblPassportsLate.TabStop = true;
            this.lblPassportsLate.Value = resources.GetString("lblPassportsLate.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = DockStyle.Top;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel1.Size = new Size(800, 23);
            this.ultraLabel1.StyleSetName = "HomePanelHeader";
            this.ultraLabel1.TabIndex = 23;
            this.ultraLabel1.Text = "Non-Receipt of Passports";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = DockStyle.Bottom;
            this.ultraLabel2.Location = new Point(0, 207);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(800, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 13;
            // 
            // pnlCtsPassportToolbar
            // 
            // 
            // pnlCtsPassportToolbar.ClientArea
            // 
            this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.btnLegend);
            this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.btnSendBirths);
            this.pnlCtsPassportToolbar.Dock = DockStyle.Top;
            this.pnlCtsPassportToolbar.Location = new Point(0, 0);
            this.pnlCtsPassportToolbar.Name = "pnlCtsPassportToolbar";
            this.pnlCtsPassportToolbar.Size = new Size(800, 32);
            this.pnlCtsPassportToolbar.TabIndex = 18;
            // 
            // btnLegend
            // 
            ultraWinGridAppearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            ultraWinGridAppearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLegend.Appearance = ultraWinGridAppearance4;
            this.btnLegend.Cursor = Cursors.Help;
            this.btnLegend.Dock = DockStyle.Right;
            this.btnLegend.ImageSize = new Size(24, 24);
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new Point(768, 0);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnLegend.Size = new Size(32, 32);
            this.btnLegend.StyleSetName = "Toolbar";
            this.btnLegend.TabIndex = 11;
            this.btnLegend.TabStop = false;
            this.btnLegend.UseHotTracking = DefaultableBoolean.False;
            this.btnLegend.MouseEnter += new System.EventHandler(this.btnLegend_MouseEnter);
            this.btnLegend.MouseLeave += new System.EventHandler(this.btnLegend_MouseLeave);
            // 
            // btnSendBirths
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendBirths.Appearance = appearance3;
            this.btnSendBirths.Dock = DockStyle.Left;
            this.btnSendBirths.ImageSize = new Size(24, 24);
            this.btnSendBirths.Location = new Point(0, 0);
            this.btnSendBirths.Name = "btnSendBirths";
            this.btnSendBirths.Padding = new System.Drawing.Size(2, 0);
            this.btnSendBirths.RightLine = true;
            this.btnSendBirths.Size = new Size(32, 32);
            this.btnSendBirths.StyleSetName = "NextButton";
            this.btnSendBirths.TabIndex = 10;
            this.btnSendBirths.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Send passport applications";
            this.ToolTipController.SetUltraToolTip(this.btnSendBirths, ultraToolTipInfo1);
            this.btnSendBirths.Click += new System.EventHandler(this.btnSendBirths_Click);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "BirthMenu";
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            popupMenuTool2,
            buttonTool5});
            appearance1.FontData.BoldAsString = "True";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool7.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool8.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool10.SharedPropsInternal.Caption = "Received Passport";
            popupMenuTool3.SharedPropsInternal.Caption = "Management";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12});
            buttonTool13.SharedPropsInternal.Caption = "Remove Application...";
            buttonTool14.SharedPropsInternal.Caption = "Send Selected...";
            buttonTool15.SharedPropsInternal.Caption = "View/Edit Birth...";
            buttonTool17.SharedPropsInternal.Caption = "Sent Application...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool7,
            buttonTool8,
            buttonTool10,
            popupMenuTool3,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool17});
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
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // SmBirthPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.gridBirth);
            this.Controls.Add(this.ftrBirth);
            this.Controls.Add(this.pnlPassportLate);
            this.Controls.Add(this.pnlCtsPassportToolbar);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "SmBirthPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridBirth)).EndInit();
            this.pnlPassportLate.ClientArea.ResumeLayout(false);
            this.pnlPassportLate.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ClientArea.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected ValraLin.Grid.PhsGrid gridBirth;
        protected ValraLin.Filter.Strip ftrBirth;
        private Infragistics.Win.Misc.UltraPanel pnlPassportLate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPassportsLate;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlCtsPassportToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnLegend;
        private ValraLin.Controls.Buttons.ImageButton btnSendBirths;
        /// <summary>
        /// Holds the context menu tools; their keys are the strings that ToolbarsManager_ToolClick
        /// switches on.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
    }
}
