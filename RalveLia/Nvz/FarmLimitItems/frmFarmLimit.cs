/*
 * Shows a grid of farm limit calculations, loaded in OnLoad into mSource and wrapped by MainList
 * for display. Toolbar clicks reach Toolbars_ToolClick, which passes each key to the base
 * ToolClick and then runs the active-calculation or report action. Add, edit and delete each open
 * a modal dialog and, once it succeeds, call UpdateView. The loadArgs set in the constructor are
 * read in OnLoad, and Activate keeps the year's other calculations in mSource and bSource
 * unflagged whenever one becomes active.
 */
using RalveLia.Common.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Nvz.Reports;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Nvz.FarmLimitItems
{
    /// <summary>
    /// Lists every farm limit calculation. Add, edit, delete and grid setup come through the
    /// Listing base; this form adds "Set as Active Calculation" and the calculation report.
    /// </summary>
    public class frmFarmLimit : frmFarmLimitGeneric
    {
        #region Form Handler

        /// <summary>
        /// OnLoad reads loadArgs, so it must be stored before the form is shown.
        /// </summary>
        public frmFarmLimit(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        #endregion Form Handler

        /// <summary>
        /// Read-only users get nothing, not even the add dialog.
        /// </summary>
        protected override void AddItem()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var form = new frmAddFarmLimit())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The new calculation's year-mates in the loaded lists lose their active flag
                // before it joins the list. This keeps the displayed rows at one active
                // calculation per year.
                Activate(form.Calculation);
                mSource.Add(form.Calculation);
                // UpdateView runs after both the flag clearing and the add, so the grid shows both
                // changes together.
                UpdateView();
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; any other selection is ignored.
            if (SelectedRowCount() != 1)
            {
                return;
            }

            // The dialog edits the selected object itself, and the grid is refreshed only when the
            // dialog returns OK.
            using (var form = new frmEditFarmLimit(SelectedObject()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (SelectedRowCount() == 0)
            {
                return;
            }

            // Any number of selected rows can be deleted together. The selection is copied to a
            // list before the dialog opens.
            var List = SelectedObjects().ToList();
            // The connection getter is passed as a method rather than called here, together with
            // the copied list and the label shown for the items.
            using (var form = new frmDelete(Db.Farm.Connection.GetConnection, List, "Calculation"))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Deactivation of the year's other calculations runs before this one is flagged. Commit is
        /// reached only if both steps finish without throwing.
        /// </summary>
        private void ActiveCalculation()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }

            var item = SelectedObject();
            // Only No cancels, since the dialog offers just Yes and No; the prompt names the
            // selected calculation's year.
            if (PhsMessageDialog.Show("Set Active Calculation", string.Format("Are you sure you want to set the selected calculation as the active calculation for {0}?", item.CalculationYear), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                // The year and FarmLimitId passed here are the same keys that Activate uses to
                // pick the loaded rows to clear.
                CalculationFactory.Deactive(item.CalculationYear, item.FarmLimitId);

                item.ActiveCalculation = true;
                // Update writes this item's new flag within the same open connection, ahead of
                // Commit.
                item.Update();

                conn.Commit();
            }

            // The database change is not reloaded into the grid, so the loaded rows of the same
            // year are cleared here as well.
            Activate(item);
            UpdateView();
        }

        private void ReportsFarmLimitCalculation()
        {
            // With zero or several rows selected the report silently does nothing.
            if (SelectedRowCount() == 1)
            {
                Create.NitrogenFarmLimit(SelectedObject());
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // Each column's position is the layout's count at the time it is added, so the order
            // is Year 0, NVZ Area 1, Nitrogen Permitted 2, Nitrogen Loading 3, sorted by ascending
            // year.
            var layout = new GridLayoutTable();
            // Column keys are Calculation property names given as strings, so renaming a property
            // must be matched here and in FormatGrid.
            layout.Add("CalculationYear", false, layout.Count, 110, "Year", SortIndicator.Ascending);
            layout.Add("AreaInside", false, layout.Count, 110, "NVZ Area");
            layout.Add("TotalLimit", false, layout.Count, 120, "Nitrogen Permitted");
            layout.Add("TotalNitrogen", false, layout.Count, 120, "Nitrogen Loading");

            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            // MaxLimit shows whole numbers; the other figures show two decimals, e.g. 12345.678
            // appears as 12,345.68.
            band.Columns["MaxLimit"].Format = "#,##0";
            band.Columns["AreaInside"].Format = "#,##0.00";
            band.Columns["AreaOutside"].Format = "#,##0.00";
            band.Columns["LivestockNitrogen"].Format = "#,##0.00";
            band.Columns["ImportedNitrogen"].Format = "#,##0.00";
            band.Columns["ExportedNitrogen"].Format = "#,##0.00";
            band.Columns["TotalNitrogen"].Format = "#,##0.00";
            band.Columns["TotalLimit"].Format = "#,##0.00";
            // Columns missing from DefaultLayout, such as AreaOutside or PrimaryKey, are also
            // formatted and right-aligned, so they keep that look if they are added to the view.
            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["FarmLimitId"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["CalculationYear"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MaxLimit"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["AreaInside"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["AreaOutside"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["LivestockNitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ImportedNitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ExportedNitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["TotalNitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["TotalLimit"].CellAppearance.TextHAlign = HAlign.Right;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, and the list is built after it; MainList is created only
            // once mSource holds the loaded calculations.
            base.OnLoad(e);

            batchtype = 801;
            // Only the default branch exists, so every load type lists all calculations.
            switch (loadArgs.LoadType)
            {
                default:
                    heading = "All N Farm Limit Calculations ";
                    mSource = CalculationFactory.LoadAll();
                    break;
            }
            // The grid binds to this view over mSource rather than to mSource directly.
            MainList = new BindingListView<Calculation>(mSource);
            // The context menu is built from the Toolbars manager, so its items carry the same
            // keys handled in Toolbars_ToolClick.
            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// Clears the active flag on calculations of calc's year in both loaded lists. The one
        /// sharing calc's FarmLimitId is skipped, and a null list is skipped. AcceptChanges records
        /// each cleared flag as the item's current state.
        /// </summary>
        private void Activate(Calculation calc)
        {
            // mSource is null until OnLoad assigns it, so this check covers calls made before
            // loading.
            if (mSource != null)
            {
                // Example: calc has year 2020 and FarmLimitId 5. A 2020 row with id 3 is cleared,
                // the 2020 row with id 5 is left alone, and 2019 rows are untouched. ToList is
                // needed because ForEach is a List method, and it finishes the filter before any
                // flag changes.
                mSource.Where(item => item.CalculationYear == calc.CalculationYear && item.FarmLimitId != calc.FarmLimitId)
                    .ToList()
                        .ForEach(item => { item.ActiveCalculation = false; item.AcceptChanges(); });
            }

            if (bSource != null)
            {
                // bSource is not assigned in this form, so its null check applies in the same way.
                bSource.Where(item => item.CalculationYear == calc.CalculationYear && item.FarmLimitId != calc.FarmLimitId)
                   .ToList()
                       .ForEach(item => { item.ActiveCalculation = false; item.AcceptChanges(); });
            }
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to the base handler first. Only the two keys this form adds are
            // handled here.
            ToolClick(e.Tool.Key);
            // Keys that do not match either case fall through here and are left to the base
            // handler.
            switch (e.Tool.Key)
            {
                case "ActiveCalculation":
                    ActiveCalculation();
                    break;

                case "ReportsFarmLimitCalculation":
                    ReportsFarmLimitCalculation();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the Toolbars manager, so disposing it also disposes the toolbars.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tool key is created twice: one instance sits inside a popup menu, and the root
        /// instance in Toolbars.Tools carries the caption. Infragistics shares SharedProps across
        /// instances with the same key, so those captions also show in the menus. The key strings
        /// must match the cases in Toolbars_ToolClick, and the ToolClick handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActiveCalculation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsFarmLimitCalculation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsFarmLimitCalculation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActiveCalculation");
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
            // mainfilter
            // 
            mainfilter.Location = new System.Drawing.Point(0, 63);
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Nvz.FarmLimitItems.frmFarmLimitGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool3});
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            appearance1.FontData.BoldAsString = "True";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Calculation...";
            buttonTool5.SharedPropsInternal.Caption = "Delete Calculation...";
            buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool6.SharedPropsInternal.Caption = "Management";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8});
            popupMenuTool7.SharedPropsInternal.Caption = "Reports";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9});
            buttonTool10.SharedPropsInternal.Caption = "Add Calculation...";
            buttonTool11.SharedPropsInternal.Caption = "N Farm Limit Calculation...";
            buttonTool12.SharedPropsInternal.Caption = "Set as Active Calculation..";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            popupMenuTool6,
            popupMenuTool7,
            buttonTool10,
            buttonTool11,
            buttonTool12});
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
            // frmFarmLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmFarmLimit";
            this.Text = "frmFarmLimit";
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

        private IContainer components;
        /// <summary>
        /// Created inside components, so it is released through Dispose.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// The four dock areas hold docked toolbars on each edge of the form and are tied to
        /// Toolbars in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

    }
}
