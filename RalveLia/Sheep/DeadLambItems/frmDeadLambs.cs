/*
 * Lists dead lamb records in a grid on the generic Listing form, with toolbar and menu actions to
 * add, edit, delete and report on them. On load it sets the batch type and heading, loads every
 * record through DeadLambFactory into mSource and wraps that list in a BindingListView as
 * MainList. The add, edit and delete actions each open a modal dialog and call UpdateView only
 * when the dialog returns OK. DefaultLayout and FormatGrid shape the grid's columns. Tool clicks
 * go to the base ToolClick first, and only the report key gets extra handling here.
 */
using Farm = RalveLia.Data.Db.Farm;
using Epi;
using RalveLia.Common.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.Reports;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using static ValraLin.Extensions;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace RalveLia.Sheep.DeadLambItems
{
    /// <summary>
    /// Derives from frmDeadLambGeneric, which fixes the Listing base to DeadLamb records and
    /// DeadLambFactory.
    /// </summary>
    public class frmDeadLamb : frmDeadLambGeneric
    {
        IContainer components;
        /// <summary>
        /// The load arguments are kept in the inherited loadArgs field once the designer controls
        /// exist.
        /// </summary>
        public frmDeadLamb(FormLoadArgs args)
        {
            InitializeComponent();

            loadArgs = args;
        }
        #region Toolbars

        /// <summary>
        /// If the add dialog is cancelled, the list and the selection stay as they were.
        /// </summary>
        protected override void AddItem()
        {
            using (frmAddDeadLamb frm = new frmAddDeadLamb())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.mSource.Add(frm.Death);
                    // The new record goes into mSource first, so a row with its key can exist
                    // before it is selected.
                    this.SelectRow(frm.Death.PrimaryKey);
                    UpdateView();
                }
            }
        }

        protected override void EditItem()
        {
            // Does nothing unless exactly one row is selected, whether none or several.
            if (this.SelectedRowCount() != 1) { return; }

            // The single selected record goes to the edit dialog, and the view is refreshed only
            // when the dialog closes with OK.
            using (frmEditDeadLamb frm = new frmEditDeadLamb(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            // With nothing selected, no dialog opens.
            if (!AnySelectedRows()) { return; }

            // The selection is copied to a list before the dialog opens, so the dialog gets a
            // fixed set of records.
            List<DeadLamb> deaths = SelectedObjects().ToList();
                       
            // This using statement has no braces, so its body is the single if below, and the
            // dialog is disposed after UpdateView runs.
            using (frmDelete frm = new frmDelete(Farm.Connection.GetConnection, deaths, "Dead Lamb"))

                if (frm.ShowDialog() == DialogResult.OK) { UpdateView(); }
        }
        #endregion Toolbars

        #region overrides ======
        /// <summary>
        /// Builds the default grid layout of six columns, each given a position, a width and a
        /// caption.
        /// </summary>
        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var table = new ValraLin.Grid.Layout.GridLayoutTable();

            // Passing table.Count as the position keeps columns in the order added. Departure Date
            // sorts descending, so the newest records come first.
            table.Add("DepartureDate", false, table.Count, 120, "Departure Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            table.Add("Qty", false, table.Count, 95, "Qty");
            table.Add("QtyUnit", false, table.Count, 80, "Unit");
            table.Add("MovedFrom", false, table.Count, 170, "Moved From");
            table.Add("MovedTo", false, table.Count, 170, "Moved To");
            table.Add("Haulier", false, table.Count, 170, "Haulier");

            return table;
        }

        /// <summary>
        /// Only band 0, the top-level band, is formatted. The "#0" format shows Qty as a whole
        /// number with at least one digit, so 0 shows as "0" and 2.6 shows as "3".
        /// </summary>
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];

            // The unit, location and haulier columns hold int ids; these value lists show their
            // readable names instead.
            band.Columns["QtyUnit"].CreateValueList<int>(DeadLambUnit.ValuePairs());
            band.Columns["MovedFrom"].CreateValueList<int>(Globals.Locations.ValuePairs());
            band.Columns["MovedTo"].CreateValueList<int>(Globals.Locations.ValuePairs());
            band.Columns["Haulier"].CreateValueList<int>(Globals.Contacts.ValuePairs());

            band.Columns["Qty"].Format = "#0";
            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DeadLambId"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Qty"].CellAppearance.TextHAlign = HAlign.Right;
        }

        #endregion 
        #region eventhandlers

        /// <summary>
        /// base.OnLoad runs before the batch type, heading and data are set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepDeadLamb;

            heading = "All Deaths ";

            // mSource must be loaded before MainList wraps it.
            mSource = DeadLambFactory.LoadAll();

            MainList = new BindingListView<DeadLamb>(mSource);

            // The Toolbars manager passed here holds the GridMenu popup built in
            // InitializeComponent.
            SetContextMenu(Toolbars);
        }


        /// <summary>
        /// This handler is attached to Toolbars.ToolClick in InitializeComponent.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The shared tool keys go to the base handler; only the report key is handled here.
            ToolClick(e.Tool.Key);

            if (e.Tool.Key == "ReportDeadLamb")
            {
                // ReportDeadLamb is the key of the "Lamb Deaths..." button under the Reports menu.
                Create.DeadLambs();
            }
        }

        #endregion eventhandlers

        /// <summary>
        /// components is created in InitializeComponent, and the Toolbars manager is built with it,
        /// so disposing components also disposes the toolbars.
        /// </summary>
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
        /// The tool keys set here, such as EditItem, AddItem, DeleteItem, GridSetup and
        /// ReportDeadLamb, are the strings that Toolbars_ToolClick passes on to ToolClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1210 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1211 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportDeadLamb");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportDeadLamb");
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
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.DeadLambItems.frmDeadLambGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            Management.InstanceProps.IsFirstInGroup = true;
            ButtonTool3.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            Management,
            Reports,
            BatchMenu,
            ButtonTool3});
            appearance27.FontData.BoldAsString = "True";
            ButtonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            ButtonTool11.SharedPropsInternal.Caption = "View/Edit Lamb Death...";
            ButtonTool6.SharedPropsInternal.Caption = "Undo Lamb Death...";
            ButtonTool5.SharedPropsInternal.Caption = "Grid Setup...";
            PopupMenuTool6.SharedPropsInternal.Caption = "Management";
            PopupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1210});
            PopupMenuTool7.SharedPropsInternal.Caption = "Reports";
            PopupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1211});
            ButtonTool4.SharedPropsInternal.Caption = "Add Lamb Death...";
            ButtonTool7.SharedPropsInternal.Caption = "Lamb Deaths...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            GridMenu,
            ButtonTool11,
            ButtonTool6,
            ButtonTool5,
            PopupMenuTool6,
            PopupMenuTool7,
            ButtonTool4,
            ButtonTool7});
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
            // frmDeadLamb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmDeadLamb";
            this.Text = "Dead Lambs";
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
        /// <summary>
        /// This manager owns every menu tool, raises ToolClick and is handed to SetContextMenu on
        /// load.
        /// </summary>
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        
        #endregion
    }


    /// <summary>
    /// Toolbars.DockWithinContainerBaseType in InitializeComponent names this type, so renaming it
    /// means updating that line too.
    /// </summary>
    public class frmDeadLambGeneric : RalveLia.Common.Forms.Listing<DeadLamb, DeadLambFactory>
    {
        #region ==========  Constructors ==========
        /// <summary>
        /// The parameterless constructor adds nothing to the Listing base.
        /// </summary>
        public frmDeadLambGeneric()
        {
        }

        #endregion Constructors
    }
}
