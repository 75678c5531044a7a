/*
 * Shows every LERAP record from LerapFactory.LoadAll in a grid bound through a BindingListView,
 * and opens edit and delete dialogs from a toolbar or context menu. The constructor must store the
 * load arguments before OnLoad runs, because OnLoad reads them. Tool clicks pass their key to the
 * inherited ToolClick. EditItem and DeleteItem each show a modal dialog and call UpdateView only
 * when it returns OK.
 */
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid.Layout;

namespace RalveLia.Land.LerapItems
{
    /// <summary>
    /// Listing form for LERAP assessments, adding edit, delete, grid layout and grid formatting to
    /// frmLerapGeneric.
    /// </summary>
    public class frmLerap : frmLerapGeneric
    {
        /// <summary>
        /// Owns the toolbar manager, which is created with it, so disposing this container in
        /// Dispose also disposes Toolbars.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds every menu tool; InitializeComponent wires its ToolClick event, and OnLoad hands
        /// it to SetContextMenu as the grid menu.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// The four dock areas have zero width or height, so they take no visible space around the
        /// grid.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        //=========================================================================================

        //-----------------------------------------------------------------------------------------
        public frmLerap(FormLoadArgs args)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // Stored for OnLoad, which reads the load type from it.
            this.loadArgs = args;

        }

        //-----------------------------------------------------------------------------------------
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with none or several selected, nothing
            // happens.
            if (this.SelectedRowCount() != 1)
                return;

            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it.
            using (frmEditLerap form = new frmEditLerap(this.SelectedObject()))
            {
                // ShowDialog blocks until the edit form closes, so the reload below sees whatever
                // the dialog saved.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateView();
                }
            }
        }

        //-----------------------------------------------------------------------------------------
        protected override void DeleteItem()
        {
            // Deleting accepts any number of selected rows above zero, unlike editing.
            if (this.SelectedRowCount() == 0)
                return;

            // The selection is copied into a list before the dialog opens and is passed to it as
            // the rows to delete.
            List<RalveLia.Data.Land.Lerap> selectedLerap = this.SelectedObjects().ToList();

            // The dialog gets the farm connection source, the copied list of rows and the label
            // "LERAP".
            using (frmDelete form = new frmDelete(RalveLia.Data.Db.Farm.Connection.GetConnection, selectedLerap, "LERAP"))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The grid reloads only when the dialog returns OK; cancelling leaves it as it
                    // was.
                    this.UpdateView();
                }
            }
        }

        //-----------------------------------------------------------------------------------------
        protected override GridLayoutTable DefaultLayout()
        {
            // On a new table Count starts at 0, so LerapDate gets position 0, FieldName 1 and so
            // on up to BufferZone at 6. The seven widths total 905, against a client width of 924.
            GridLayoutTable layout = new GridLayoutTable();
            // Each column's position is the count of columns added so far, so the order of these
            // calls sets the column order. The date column sorts descending, putting the newest
            // assessments first.
            layout.Add("LerapDate", false, layout.Count, 90, "Date", SortIndicator.Descending);
            layout.Add("FieldName", false, layout.Count, 160, "Field Name");
            layout.Add("Products", false, layout.Count, 160, "Products");
            layout.Add("Dose", false, layout.Count, 130, "Dose");
            layout.Add("SprayerNozzle", false, layout.Count, 110, "Nozzle");
            layout.Add("WatercourseWidth", false, layout.Count, 160, "Watercourse Width");
            layout.Add("BufferZone", false, layout.Count, 95, "Buffer Zone");
            return layout;
        }

        //-----------------------------------------------------------------------------------------
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            // Both format sets are applied to the same grid: field formats first, then the LERAP
            // formats.
            RalveLia.Land.GridFormat.Field.Load(grd);
            RalveLia.Land.GridFormat.Lerap.Load(grd);
            return;
        }

        //-----------------------------------------------------------------------------------------
        protected override void OnLoad(System.EventArgs e)
        {
            // The base load runs before the heading, mSource and MainList are assigned below.
            base.OnLoad(e);

            //-- set up page layout
            batchtype = 409;
            // If the form was constructed with null args, this line throws a
            // NullReferenceException.
            int loadIdent = loadArgs.LoadType;

            //==== set heading based on load type ==========================================

            heading = "All LERAP Assessments ";

            // load the objects into a list.
            mSource = LerapFactory.LoadAll();

            //  create a view of the data that binding into the grid
            MainList = new BindingListView<RalveLia.Data.Land.Lerap>(mSource);

            //==== setup initial view ================= 
            // setup grid menu
            this.SetContextMenu(Toolbars);

        }

        //-----------------------------------------------------------------------------------------
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys such as "EditItem", "DeleteItem" and "GridSetup" are passed on as they
            // are.
            this.ToolClick(e.Tool.Key);
            return;
        }

        //-----------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // A null check guards Dispose in case InitializeComponent never created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each tool key appears twice: once in Toolbars.Tools, where the captions and the bold
        /// edit appearance are set, and again as an instance inside GridMenu or Management.
        /// GridMenu holds EditItem, Management, BatchMenu and GridSetup. Management holds
        /// DeleteItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool2});
            appearance1.FontData.BoldAsString = "True";
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool3.SharedPropsInternal.Caption = "View/Edit LERAP...";
            buttonTool4.SharedPropsInternal.Caption = "Delete LERAP...";
            buttonTool5.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            popupMenuTool5});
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
            // frmLerap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmLerap";
            this.Text = "frmCrop";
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
