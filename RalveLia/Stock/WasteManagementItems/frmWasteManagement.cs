/*
 * Shows waste management records in a grid and lets the user add, edit and delete them or open a
 * report. It builds on frmWasteManagementGeneric, which sets the generic Listing base to
 * WasteManagement and WasteManagementFactory. The constructor stores loadArgs, and OnLoad reads
 * them before it loads every record into mSource and wraps that list as MainList.
 * Toolbars_ToolClick sends every tool key to the base ToolClick and handles only the report key
 * itself. Each action opens a modal dialog and calls UpdateView only when the dialog returns OK.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using System;
using System.ComponentModel;
using System.Linq;
using RalveLia.Common.Membership;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using ValraLin.Forms;
using RalveLia.Data.Db;
using RalveLia.Stock.Reports;
using RalveLia.Common.Forms;
using RalveLia.Data.Stock;
using ValraLin.Grid;
using ValraLin.Dialogs;
using ValraLin.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.WasteManagementItems
{
    public class frmWasteManagement : frmWasteManagementGeneric
    {
        #region designer
        private IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

       
       
        #endregion designer

        /// <summary>
        /// OnLoad reads loadArgs.LoadType, so a null args value throws when the form loads, not
        /// here.
        /// </summary>
        public frmWasteManagement(FormLoadArgs args) 
        {
            InitializeComponent();

            loadArgs = args;
        }

        protected override void AddItem()
        {
            // Read-only users never see the add dialog.
            if (Authentication.IsReadOnly())
                return;

            using (frmAddWasteManagement frm = new frmAddWasteManagement())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                // Added only when the dialog returns OK; MainList wraps mSource, so UpdateView
                // shows the new record.
                mSource.Add(frm.Waste);
			    UpdateView();
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with none or several, nothing happens.
            if (SelectedRowCount() != 1) return;

            // The dialog gets the one selected object, and the grid is refreshed only after OK.
            using (frmEditWasteManagement frm = new frmEditWasteManagement(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            // With no selection, no dialog opens.
            if (SelectedRowCount() == 0) return;

            // Copied to a list before the dialog opens, so later selection changes do not alter
            // what is deleted.
            var items = SelectedObjects().ToList();

            // The connection is passed as a delegate, so Farm.Connection is read only when
            // frmDelete calls it.
            using (var frm = new frmDelete(() => Farm.Connection.GetConnection(), items, "Waste Management Record"))
            {
                // On any other result, the grid is left as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            // layout.Count gives positions 0, 1, 2 in call order; the descending sort lists the
            // newest disposals first.
            layout.Add("DisposalDate", false, layout.Count, 120, "Disposal Date", SortIndicator.Descending);
            layout.Add("What", false, layout.Count, 300, "What");
            layout.Add("How", false, layout.Count, 300, "How");
            return layout;
        }
        /// <summary>
        /// Only the first band is formatted, and it needs a column keyed DisposalDate.
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            var editor = new UltraTextEditor();
            // EditorComponent is set first because the DataFilter goes on the Editor this
            // component supplies.
            band.Columns["DisposalDate"].EditorComponent = editor;
            band.Columns["DisposalDate"].Editor.DataFilter = new DateEditorDataFilter();
    
        }
        // Bind data to the grid when the user control is created and has
        // been completely initialized.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = 601;
            var type = loadArgs.LoadType;

            heading = "All Waste Management Records ";

            // mSource must be filled before MainList is built, because the BindingListView wraps
            // that same list.
            mSource = WasteManagementFactory.LoadAll();

            MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Stock.WasteManagement>(mSource);

            // This runs after the lists are set, with the toolbars manager that
            // InitializeComponent created.
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            // Every key goes to the base ToolClick first; the report key is then also handled
            // here.
            if (e.Tool.Key == "WasteManagementReport")
            {
                Create.WasteManagementReport();
            }
        }

        /// <summary>
        /// The toolbars manager was created inside components, so disposing components also
        /// disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tool key is created twice: one instance goes into Toolbars.Tools and carries the
        /// shared caption, and the other is placed inside a menu. ToolClick reports the key string,
        /// such as WasteManagementReport, so the base ToolClick and the handler here depend on
        /// these keys. The toolbars dock within frmWasteManagementGeneric as their base container
        /// type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenu4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WasteManagementReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WasteManagementReport");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Stock.WasteManagementItems.frmWasteManagementGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            Management2.InstanceProps.IsFirstInGroup = true;
            ButtonTool19.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool3,
            ButtonTool9,
            Management2,
            PopupMenu4,
            PopupMenuTool2,
            ButtonTool19});
            Appearance3.FontData.BoldAsString = "True";
            ButtonTool6.SharedPropsInternal.AppearancesSmall.Appearance = Appearance3;
            ButtonTool6.SharedPropsInternal.Caption = "View/Edit Waste Management...";
            ButtonTool13.SharedPropsInternal.Caption = "Delete Waste Management...";
            ButtonTool20.SharedPropsInternal.Caption = "Grid Setup...";
            ButtonTool10.SharedPropsInternal.Caption = "Add Waste Management...";
            Management.SharedPropsInternal.Caption = "Management";
            Management.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool14});
            Reports2.SharedPropsInternal.Caption = "Reports";
            Reports2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool16});
            ButtonTool15.SharedPropsInternal.Caption = "Waste Management Report...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu,
            GridMenu,
            ButtonTool6,
            ButtonTool13,
            ButtonTool20,
            ButtonTool10,
            Management,
            Reports2,
            ButtonTool15});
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
            // frmWasteManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmWasteManagement";
            this.Text = "frmWasteManagement";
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
