/*
 * Shows a grid of sow events and lets the user edit or undo them. The constructor builds the
 * designer toolbars and stores the load arguments. OnLoad reads all sow records from SowFactory,
 * wraps them in a BindingListView as the inherited MainList, and attaches the toolbar menus as the
 * context menu. Toolbar clicks pass the clicked tool's key to the inherited ToolClick. The edit
 * and delete dialogs are modal, and the grid is refreshed through UpdateView only when a dialog
 * returns OK.
 */
namespace RalveLia.Land.SowItems
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ValraLin.Data.Binding;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using RalveLia.Data.Land;
    using OperationItems;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    /// The form which allows the user to view and manage SOW events.
    /// </summary>
    public class frmSow : frmSowGeneric
    {
        /// <summary>
        /// Owns the toolbars manager created in InitializeComponent, so Dispose releases it
        /// together with the form.
        /// </summary>
        private IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSow"/> class.
        /// </summary>
        /// <param name="args">The loading arguments.</param>
        public frmSow(FormLoadArgs args)
        {
            InitializeComponent();
            // Kept for OnLoad, which reads it once the form is shown, after construction.
            loadArgs = args;
        }

        /// <summary>
        /// Called when the user wishes to edit a SOW event.
        /// </summary>
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with zero or several rows selected, nothing
            // happens.
            if (SelectedRowCount() != 1)
            {
                return;
            }
            // The using block disposes the dialog once its modal loop ends, whether or not the
            // user confirmed.
            using (frmEditSow f = new frmEditSow(SelectedObject()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Called when the user wishes to delete a SOW event.
        /// </summary>
        protected override void DeleteItem()
        {
            // Unlike edit, delete accepts any number of selected rows above zero.
            if (AnySelectedRows() == false)
            {
                return;
            }
            // ToList copies the current selection into a list before the dialog opens, so the
            // dialog gets a fixed set of rows.
            using (frmDeleteOperation f = new frmDeleteOperation(SelectedObjects().ToList()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Override to define default grid layouts.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            // Passing layout.Count as the position places each column in the order it is added:
            // OperationDate is 0, FieldName is 1, and so on up to RateApplied at 7. Only this
            // column sorts by default, latest date first.
            layout.Add("OperationDate", false, layout.Count, 120, "Date Sown", SortIndicator.Descending);
            layout.Add("FieldName", false, layout.Count, 180, "Field Name");
            layout.Add("CropType", false, layout.Count, 120, "Crop");
            layout.Add("ProductOrAction", false, layout.Count, 200, "Seed");
            layout.Add("AreaApplied", false, layout.Count, 95, "Area Applied");
            layout.Add("QtyApplied", false, layout.Count, 95, "Qty Applied");
            layout.Add("QtyAppliedUnit", false, layout.Count, 80, "Unit");
            layout.Add("RateApplied", false, layout.Count, 95, "Rate");
            return layout;
        }

        /// <summary>
        /// Override to format the grid.
        /// </summary>
        /// <param name="grd">The PhsGrid to format.</param>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Applies the shared field, crop and operation formats to the grid in this order.
            GridFormat.Field.Load(grd);
            GridFormat.Crop.Load(grd);
            GridFormat.Operation.Load(grd);
        }

        /// <summary>
        /// Called when the form has loaded.  Loads all the SOW events.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Lets the base listing run its own load steps before the sow-specific fields are set.
            base.OnLoad(e);
            batchtype = 407;
            var mLOAD_TYPE = loadArgs.LoadType;
            heading = "All Sow Events ";
            // Loads every sow record, whatever the load type is.
            mSource = SowFactory.LoadAll();
            // The cast throws InvalidCastException if the factory result is not an IList of Sow.
            MainList = new BindingListView<Sow>((IList<Sow>)mSource);
            // Runs after MainList is assigned, so the menus are attached to a form that already
            // has its data.
            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// Called when the Toolbar buttons are clicked.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never assigned it, so the null check
            // avoids an exception.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region WindowsFormsDesigner

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEditSow = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolDeleteSow = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolGridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolManageDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(global::RalveLia.Land.SowItems.frmSowGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu_PopupMenuTool5.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            Management.InstanceProps.IsFirstInGroup = true;
            toolGrid.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolEdit,
            Management,
            BatchMenu_PopupMenuTool2,
            toolGrid});
            appearance1.FontData.BoldAsString = "True";
            toolEditSow.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            toolEditSow.SharedPropsInternal.Caption = "View/Edit Sow...";
            toolDeleteSow.SharedPropsInternal.Caption = "Undo Sow...";
            toolGridSetup.SharedPropsInternal.Caption = "Grid Setup...";
            Management_PopupMenuTool5.SharedPropsInternal.Caption = "Management";
            Management_PopupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolManageDelete});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu_PopupMenuTool5,
            GridMenu,
            toolEditSow,
            toolDeleteSow,
            toolGridSetup,
            Management_PopupMenuTool5});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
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
            // frmSow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmSow";
            this.Text = "frmSow";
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
