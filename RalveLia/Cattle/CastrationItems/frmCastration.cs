/*
 * Lists castration events in a grid and lets the user open one for editing. On load it picks its
 * source from the load type, either every castration or those inside a recent date window. It
 * wraps that source in a binding list view, subscribes to animal change notifications and attaches
 * the toolbar tools through SetContextMenu. The subscription is dropped again in OnDispose.
 * Editing one selected row goes through frmEditCastration, and a confirmed dialog re-runs the view
 * so the list shows the saved values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Utilities;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db;
using static RalveLia.Data.Settings;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.CastrationItems {
    #region Listings
	
    /// <summary>
    /// Builds on frmCastrationGeneric, which fixes the event base to Castration records loaded
    /// through CastrationFactory.
    /// </summary>
    public class frmCastration : frmCastrationGeneric, IAnimalListing {
        #region Constructors ---------------------------------------------------

        /// <summary>
        /// The load arguments are kept so OnLoad can choose between the full history and the recent
        /// window; InitializeComponent runs first so the designer controls exist before anything
        /// touches them.
        /// </summary>
        public frmCastration(ValraLin.Forms.FormLoadArgs args) {
            InitializeComponent();
            loadArgs = args;
        }
        #endregion

        #region Overridden Methods ---------------------------------------------
        #region Editing
        protected override void EditItem() {
            // Does nothing unless exactly one row is selected, since zero or several rows give no
            // single record to hand to the dialog.
            if (SelectedRowCount() == 1) {
                // The using block disposes the modal dialog whatever its result; only OK triggers
                // the refresh, so Cancel leaves the list as it was.
                using (frmEditCastration fEdit = new frmEditCastration(SelectedObject())) {
                    if (fEdit.ShowDialog() == DialogResult.OK) {
                        // redo filter to refresh list
                        UpdateView();

                    }
                }
            }
        }
        #endregion
        #region Grid routines
        protected override GridLayoutTable DefaultLayout() {
            GridLayoutTable table = new GridLayoutTable();
            // Each column is added at position table.Count, so columns keep the order they are
            // added in: date at 0, MTag at 1, Eartag at 2. The descending indicator on the date
            // puts the latest castration first.
            table.Add("EventDate", false, table.Count, 105, "Castration Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            table.Add("ManagementTag", false, table.Count, 70, "MTag");
            table.Add("Eartag", false, table.Count, 170, "Eartag");
            return table;
        }
        protected override void FormatGrid(CyvirenGrid grd) {
            // Shared animal column formats are applied before the shared event formats.
            GridFormat.Animal.Load(grd, "");
            GridFormat.Event.Load(grd);
        }
        #endregion
        #endregion
        #region Events ---------------------------------------------------------
        #region Form Events
        protected override void OnLoad(EventArgs e) {
            // base.OnLoad runs first; the source, list, subscription and context menu are all set
            // up after it returns.
            base.OnLoad(e);
            batchtype = 115;  // castration batches
            // Only LoadTypes.All loads the full history; every other load type uses the date
            // window below.
            if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.All) {
                heading = "All Castrations ";
                mSource = CastrationFactory.LoadAll();
            } else {
                heading = "Castrations ";
                // The recent window starts RecentYears before today plus 7 days, and ends 14 days
                // after it. With RecentYears = 2, it covers two years less a week up to two weeks
                // from today.
                mSource = CastrationFactory.LoadBetween(DateTime.Today.AddYears(-Settings.Cattle.RecentYears).AddDays(7), DateTime.Today.AddDays(14));
            }
            // Both branches above assign mSource, so MainList is always built over whichever
            // source was loaded.
            MainList = new BindingListView<Castration>(mSource);
            // Subscribe to the needed events
            RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Subscribe(this);
            // Runs after MainList exists and passes the toolbar manager whose tools
            // InitializeComponent built.
            SetContextMenu(Toolbars);
        }
        protected override void OnDispose(bool disposing) {
            // Unsubscribes before base.OnDispose runs, matching the subscription made in OnLoad.
            RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }
        #endregion
        #region Toolbar Events
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e) {
            // Every click is passed to the base ToolClick by key first; the EditAnimal key is then
            // handled here as well.
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "EditAnimal") EditAnimal();
        }
        #endregion
        #endregion
        #region InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components only exists after InitializeComponent, which creates the toolbar manager
            // inside it, so disposing it also disposes Toolbars.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.WeightItems.frmWeightEventGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool3});
            appearance1.FontData.BoldAsString = "True";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Castration...";
            buttonTool5.SharedPropsInternal.Caption = "Undo Castration...";
            buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool7.SharedPropsInternal.Caption = "View/Edit Animal...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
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
            // frmCastration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmCastration";
            this.Text = "frmWeightEvent";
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
        #endregion InitializeComponent

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its ToolClick event is wired to Toolbars_ToolClick in InitializeComponent, and OnLoad
        /// passes it to SetContextMenu.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
    }
    #endregion
}
