using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;

namespace RalveLia.Agrident.Awr300Items
{
    partial class frmEartags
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo btnPrint_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool FindSheepEartag = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SheepEvents = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBatch = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool AlertsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool RemoveSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SheepEventsP = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepPurchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepMovement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepRetain = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepMissing = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepFound = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepTagging = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepWeight = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepScan = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBcs = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBirthP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepPurchaseP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepRetainP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepSaleP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepMovementP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepMissingP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepFoundP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepTaggingP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepTreatmentP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepWeightP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepScanP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBcsP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepDeathP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool RemoveSelectedP = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBatchP = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool AlertsMenuP = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool SetAlert1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool ManageAlerts1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool ManageAlerts2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool SetAlert2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMenuP = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTags1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTags2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool FindSheepEartag1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");

			this.gridAnimals = new ValraLin.Grid.PhsGrid();
			this.ftrAnimals = new ValraLin.Filter.Strip();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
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
			appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance9;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
			this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance11.BackColor2 = System.Drawing.SystemColors.Control;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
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
			this.gridAnimals.PhsLayout = null;
			this.gridAnimals.Size = new System.Drawing.Size(784, 411);
			this.gridAnimals.StyleSetName = "PrintScreen";
			this.gridAnimals.TabIndex = 117;
			this.gridAnimals.Text = "grid1";
			this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
			this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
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
			this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(784, 32);
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 677;
			//
			// btnPrint
			//
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint.Appearance = appearance12;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint.Location = new System.Drawing.Point(0, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size(32, 32);
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 669;
			btnPrint_ToolTipInfo.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, btnPrint_ToolTipInfo);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			//
			// ToolbarsManager
			//
			this.ToolbarsManager.DesignerFlags = 0;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			GridMenu.SharedProps.Caption = "GridMenu";
			SheepEvents.InstanceProps.IsFirstInGroup = true;
			AlertsMenu.InstanceProps.IsFirstInGroup = true;
			RemoveSelected.InstanceProps.IsFirstInGroup = true;
			GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FindSheepEartag,
            SheepEvents,
            AddSheepBatch,
            AlertsMenu,
            ReportsMenu,
            RemoveSelected});
			SheepEventsP.SharedProps.Caption = "Sheep Events";
			SheepEventsP.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AddSheepBirth,
            AddSheepPurchase,
            AddSheepMovement,
            AddSheepRetain,
            AddSheepSale,
            AddSheepDeath,
            AddSheepMissing,
            AddSheepFound,
            AddSheepTagging,
            AddSheepTreatment,
            AddSheepWeight,
            AddSheepScan,
            AddSheepBcs});
			AddSheepBirthP.SharedProps.Caption = "Add Birth...";
			AddSheepPurchaseP.SharedProps.Caption = "Add Purchase...";
			AddSheepRetainP.SharedProps.Caption = "Add Retainment...";
			AddSheepSaleP.SharedProps.Caption = "Add Sale...";
			AddSheepMovementP.SharedProps.Caption = "Add Movement...";
			AddSheepMissingP.SharedProps.Caption = "Add Missing...";
			AddSheepFoundP.SharedProps.Caption = "Add Found...";
			AddSheepTaggingP.SharedProps.Caption = "Add Tagging...";
			AddSheepTreatmentP.SharedProps.Caption = "Add Treatment...";
			AddSheepWeightP.SharedProps.Caption = "Add Weight...";
			AddSheepScanP.SharedProps.Caption = "Add Scan...";
			AddSheepBcsP.SharedProps.Caption = "Add Body Condition Score...";
			AddSheepDeathP.SharedProps.Caption = "Add Death...";
			RemoveSelectedP.SharedProps.Caption = "Remove Selected...";
			AddSheepBatchP.SharedProps.Caption = "Save as Sheep Batch...";
			AlertsMenuP.SharedProps.Caption = "Alerts";
			AlertsMenuP.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SetAlert1,
            ManageAlerts1});
			ManageAlerts2.SharedProps.Caption = "Manage Alerts...";
			SetAlert2.SharedProps.Caption = "Set Alert...";
			ReportsMenuP.SharedProps.Caption = "Reports";
			ReportsMenuP.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrintTags1});
			PrintTags2.SharedProps.Caption = "Print Selected Tags...";
			FindSheepEartag1.SharedProps.Caption = "Find Sheep Eartag...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridMenu,
            SheepEventsP,
            AddSheepBirthP,
            AddSheepPurchaseP,
            AddSheepRetainP,
            AddSheepSaleP,
            AddSheepMovementP,
            AddSheepMissingP,
            AddSheepFoundP,
            AddSheepTaggingP,
            AddSheepTreatmentP,
            AddSheepWeightP,
            AddSheepScanP,
            AddSheepBcsP,
            AddSheepDeathP,
            RemoveSelectedP,
            AddSheepBatchP,
            AlertsMenuP,
            ManageAlerts2,
            SetAlert2,
            ReportsMenuP,
            PrintTags2,
            FindSheepEartag1});
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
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
			// frmEartags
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
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Grid;
			this.Name = "frmEartags";
			this.SaveText = "";
			this.Text = "Session";
			this.Theme = ValraLin.Data.Enums.Theme.GridRed;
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

		protected ValraLin.Filter.Strip ftrAnimals;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private ValraLin.Grid.PhsGrid gridAnimals;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
	}
}
