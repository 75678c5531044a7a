/*
 * A listing screen on top of frmGrainEquipmentGeneric. OnLoad loads every grain equipment record
 * into mSource and wraps it in a BindingListView as MainList. Add, edit and delete each open a
 * modal dialog and then call the base UpdateView, and a newly added record is selected by its id.
 * DefaultLayout and FormatGrid define the grid's columns, the persons lookup and the date editors.
 * Toolbar clicks go through the base ToolClick before this class handles its one report key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Data.Land.Assurance;

using Infragistics.Win.UltraWinGrid;

using ValraLin.Data.Binding;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;

namespace RalveLia.Land.Assurance.GrainEquipmentItems {
    /// <summary>
    /// Listing screen for grain handling equipment records, with add, edit, delete and the
    /// equipment report.
    /// </summary>
    public class frmGrainEquipment : frmGrainEquipmentGeneric {

        /// <summary>
        /// loadArgs is kept for OnLoad, which reads its LoadType, so a null args fails when the
        /// form loads rather than here.
        /// </summary>
        public frmGrainEquipment(ValraLin.Forms.FormLoadArgs args) {
            InitializeComponent();

            this.loadArgs = args;
        }

        protected override void AddItem() {
            // Read-only users get no add dialog and no message.
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            // Equipment is read from the dialog inside the using block, before the dialog is
            // disposed.
            using (frmAddGrainEquipment frm = new frmAddGrainEquipment()) {
                if (frm.ShowDialog() != DialogResult.OK) {
                    return;
                }

                // The new record goes into mSource and the view is refreshed before SelectRow, so
                // the row already exists when it is selected by id.
                this.mSource.Add(frm.Equipment);
                this.UpdateView();

                this.SelectRow(frm.Equipment.GrainEquipmentId);
            }
        }

        protected override void EditItem() {
            // Editing needs exactly one selected row. With none or several, nothing happens.
            if (this.SelectedRowCount() != 1) {
                return;
            }

            // The single selected record goes to the edit dialog. On Cancel the list is not
            // refreshed.
            using (frmEditGrainEquipment frm = new frmEditGrainEquipment(this.SelectedObject())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.UpdateView();
                }
            }
        }

        protected override void DeleteItem() {
            if (!this.AnySelectedRows()) {
                return;
            }

            // The selection is copied to a list before the delete dialog opens. The view is
            // refreshed only if the dialog returns OK.
            List<GrainEquipment> grains = this.SelectedObjects().ToList();
            // frmDelete receives the copied list and the caption "Grain Equipment" along with the
            // connection source.
            using (ValraLin.Dialogs.frmDelete frm = new ValraLin.Dialogs.frmDelete(Data.Db.Farm.Connection.GetConnection, grains, "Grain Equipment")) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.UpdateView();
                }
            }
        }

        protected override GridLayoutTable DefaultLayout() {
            var layout = new GridLayoutTable();

            // Columns are placed in the order they are added, because layout.Count gives each one
            // the next position. The default sort is newest cleaning date first.
            layout.Add("DateCleaned", false, layout.Count, 120, "Date Cleaned", SortIndicator.Descending);
            layout.Add("DateMaintained", false, layout.Count, 120, "Date Maintained");
            layout.Add("EquipmentType", false, layout.Count, 150, "Equipment Type");
            layout.Add("EquipmentMake", false, layout.Count, 150, "Equipment Make");
            layout.Add("CleanedBy", false, layout.Count, 150, "Cleaned By");
            layout.Add("Notes", false, layout.Count, 200, "Action/Notes");

            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd) {
            UltraGridBand band = grd.DisplayLayout.Bands[0];
            // CleanedBy shows its values through a persons value list, which is repopulated each
            // time FormatGrid runs.
            band.Columns["CleanedBy"].ValueList = Common.ValueLists.PersonsValueList.Populate();
            // Both date columns share this one editor component. The date data filter is assigned
            // only through the DateCleaned column.
            Infragistics.Win.UltraWinEditors.UltraTextEditor editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor { };
            band.Columns["DateCleaned"].EditorComponent = editor;
            band.Columns["DateCleaned"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["DateMaintained"].EditorComponent = editor;

        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // These fields are set after base.OnLoad returns, so the base load runs before
            // batchtype, heading, mSource and MainList have their values here.
            this.batchtype = 452;
            int LoadType = this.loadArgs.LoadType;
            this.heading = "All Grain Handling Equipment Records ";
            this.mSource = GrainEquipmentFactory.LoadAll(); 
            // mSource must be loaded before MainList wraps it.
            this.MainList = new BindingListView<GrainEquipment>(this.mSource);
            // The Toolbars manager built in InitializeComponent, whose GridMenu holds the row
            // actions, is passed to the base once MainList exists.
            this.SetContextMenu(this.Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            // The base handler runs first for the shared tool keys. Only the report key is handled
            // here.
            this.ToolClick(e.Tool.Key);
            switch (e.Tool.Key) {
                // Any other key gets no further handling here.
                case "GrainEquipmentReport":
                    Reports.Create.GrainEquipmentReport();
                    break;
            }
        }

        protected override void Dispose(bool disposing) {
            // components owns the Toolbars manager, because it was created with this container, so
            // disposing components also releases the toolbars.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Each tool key is created twice. The copy added to Toolbars.Tools carries the caption,
        /// and the same-keyed copy is placed inside GridMenu, Management or Reports. GridMenu
        /// gathers edit, add, the Management and Reports submenus, batches and grid setup.
        /// ToolClick is wired to Toolbars_ToolClick near the end of the toolbar setup.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool GrainEquipmentReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrainEquipmentReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool GrainEquipmentReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrainEquipmentReport");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(frmGrainEquipmentGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu.SharedProps.Caption = "Batches";
            GridMenu.SharedProps.Caption = "GridMenu";
            Management.InstanceProps.IsFirstInGroup = true;
            GridSetup.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem,
            AddItem,
            Management,
            Reports,
            BatchMenu1,
            GridSetup});
            appearance7.FontData.BoldAsString = "True";
            EditItem1.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            EditItem1.SharedPropsInternal.Caption = "View/Edit Grain Handling Equipment...";
            DeleteItem.SharedPropsInternal.Caption = "Delete Grain Handling Equipment...";
            GridSetup1.SharedPropsInternal.Caption = "Grid Setup...";
            AddItem1.SharedPropsInternal.Caption = "Add Grain Handling Equipment...";
            Management1.SharedPropsInternal.Caption = "Management";
            Management1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteItem1});
            Reports1.SharedPropsInternal.Caption = "Reports";
            Reports1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GrainEquipmentReport});
            GrainEquipmentReport1.SharedPropsInternal.Caption = "Grain Handling Equipment Report...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu,
            GridMenu,
            EditItem1,
            DeleteItem,
            GridSetup1,
            AddItem1,
            Management1,
            Reports1,
            GrainEquipmentReport1});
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
            // frmGrainEquipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmGrainEquipment";
            this.Text = "Grain Handling Equipment";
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
