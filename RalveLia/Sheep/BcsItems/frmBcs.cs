/*
 * Lists body condition score records and lets the user view, edit or undo them from toolbar menus.
 * OnLoad sets the batch type and heading, loads every record through BcsFactory.LoadAll and wraps
 * them in a BindingListView, while DefaultLayout and FormatGrid shape the grid. Edit and delete
 * each open a modal dialog and call UpdateView only when it returns OK. Toolbar clicks go to the
 * base ToolClick before this form handles its own HoldingRegister report case.
 */
using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;

using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;

namespace RalveLia.Sheep.BcsItems
{
	
	/// <summary>
	/// Listing form for body condition scores. Every toolbar click is routed by tool key through
	/// Toolbars_ToolClick.
	/// </summary>
	public class frmBcs : frmBcsGeneric
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every menu and button tool defined in InitializeComponent; OnLoad hands it to
        /// SetContextMenu.
        /// </summary>
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// OnLoad later reads loadArgs.LoadType, so the args stored here are used only once the
        /// form loads.
        /// </summary>
        public frmBcs(FormLoadArgs args) : base()
        {
            InitializeComponent();
            loadArgs = args;

        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row. With none or several selected, nothing
            // opens.
            if (SelectedRowCount() != 1)
                return;

            // The view reloads only when the dialog returns OK, so Cancel leaves the grid
            // unchanged.
            using (RalveLia.Sheep.BcsItems.frmEditBcs frm = new RalveLia.Sheep.BcsItems.frmEditBcs(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }


        protected override void DeleteItem()
        {
            // Undo takes one or more selected rows. With none selected, nothing opens.
            if (AnySelectedRows() == false)
                return;

            // The delete dialog comes from IndividualTagItems and receives every selected object
            // together with EventType.Bcs.
            using (RalveLia.Sheep.IndividualTagItems.frmDeleteIndividualTag frm  = new IndividualTagItems.frmDeleteIndividualTag(SelectedObjects(), EventType.Bcs))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {

            ValraLin.Grid.Layout.GridLayoutTable layout= new ValraLin.Grid.Layout.GridLayoutTable();

            // Each column's position is layout.Count at the time of its Add, so line order is
            // display order: BcsDate 0, ManagementTag 1, VisualTag 2, Score 3.
            layout.Add("BcsDate", false, layout.Count, 90, "Score Date");
            layout.Add("ManagementTag", false, layout.Count, 80, "MTag");
            layout.Add("VisualTag", false, layout.Count, 160, "Eartag");
            layout.Add("Score", false, layout.Count, 70, "Score");

            return layout;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
			RalveLia.Sheep.GridFormat.Animal.Load(grd);
			// Bcs formatting runs after Animal formatting, so it is applied last.
			RalveLia.Sheep.GridFormat.Bcs.Load(grd);

		}

        protected override void OnLoad(System.EventArgs e)
        {
            // base.OnLoad runs first, so it executes before batchtype, heading, mSource and
            // MainList are set below.
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepBodyCondition;

            // Both listed load types reach the same break, so the records loaded below are the
            // same whichever one was passed.
            switch (loadArgs.LoadType)
            {
                case Data.Sheep.LoadType.BodyConditionListing.All:
                case Data.Sheep.LoadType.BodyConditionListing.BcsGroup:
                    break;
            }

            heading= "Body Condition Scores ";

            mSource = BcsFactory.LoadAll();
           
            MainList = new ValraLin.Data.Binding.BindingListView<Bcs>(mSource);


            SetContextMenu(Toolbars);
        }

		

		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
			// The base ToolClick sees every key first, so HoldingRegister is also passed to it
			// before the report is created.
			ToolClick(e.Tool.Key);

			// Only HoldingRegister gets extra handling here; every other key gets just the base
			// ToolClick call.
			switch (e.Tool.Key)
            {
				case "HoldingRegister":
					RalveLia.Sheep.Reports.Create.HoldingRegister();
					break;
			}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Toolbars was created with components, so it is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tool key is created twice: once at root level in Toolbars.Tools, where captions and
        /// appearance are set, and once as a child inside a popup menu such as GridMenu, Management
        /// or Reports. Clicks on any of these tools reach Toolbars_ToolClick, which routes them by
        /// key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PopupMenuTool batchMenuRoot = new PopupMenuTool("BatchMenu");
            PopupMenuTool gridMenuRoot = new PopupMenuTool("GridMenu");
            ButtonTool gridMenuEditItem = new ButtonTool("EditItem");
            PopupMenuTool gridMenuManagement = new PopupMenuTool("Management");
            PopupMenuTool gridMenuReports = new PopupMenuTool("Reports");
            PopupMenuTool gridMenuBatchMenu = new PopupMenuTool("BatchMenu");
            ButtonTool gridMenuGridSetup = new ButtonTool("GridSetup");
            ButtonTool editItemRoot = new ButtonTool("EditItem");
            Infragistics.Win.Appearance editItemAppearance = new Infragistics.Win.Appearance();
            ButtonTool gridSetupRoot = new ButtonTool("GridSetup");
            PopupMenuTool managementRoot = new PopupMenuTool("Management");
            ButtonTool managementDeleteItem = new ButtonTool("DeleteItem");
            PopupMenuTool reportsRoot = new PopupMenuTool("Reports");
            ButtonTool reportsHoldingRegister = new ButtonTool("HoldingRegister");
            ButtonTool holdingRegisterRoot = new ButtonTool("HoldingRegister");
            ButtonTool deleteItemRoot = new ButtonTool("DeleteItem");
            this.Toolbars = new UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.PerformanceItems.frmPerformanceGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            batchMenuRoot.SharedPropsInternal.Caption = "Batches";
            gridMenuRoot.SharedPropsInternal.Caption = "GridMenu";
            gridMenuManagement.InstanceProps.IsFirstInGroup = true;
            gridMenuGridSetup.InstanceProps.IsFirstInGroup = true;
            gridMenuRoot.Tools.AddRange(new ToolBase[] {
            gridMenuEditItem,
            gridMenuManagement,
            gridMenuReports,
            gridMenuBatchMenu,
            gridMenuGridSetup});
            editItemAppearance.FontData.BoldAsString = "True";
            editItemRoot.SharedPropsInternal.AppearancesSmall.Appearance = editItemAppearance;
            editItemRoot.SharedPropsInternal.Caption = "View/Edit Scan...";
            gridSetupRoot.SharedPropsInternal.Caption = "Grid Setup...";
            managementRoot.SharedPropsInternal.Caption = "Management";
            managementRoot.Tools.AddRange(new ToolBase[] {
            managementDeleteItem});
            reportsRoot.SharedPropsInternal.Caption = "Reports";
            reportsRoot.Tools.AddRange(new ToolBase[] {
            reportsHoldingRegister});
            holdingRegisterRoot.SharedPropsInternal.Caption = "Holding Register...";
            deleteItemRoot.SharedPropsInternal.Caption = "Undo Scan...";
            this.Toolbars.Tools.AddRange(new ToolBase[] {
            batchMenuRoot,
            gridMenuRoot,
            editItemRoot,
            gridSetupRoot,
            managementRoot,
            reportsRoot,
            holdingRegisterRoot,
            deleteItemRoot});
            this.Toolbars.ToolClick += new ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmBcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmScan";
            this.Text = "Scans";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
