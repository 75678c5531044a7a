using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Filter;
using ValraLin.Grid;

namespace RalveLia.Sheep.Portal
{
    public partial class pnlPortalSpotTreatment
    {
        #region IDE

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance ultraFormattedLinkLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddPurchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddMovement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddRetain = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddMissing = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddFound = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTagging = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTagReplacement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTagReplacement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddWeigh = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddScan = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddBodyCondition = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddSale2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddMovemet2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTreatment2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddWeigh2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddDeath2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemoveSelected2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolGridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTreatment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolViewEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRemoveSelected5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTreatment3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddBodyCondition2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddRetain2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddMissing2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddFound2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTagging2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddTagReplacement2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTagReplacement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddScan2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAddPurchase2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            this.grid = new ValraLin.Grid.PhsGrid();
            this.ftrSpotTreatment = new ValraLin.Filter.Strip();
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
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(0, 54);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(800, 546);
            this.grid.TabIndex = 127;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrSpotTreatment
            // 
            this.ftrSpotTreatment.BackColor = System.Drawing.Color.White;
            this.ftrSpotTreatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSpotTreatment.FixedFilter = "";
            this.ftrSpotTreatment.Location = new System.Drawing.Point(0, 32);
            this.ftrSpotTreatment.Name = "ftrSpotTreatment";
            this.ftrSpotTreatment.Size = new System.Drawing.Size(800, 22);
            this.ftrSpotTreatment.TabIndex = 128;
            this.ftrSpotTreatment.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSpotTreatment_FilterChanged);
            // 
            // ultraFormattedLinkLabel3
            // 
            ultraFormattedLinkLabelAppearance.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel3.Appearance = ultraFormattedLinkLabelAppearance;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(800, 32);
            this.ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
            this.ultraFormattedLinkLabel3.TabIndex = 129;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Spot Treatme" +
    "nts</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar5.SharedPropsInternal.Caption = "Events";
            ultraToolbar5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAddPurchase,
            buttonToolAddMovement,
            buttonToolAddRetain,
            buttonToolAddSale,
            buttonToolAddDeath,
            buttonToolAddMissing,
            buttonToolAddFound,
            buttonToolAddTagging,
            buttonToolAddTagReplacement,
            buttonToolAddTreatment,
            buttonToolAddWeigh,
            buttonToolAddScan,
            buttonToolAddBodyCondition});
            // 
            // buttonToolAddSale2
            // 
            buttonToolAddSale2.SharedPropsInternal.Caption = "Sale...";
            // 
            // buttonToolAddMovemet2
            // 
            buttonToolAddMovemet2.SharedPropsInternal.Caption = "Movement...";
            // 
            // buttonToolAddTreatment2
            // 
            buttonToolAddTreatment2.SharedPropsInternal.Caption = "Treatment...";
            // 
            // buttonToolAddWeigh2
            // 
            buttonToolAddWeigh2.SharedPropsInternal.Caption = "Weigh...";
            // 
            // buttonToolAddDeath2
            // 
            buttonToolAddDeath2.SharedPropsInternal.Caption = "Death...";
            // 
            // buttonToolRemoveSelected2
            // 
            buttonToolRemoveSelected2.SharedPropsInternal.Caption = "Remove Selected...";
            // 
            // popupMenuToolGridMenu
            // 
            popupMenuToolGridMenu.SharedPropsInternal.Caption = "GridMenu";
            buttonToolViewEditAnimal.InstanceProps.IsFirstInGroup = true;
            ultraToolbar8.InstanceProps.IsFirstInGroup = true;
            buttonToolRemoveSelected5.InstanceProps.IsFirstInGroup = true;
            popupMenuToolGridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAddTreatment1,
            buttonToolViewEditAnimal,
            ultraToolbar8,
            buttonToolRemoveSelected5});
            // 
            // buttonToolAddTreatment3
            // 
            buttonToolAddTreatment3.SharedPropsInternal.Caption = "Add Treatment...";
            // 
            // buttonToolAddBodyCondition2
            // 
            buttonToolAddBodyCondition2.SharedPropsInternal.Caption = "Body Condition Score...";
            // 
            // buttonToolAddRetain2
            // 
            buttonToolAddRetain2.SharedPropsInternal.Caption = "Retained...";
            // 
            // buttonToolAddMissing2
            // 
            buttonToolAddMissing2.SharedPropsInternal.Caption = "Missing...";
            // 
            // buttonToolAddFound2
            // 
            buttonToolAddFound2.SharedPropsInternal.Caption = "Found...";
            // 
            // buttonToolAddTagging2
            // 
            buttonToolAddTagging2.SharedPropsInternal.Caption = "Tagging...";
            // 
            // buttonToolAddTagReplacement2
            // 
            buttonToolAddTagReplacement2.SharedPropsInternal.Caption = "Tag Replacement...";
            // 
            // buttonToolAddScan2
            // 
            buttonToolAddScan2.SharedPropsInternal.Caption = "Scan...";
            // 
            // buttonToolAddPurchase2
            // 
            buttonToolAddPurchase2.SharedPropsInternal.Caption = "Purchase...";
            // 
            // buttonToolEditAnimal
            // 
            buttonToolEditAnimal.SharedPropsInternal.Caption = "View/Edit Animal...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar5,
            buttonToolAddSale2,
            buttonToolAddMovemet2,
            buttonToolAddTreatment2,
            buttonToolAddWeigh2,
            buttonToolAddDeath2,
            buttonToolRemoveSelected2,
            popupMenuToolGridMenu,
            buttonToolAddTreatment3,
            buttonToolAddBodyCondition2,
            buttonToolAddRetain2,
            buttonToolAddMissing2,
            buttonToolAddFound2,
            buttonToolAddTagging2,
            buttonToolAddTagReplacement2,
            buttonToolAddScan2,
            buttonToolAddPurchase2,
            buttonToolEditAnimal});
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
            // btnActionLegend
            // 
            this.btnActionLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActionLegend.Location = new System.Drawing.Point(768, 0);
            this.btnActionLegend.Name = "btnActionLegend";
            this.btnActionLegend.Size = new System.Drawing.Size(32, 32);
            this.btnActionLegend.TabIndex = 146;
            this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
            // 
            // pnlPortalSpotTreatment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnActionLegend);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ftrSpotTreatment);
            this.Controls.Add(this.ultraFormattedLinkLabel3);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlPortalSpotTreatment";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PhsGrid grid;
        protected Strip ftrSpotTreatment;
        protected UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private RalveLia.Common.Controls.ActionLegendButton btnActionLegend;
    }
}
