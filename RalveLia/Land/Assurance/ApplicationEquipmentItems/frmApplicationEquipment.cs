/*
 * Lists application equipment records in a grid and lets the user add, edit and delete them
 * through dialogs, or open a report. OnLoad loads all records into mSource and wraps it in a
 * BindingListView set as MainList; each add, edit or delete dialog that closes with OK is followed
 * by UpdateView to refresh the grid. DefaultLayout fixes six columns, and FormatGrid gives two of
 * them person value lists and both date columns one text editor. Toolbar clicks go first to the
 * base listing's ToolClick, and the report key is also handled here.
 * frmApplicationEquipmentGeneric fixes the Listing base to ApplicationEquipment and
 * ApplicationEquipmentFactory, and this form derives from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Land.Assurance;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using RalveLia.Data.Db.Farm;

using ValraLin.Dialogs;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;

namespace RalveLia.Land.Assurance.ApplicationEquipmentItems
{
    public class frmApplicationEquipment : frmApplicationEquipmentGeneric
    {
        private IContainer components;
        /// <summary>
        /// Holds the popup menus and buttons built in InitializeComponent; its ToolClick event is
        /// wired to Toolbars_ToolClick, and OnLoad passes it to SetContextMenu.
        /// </summary>
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        public frmApplicationEquipment(FormLoadArgs args)
        {
            InitializeComponent();
            // OnLoad reads these arguments to choose what to load.
            this.loadArgs = args;
        }

        protected override void AddItem()
        {
            // In read-only sessions this returns before any dialog opens, so nothing is added.
            if (Authentication.IsReadOnly())
                return;
            // dlg.Equipment is read inside the using block, before the dialog is disposed.
            using (var dlg = new frmAddApplicationEquipment())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // Add to the source before UpdateView, and select only after it, so the new row
                // exists in the refreshed view when SelectRow looks for it.
                mSource.Add(dlg.Equipment);
                UpdateView();
                // The new record's ApplicationEquipmentId is what SelectRow matches against the
                // refreshed rows.
                SelectRow(dlg.Equipment.ApplicationEquipmentId);
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; none or several do nothing.
            if (SelectedRowCount() != 1)
                return;
            // The dialog receives the single selected object; the grid refreshes only when it
            // closes with OK, so Cancel leaves the view as it was.
            using (var dlg = new frmEditApplicationEquipment(SelectedObject()))
                if (dlg.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
                return;
            // The selection is copied to a list before the dialog opens.
            List<ApplicationEquipment> chosen = SelectedObjects().ToList();
            // frmDelete is given the farm connection getter, the chosen records and a caption for
            // the record kind; the view refreshes only on OK.
            using (var dlg = new frmDelete(RalveLia.Data.Db.Farm.Connection.GetConnection, chosen, @"Application Equipment"))
                if (dlg.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // Each Add takes the field name, a false flag, the position, a width, the header
            // caption and an optional sort indicator.
            GridLayoutTable layout = new GridLayoutTable();
            // Passing layout.Count as the position keeps columns in the order they are added, 0 to
            // 5.
            layout.Add("EquipmentType", false, layout.Count, 150, "Equipment Type");
            layout.Add("EquipmentMake", false, layout.Count, 150, "Equipment Make");
            // Sorted newest calibration first by default.
            layout.Add("DateCalibrated", false, layout.Count, 120, "Date Calibrated", SortIndicator.Descending);
            layout.Add("CalibratedBy", false, layout.Count, 150, "Calibrated By");
            layout.Add("DateMaintained", false, layout.Count, 120, "Date Maintained");
            layout.Add("MaintainedBy", false, layout.Count, 150, "Maintained By");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand band;
            band = grd.DisplayLayout.Bands[0];

            // Each column gets the list from its own Populate call rather than one shared
            // instance.
            band.Columns["CalibratedBy"].ValueList = Common.ValueLists.PersonsValueList.Populate("-");
            band.Columns["MaintainedBy"].ValueList = Common.ValueLists.PersonsValueList.Populate("-");
            var dateEditor = new UltraTextEditor();
            // Both date columns share this one editor component.
            band.Columns["DateCalibrated"].EditorComponent = dateEditor;
            band.Columns["DateCalibrated"].Editor.DataFilter = new DateEditorDataFilter();
            // DateMaintained reuses the same editor component that DateCalibrated uses.
            band.Columns["DateMaintained"].EditorComponent = dateEditor;
        }

        #region Event Handlers ...

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first; the fields below are set after it returns.
            base.OnLoad(e);
            this.batchtype = 453;
            // Every load type falls to default, so the form always lists all records.
            switch (loadArgs.LoadType)
            {
                default:
                    this.heading = "All Chemical, Fertiliser and Granular Dust Application Equipment Records ";
                    mSource = ApplicationEquipmentFactory.LoadAll();
                    break;
            }
            // The view wraps mSource, so it must be built after the load; items that AddItem puts
            // into mSource reach the grid through it.
            this.MainList = new BindingListView<ApplicationEquipment>(mSource);
            this.SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Shared tool keys go to the base first; only the report key is handled here.
            base.ToolClick(e.Tool.Key);

            // The report key also reaches base.ToolClick above before the report is created here.
            if (e.Tool.Key == "ApplicationEquipmentReport")
                Reports.Create.ApplicationEquipmentReport();
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; the guard skips disposal
            // then, and base.Dispose still runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolbar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool Edit = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool contextBatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolView = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolGridSetup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAdd1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool contextManagement = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool contextReportsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool ApplicationEquipmentReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ApplicationEquipmentReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolApplicationEquipmentReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ApplicationEquipmentReport");
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Land.Assurance.ApplicationEquipmentItems.frmApplicationEquipmentGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            toolbar.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            Management.InstanceProps.IsFirstInGroup = true;
            ButtonToolView.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Edit,
            ButtonToolAdd,
            Management,
            ReportsMenuTool,
            contextBatchMenu,
            ButtonToolView});
            Appearance7.FontData.BoldAsString = "True";
            ButtonToolEdit.SharedPropsInternal.AppearancesSmall.Appearance = Appearance7;
            ButtonToolEdit.SharedPropsInternal.Caption = "View/Edit Application Equipment...";
            Delete.SharedPropsInternal.Caption = "Delete Application Equipment...";
            ButtonToolGridSetup1.SharedPropsInternal.Caption = "Grid Setup...";
            ButtonToolAdd1.SharedPropsInternal.Caption = "Add Application Equipment...";
            contextManagement.SharedPropsInternal.Caption = "Management";
            contextManagement.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolDelete});
            contextReportsMenu.SharedPropsInternal.Caption = "Reports";
            contextReportsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ApplicationEquipmentReport});
            ButtonToolApplicationEquipmentReport.SharedPropsInternal.Caption = "Application Equipment Report...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolbar,
            GridMenu,
            ButtonToolEdit,
            Delete,
            ButtonToolGridSetup1,
            ButtonToolAdd1,
            contextManagement,
            contextReportsMenu,
            ButtonToolApplicationEquipmentReport});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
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
            // frmApplicationEquipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmApplicationEquipment";
            this.Text = "Application Equipment";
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

    /// <summary>
    /// The designer code names this type as the toolbars' DockWithinContainerBaseType, so a rename
    /// must be mirrored there.
    /// </summary>
    public class frmApplicationEquipmentGeneric : RalveLia.Common.Forms.Listing<ApplicationEquipment, ApplicationEquipmentFactory>
    {
        /// <summary>
        /// Runs before the derived constructor's body, so the base form exists before
        /// InitializeComponent adds the toolbars and dock areas.
        /// </summary>
        public frmApplicationEquipmentGeneric()
        {
        }
    }
}
