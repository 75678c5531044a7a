/*
 * Lists every field operation in a grid and routes menu actions to dialogs. OnLoad fills mSource
 * from the operation factory and wraps it in MainList. Edits and deletes go through modal dialogs.
 * An OK result either swaps the edited entity into the source lists or reloads the view. Every
 * tool click reaches the base ToolClick first, and ContextMenuPrep enables menu entries by how
 * many rows are selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Common.Forms;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Land.CultivationItems;
using RalveLia.Land.FertItems;
using RalveLia.Land.HarvestItems;
using RalveLia.Land.LerapItems;
using RalveLia.Land.SowItems;
using RalveLia.Land.TreatmentItems;

namespace RalveLia.Land.OperationItems
{
    /// <summary>
    /// Grid listing of every field operation; each row opens the editor that matches its operation
    /// type.
    /// </summary>
    public class frmOperation : frmOperationGeneric
    {
        /// <summary>
        /// Owns the toolbar manager; Dispose disposes this container only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tools are looked up by key string, so the keys set up in InitializeComponent must match
        /// the case labels in Toolbars_ToolClick and the lookups in ContextMenuPrep.
        /// </summary>
        private UltraToolbarsManager Toolbars;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
	    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
	    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        public frmOperation(FormLoadArgs args)
        {
            InitializeComponent();
            // loadArgs is read in OnLoad, so it has to be set here, before the form is shown.
            loadArgs = args;
        }

        /// <summary>
        /// Acts only when exactly one row is selected. The editor gets a fresh copy from its own
        /// factory, and only an OK result writes the edited entity back into the grid.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;
            // Because of the count check above, this runs with exactly one row selected.
            Operation operation = SelectedObject();

            // Types 0 to 4 are cultivation, sowing, fertiliser, treatment and harvest; any other
            // value does nothing.
            switch (operation.OperationType)
            {
                case 0:
                {
                    // Each case loads the entity by the operation's id, so OperationId must name a
                    // record of the matching kind. The using block disposes the dialog whether or
                    // not it returns OK.
                    using (var f = new frmEditCultivation(CultivationFactory.Load(operation.OperationId)))
                        if (f.ShowDialog() == DialogResult.OK) RefreshEntity(f.Cultivation);
                    break;
                }
                case 1:
                {
                    using (var f = new frmEditSow(SowFactory.Load(operation.OperationId)))
                        if (f.ShowDialog() == DialogResult.OK) RefreshEntity(f.Sow);
                    break;
                }
                case 2:
                {
                    using (var f = new frmEditFert(FertFactory.Load(operation.OperationId)))
                        if (f.ShowDialog() == DialogResult.OK) RefreshEntity(f.Fert);
                    break;
                }
                case 3:
                {
                    using (var f = new frmEditTreatment(TreatmentFactory.Load(operation.OperationId)))
                        if (f.ShowDialog() == DialogResult.OK) RefreshEntity(f.Treatment);
                    break;
                }
                case 4:
                {
                    using (var f = new frmEditHarvest(HarvestFactory.Load(operation.OperationId)))
                        if (f.ShowDialog() == DialogResult.OK) RefreshEntity(f.Harvest);
                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// All selected rows go to one dialog, and the grid is reloaded only when that dialog
        /// returns OK.
        /// </summary>
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;

            // ToList gives the dialog its own list of the rows that were selected when it opened.
            using (var f = new frmDeleteOperation(SelectedObjects().ToList()))
                if (f.ShowDialog() == DialogResult.OK) UpdateView();
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            // Passing layout.Count as the position puts the columns in the order they are added
            // here. Only this column is sorted, oldest date first.
            layout.Add("OperationDate", false, layout.Count, 120, "App Date", SortIndicator.Ascending);
            layout.Add("OperationType", false, layout.Count, 100, "Operation");
            layout.Add("FieldName", false, layout.Count, 120, "Field Name");
            layout.Add("CropType", false, layout.Count, 120,  "Crop");
            layout.Add("ProductOrAction", false, layout.Count, 200, "Product/Action");
            layout.Add("AreaApplied", false, layout.Count, 95, "Area");
            layout.Add("QtyApplied", false, layout.Count, 95, "Qty");
            layout.Add("QtyAppliedUnit", false, layout.Count, 80, "Qty Unit");
            layout.Add("RateApplied", false, layout.Count, 95, "Rate");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Field.Load(grd);
            GridFormat.Crop.Load(grd);
            GridFormat.Operation.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs before batchtype, heading and the lists are assigned, so the base
            // code sees their earlier values.
            base.OnLoad(e);
            batchtype = 412;
            var type = this.loadArgs.LoadType;
            heading = "All Operations ";
            // mSource must be loaded before MainList is built, because MainList wraps it.
            mSource = OperationFactory.LoadAll();
            MainList = new BindingListView<Operation>(mSource); 
            // The context menu is set up last, after MainList exists.
            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// Opens the usage records only if the dialog returns OK. They are filtered by this
        /// operation's id and its type converted to the usage type.
        /// </summary>
        private void ProductUsage()
        {
            if (SelectedRowCount() != 1) return;
            var operation = SelectedObject();
            // The dialog receives the whole operation. Navigation happens after an OK result,
            // while the dialog is still inside the using block.
            using (var f = new frmProductUsage(operation)) {
                if (f.ShowDialog() != DialogResult.OK) return;
                // The load type FromParent travels with the id and the converted usage type to the
                // target form.
                Navigate(new FormNavigationItem( 
                        70100, 
                        new FormLoadArgs(
                            FormLoadArgs.LoadTypes.FromParent, 
                            operation.OperationId, 
                            RalveLia.Data.Land.Enums.OperationType.ToUsageOperation(operation.OperationType)
                            )));
            }
        }

        /// <summary>
        /// Passes the single selected operation to frmChangeYear and reloads the view only on OK;
        /// with any other selection count it does nothing.
        /// </summary>
        private void EditYear()
        {
            if (SelectedRowCount() != 1) return;
            using (var f = new frmChangeYear(SelectedObject()))
                if (f.ShowDialog() == DialogResult.OK) UpdateView();
        }

        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            // EditYear needs exactly one row and DeleteItem needs at least one. ProductUsage stays
            // enabled but does nothing unless one row is selected.
            var selected = SelectedRowCount();
            Toolbars.Tools["EditYear"].SharedProps.Enabled = selected == 1;
            Toolbars.Tools["DeleteItem"].SharedProps.Enabled = selected > 0;
        }

        #region Windows Designer Generated Code

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base handler runs first for every key; only the keys below get extra handling
            // here.
            ToolClick(e.Tool.Key);
            // The same key read again picks the two actions that only this form handles; every
            // other key gets no more than the base handling.
            var tool = e.Tool.Key;
            switch (tool)
            {
                case "ProductUsage":
                {
                    ProductUsage();
                    break;
                }
                case "EditYear":
                {
                    EditYear();
                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the row in both lists so they hold the same object; bSource may be null.
        /// </summary>
        private void RefreshEntity(Operation operation)
        {
            mSource.Replace(operation);
            bSource?.Replace(operation);
            UpdateView();
        }

        /// <summary>
        /// The component container is disposed only on explicit disposal, and the base form always
        /// gets its Dispose call after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
                if(components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tool objects and menus, wires ToolClick and adds the four dock areas around
        /// the split form. Captions are set on tools added to the manager itself, and menu
        /// instances with the same key share those settings. Layout is suspended at the start and
        /// resumed only after every control is added and ordered.
        /// </summary>
        private void InitializeComponent()
        {
		    this.components = new System.ComponentModel.Container();
            var toolGroup3 = new PopupMenuTool("BatchMenu");
            var toolGroup4 = new PopupMenuTool("GridMenu");
            var toolGroup5 = new ButtonTool("EditItem");
            var toolGroup2 = new PopupMenuTool("Management");
            var toolGroup1 = new PopupMenuTool("BatchMenu");

            var tool2 = new ButtonTool("GridSetup");
            var tool3 = new ButtonTool("EditItem");
            var tool4 = new ButtonTool("DeleteItem");
            var tool5 = new ButtonTool("GridSetup");

            var toolGroup2_r = new PopupMenuTool("Management");
            var tool2_r = new ButtonTool("ProductUsage");
            var tool3_r = new ButtonTool("EditYear");
            var tool4_r = new ButtonTool("DeleteItem");

            var tool2_r_r = new ButtonTool("EditYear");
            var tool3_r_r = new ButtonTool("ProductUsage");

            var appearance3 = new Infragistics.Win.Appearance();

		    this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
		    this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		    this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		    this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		    this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmLerapGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            tool2.InstanceProps.IsFirstInGroup = true;
            toolGroup3.SharedPropsInternal.Caption = "Batches";
            toolGroup4.SharedPropsInternal.Caption = "GridMenu";
            toolGroup2.InstanceProps.IsFirstInGroup = true;
            tool3_r.InstanceProps.IsFirstInGroup = true;
            toolGroup2_r.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool2_r,tool3_r,tool4_r});
            toolGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolGroup5,toolGroup2,toolGroup1,tool2});
            tool2_r_r.SharedPropsInternal.Caption = "Change Year...";
            tool3_r_r.SharedPropsInternal.Caption = "View Product Usage...";
            appearance3.FontData.BoldAsString = "True";
            tool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            tool3.SharedPropsInternal.Caption = "View/Edit Operation...";
            tool4.SharedPropsInternal.Caption = "Delete Operation...";
            tool5.SharedPropsInternal.Caption = "Grid Setup...";
            toolGroup2_r.SharedPropsInternal.Caption = "Management";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolGroup3,toolGroup4,tool3,tool4,tool5,toolGroup2_r,tool2_r_r,tool3_r_r});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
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
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmOperation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmOperation";
            this.Text = "Operations";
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
        #endregion
    }
}
