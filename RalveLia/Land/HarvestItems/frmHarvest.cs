/*
 * Shows every harvest record in a grid, building on frmHarvestGeneric. OnLoad loads all harvests
 * through HarvestFactory and wraps them in a BindingListView as MainList. DefaultLayout and
 * FormatGrid define the columns and apply the field, crop, operation and harvest formatters to the
 * grid. Toolbar clicks pass the tool key to the base ToolClick. EditItem and DeleteItem open modal
 * dialogs and call UpdateView only when the dialog returns OK.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Forms;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.GridFormat;


using RalveLia.Land.OperationItems;
using Harvest = RalveLia.Data.Land.Harvest;

namespace RalveLia.Land.HarvestItems
{
    public class frmHarvest : frmHarvestGeneric
    {
        #region INIT
        /// <summary>
        /// The toolbars manager is built with this container, so disposing it in Dispose also
        /// releases Toolbars.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// OnLoad reads loadArgs.LoadType, so args must be non-null before the form is shown.
        /// </summary>
        public frmHarvest(FormLoadArgs args)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            loadArgs = args;
        }
        #endregion

        #region EDIT DELETE
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with none or several the call returns
            // without opening the dialog.
            if (SelectedRowCount() != 1) { return; }
            using (frmEditHarvest f = new frmEditHarvest(SelectedObject()))
            {
                // The grid is refreshed only when the dialog returns OK, so a cancelled edit
                // leaves the listing as it was.
                if (f.ShowDialog() == DialogResult.OK) { UpdateView(); }
            }
        }

        protected override void DeleteItem()
        {
            // Deletion accepts any number of selected rows, but does nothing when none are
            // selected.
            if (AnySelectedRows() == false) { return; }
            // The selection is copied into a list before the dialog opens.
            using (frmDeleteOperation f = new frmDeleteOperation(SelectedObjects().ToList()))
            {
                if (f.ShowDialog() == DialogResult.OK) { UpdateView(); }
            }

        }
        #endregion

        #region LAYOUT
        /// <summary>
        /// Builds six columns whose widths add up to 735 (120 × 3 + 200 + 95 + 80).
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable l = new GridLayoutTable();
            // Passing l.Count as the position places each column in the order it is added;
            // operation date is the only column given a sort, ascending.
            l.Add("OperationDate", false, l.Count, 120, "Operation Date", SortIndicator.Ascending);
            l.Add("FieldName", false, l.Count, 120, "Field Name");
            l.Add("CropType", false, l.Count, 120, "Crop");
            l.Add("ProductOrAction", false, l.Count, 200, "Harvest");
            l.Add("DryWeight", false, l.Count, 95, "Dry Weight");
            l.Add("DryWeightUnit", false, l.Count, 80, "Unit");
            return l;
        }


        /// <summary>
        /// Each GridFormat loader is handed the same grid, one after another.
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Field.Load(grd);
            GridFormat.Crop.Load(grd);
            GridFormat.Operation.Load(grd);
            GridFormat.Harvest.Load(grd);
        }
        #endregion

        #region  OnLoad
        /// <summary>
        /// The base load runs first; the harvest list and context menu are set up only afterwards.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Add the Load specific code here.  This should come after the OnLoad.

            batchtype = 410;
            int lt = loadArgs.LoadType;
            heading = "All Harvests ";

            // Every OnLoad fetches a new full list into mSource.
            mSource = HarvestFactory.LoadAll();
            // The view wraps the list loaded just above, so it must be built after the load.
            MainList = new BindingListView<Harvest>(mSource);
            // Toolbars carries the GridMenu popup with View/Edit, Management, Batches and Grid
            // Setup, which becomes the grid's context menu.
            SetContextMenu(Toolbars);
        }
        #endregion

        #region TOOLSTRIP
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The tool's Key is passed on, so the keys given in InitializeComponent are the values
            // ToolClick receives.
            ToolClick(e.Tool.Key);
        }
        #endregion

        #region DISPOSE
        /// <summary>
        /// Only a managed dispose releases components; the base class is disposed in either case.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::Infragistics.Win.UltraWinToolbars.PopupMenuTool _frmHarvest_Toolbars_Toolbar0 = new global::Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            global::Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new global::Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool btnMenuEditItem = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            global::Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new global::Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            global::Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new global::Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool btnRightClickGridSetup = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            global::Infragistics.Win.Appearance appearance9 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            global::Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new global::Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            global::Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Land.HarvestItems.frmHarvestGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            _frmHarvest_Toolbars_Toolbar0.SharedPropsInternal.Caption = "Batches";
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            btnRightClickGridSetup.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnMenuEditItem,
            popupMenuTool2,
            popupMenuTool3,
            btnRightClickGridSetup});
            appearance9.FontData.BoldAsString = "True";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool16.SharedPropsInternal.Caption = "View/Edit Harvest...";
            buttonTool17.SharedPropsInternal.Caption = "Delete Harvest...";
            buttonTool18.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool4.SharedPropsInternal.Caption = "Management";
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _frmHarvest_Toolbars_Toolbar0,
            popupMenuTool1,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            popupMenuTool4});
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
            // frmHarvest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmHarvest";
            this.Text = "Harvest";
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
