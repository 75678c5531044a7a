/*
 * Shows treatments in a grid, either for one field or for all of them, and opens dialogs to edit,
 * multi-edit, undo or re-rate the selected rows. The constructor stores the load arguments, and
 * OnLoad later reads them to pick the data source and heading. The data is wrapped as MainList for
 * the inherited grid. Each of these actions refreshes the view only when its dialog returns OK.
 */
using System;

using System.Collections;
using System.Collections.Generic;

using System.Linq;
using System.Data;

using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Data.Land;
using RalveLia.Land;
using RalveLia.Land.GridFormat;
using RalveLia.Land.OperationItems;
using RalveLia.Stock.SprayItems;

namespace RalveLia.Land.TreatmentItems
{
    public class frmTreatment : frmTreatmentGeneric
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        public frmTreatment(FormLoadArgs args)
            : base()
        {
            InitializeComponent();
            // OnLoad reads these arguments, so they must be set before the form is shown.
            loadArgs = args;
        }


        protected override void EditItem()
        {
            // One row opens the single-item editor and several rows open the multi-item editor.
            // With no rows selected, nothing happens.
            if (SelectedRowCount() == 1)
            {
                using (frmEditTreatment frm = new frmEditTreatment(SelectedObject()))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (frmEditTreatmentMulti frm = new frmEditTreatmentMulti(SelectedObjects().ToList()))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }


        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;

            // The menu labels this action "Undo Treatment...". It passes every selected treatment
            // to the delete dialog at once.
            using (frmDeleteOperation frm = new frmDeleteOperation(SelectedObjects().ToList()))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        private void EditRate()
        {
            // This action works only when exactly one row is selected.
            if (SelectedRowCount() != 1) { return; }

            using (frmEditRate frm = new frmEditRate(SelectedObject()))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }


        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            // Each column's position is layout.Count at the moment it is added, so the order of
            // these calls gives the column order, from 0 to 7. The rows sort by application date,
            // newest first.
            layout.Add("OperationDate", false, layout.Count, 120, "App Date", SortIndicator.Descending);
            layout.Add("FieldName", false, layout.Count, 120, "Field Name");
            layout.Add("CropType", false, layout.Count, 120, "Crop");
            layout.Add("ProductOrAction", false, layout.Count, 200, "Spray");
            layout.Add("AreaApplied", false, layout.Count, 95, "Area");
            layout.Add("QtyApplied", false, layout.Count, 95, "Qty");
            layout.Add("QtyAppliedUnit", false, layout.Count, 80, "Qty Unit");
            layout.Add("RateApplied", false, layout.Count, 95, "Rate");

            return layout;
        }


        protected override void FormatGrid(CyvirenGrid grd)
        {
            // The format loaders for field, crop, operation and treatment columns are all applied
            // to the same grid.
            GridFormat.Field.Load(grd);
            GridFormat.Crop.Load(grd);
            GridFormat.Operation.Load(grd);
            GridFormat.Treatment.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, and then this form sets its own batch type and data.
            base.OnLoad(e);
            batchtype = 408;

            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.FromParent)
            {
                // Parameters must be a List<object> holding an int field id at index 0 and the
                // field name at index 1. Any other shape makes these casts throw.
                heading = "Treatments in " + (string)((List<object>)loadArgs.Parameters)[1] + " ";
                mSource = TreatmentFactory.LoadField((int)((List<object>)loadArgs.Parameters)[0]);
            }
            else
            {
                heading = "All Treatments ";
                mSource = TreatmentFactory.LoadAll();
            }

            // The cast needs mSource to implement IList<Treatment>, which both loading paths above
            // supply.
            MainList = new BindingListView<Data.Land.Treatment>((IList<Data.Land.Treatment>)mSource);
            SetContextMenu(Toolbars);

        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to the inherited handler first. The "EditRate" key is then also
            // handled here.
            ToolClick(e.Tool.Key);

            if (e.Tool.Key == "EditRate") { EditRate(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The components container owns the toolbar manager, so disposing it releases the
            // toolbars too.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool batchMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool editItemTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool managementTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool batchMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridSetupTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool editItemTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteItemTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridSetupTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool managementTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool editRateTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRate");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteItemTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool editRateTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRate");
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
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmTreatmentGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            batchMenuTool1.SharedPropsInternal.Caption = "Batches";
            gridMenuTool.SharedPropsInternal.Caption = "GridMenu";
            managementTool1.InstanceProps.IsFirstInGroup = true;
            gridSetupTool1.InstanceProps.IsFirstInGroup = true;
            gridMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            editItemTool1,
            managementTool1,
            batchMenuTool2,
            gridSetupTool1});
            appearance1.FontData.BoldAsString = "True";
            editItemTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            editItemTool2.SharedPropsInternal.Caption = "View/Edit Treatment...";
            deleteItemTool1.SharedPropsInternal.Caption = "Undo Treatment...";
            gridSetupTool2.SharedPropsInternal.Caption = "Grid Setup...";
            managementTool2.SharedPropsInternal.Caption = "Management";
            deleteItemTool2.InstanceProps.IsFirstInGroup = true;
            managementTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            editRateTool1,
            deleteItemTool2});
            editRateTool2.SharedPropsInternal.Caption = "Edit Product Qty...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            batchMenuTool1,
            gridMenuTool,
            editItemTool2,
            deleteItemTool1,
            gridSetupTool2,
            managementTool2,
            editRateTool2});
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
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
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
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmTreatment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmTreatment";
            this.Text = "frmTreatment";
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
