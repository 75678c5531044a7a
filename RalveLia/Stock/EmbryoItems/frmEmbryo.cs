/*
 * Windows Forms listing of embryo stock. OnLoad picks a heading and a list from EmbryoFactory
 * according to the LoadType given to the constructor, then wraps that list in a BindingListView
 * held as MainList. Purchase, re-purchase, edit, delete, disposal and audit are reached through
 * Toolbars_ToolClick, and purchase and re-purchase also through the P and R keys. Each
 * data-changing action opens a modal dialog and calls UpdateView only when it returns OK. Purchase
 * and re-purchase also append the dialog's embryo to mSource, the list MainList wraps.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Common.Types;
using RalveLia.Data.Stock;
using RalveLia.Stock.AIItems;
using RalveLia.Stock.AnimalItems;
using RalveLia.Stock.BankItems;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.PreparedItems;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.RequisitionItems;
using RalveLia.Stock.ReturnItems;
using RalveLia.Stock.SemenItems;
using RalveLia.Stock.SupplierItems;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using BatchType = RalveLia.Data.Common.Enums.BatchType;

#endregion

namespace RalveLia.Stock.EmbryoItems {
    /// <summary>
    /// Embryo stock listing, filtered by how the form was opened.
    /// </summary>
    public class frmEmbryo : frmEmbryoGeneric {
        public frmEmbryo(FormLoadArgs args) {

            this.InitializeComponent();
            // Kept for OnLoad, which picks the heading and data source from LoadType.
            this.loadArgs = args;
        }

        /// <summary>
        /// In read-only mode nothing opens. Cancelling the dialog leaves mSource and the view
        /// untouched.
        /// </summary>
        protected override void AddItem() {
            if (Authentication.IsReadOnly()) return;

            using (var frm = new frmAddEmbryo()) {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                this.mSource.Add(frm.Embryo);

                UpdateView();
            }
        }

        protected override void EditItem() {
            // Editing needs exactly one selected row.
            if (SelectedRowCount() != 1) return;
            // The edit dialog gets the selected object itself; this method adds nothing to mSource
            // and only refreshes the view on OK.
            using (var frm = new frmEditEmbryo(SelectedObject())) {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem() {
            if (!AnySelectedRows()) return;
            // Every selected object goes to frmDeleteProduct as one list; this method leaves
            // mSource alone and only refreshes the view on OK.
            using (var frm = new frmDeleteProduct(SelectedObjects().ToList())) {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    UpdateView();
                }
            }
        }

        private void RePurchaseEmbryo() {
            if (Authentication.IsReadOnly()) return;

            if (SelectedRowCount() != 1) return;

            // Re-purchase seeds the add form from the selected embryo and adds the result as a new
            // item; the selected row stays in the list.
            using (var frm = new frmAddEmbryo(SelectedObject())) {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                this.mSource.Add(frm.Embryo);

                UpdateView();
            }
        }

        private void EmbryoDisposal() {
            if (Authentication.IsReadOnly()) return;
            // Exactly one row opens the single disposal form, two or more the multi-row form, and
            // no selection does nothing.
            if (SelectedRowCount() == 1) {
                using (var frm = new frmAddDisposal(SelectedObject())) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        UpdateView();
                    }
                }
            } else if (SelectedRowCount() > 1) {
                // Cast<Product> throws if any selected object is not a Product, so the multi-row
                // form receives only Product items.
                using (var frm = new frmAddDisposalMulti(SelectedObjects().Cast<Product>().ToList())) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        UpdateView();
                    }
                }
            }
        }

        private void ProductAudit() {
            // The audit covers only the selected rows; with none selected no report is made.
            if (AnySelectedRows()) Reports.Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
        }

        /// <summary>
        /// ProductName is headed Reference and Qty is headed Qty Remaining, so the grid headers
        /// differ from the property names.
        /// </summary>
        protected override GridLayoutTable DefaultLayout() {
            GridLayoutTable newLayout = new GridLayoutTable();
            // Passing newLayout.Count as the position keeps columns in the order added; the grid
            // starts sorted newest purchase first.
            newLayout.Add("PurchaseDate", false, newLayout.Count, 100, "Purchase Date", SortIndicator.Descending);
            newLayout.Add("ProductName", false, newLayout.Count, 150, "Reference");
            newLayout.Add("Qty", false, newLayout.Count, 100, "Qty Remaining");
            newLayout.Add("Price", false, newLayout.Count, 100, "Price");
            newLayout.Add("EmbryoDam", false, newLayout.Count, 175, "Cow");
            newLayout.Add("EmbryoSire", false, newLayout.Count, 175, "Bull");
            return newLayout;
        }

        /// <summary>
        /// Columns are looked up by name on the top band, Bands[0].
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd) {
            var band = grd.DisplayLayout.Bands[0];
            GridFormat.Product.Load(grd);
            // These formats are set after GridFormat.Product.Load, so they override it for these
            // two columns; 12345 shows as 12,345.
            band.Columns["PurchaseQty"].Format = "#,##0";
            band.Columns["Qty"].Format = "#,##0";
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The batch type is set on every load, whichever LoadType is chosen.
            this.batchtype = BatchType.StockEmbryo;
            switch (loadArgs.LoadType) {
                case ShowAs.All:
                    this.heading = "All Embryos ";
                    this.mSource = EmbryoFactory.LoadAll();
                    break;
                case ShowAs.Used:
                    this.heading = "Used Embryos ";
                    this.mSource = EmbryoFactory.LoadEmpty();
                    break;
                // Any LoadType other than All or Used shows available embryos.
                default:
                    this.heading = "Available Embryos ";
                    this.mSource = EmbryoFactory.LoadAvailable();
                    break;
            }


            // MainList is built only after the switch has set mSource, so it wraps the list chosen
            // for this LoadType.
            this.MainList = new BindingListView<Embryo>(mSource);

            SetContextMenu(Toolbars);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            if (e.Control || e.Alt || e.Shift) return;
            // Shortcuts fire only on unmodified keys, and not while a filter box has focus, so
            // typing P or R there does not open a purchase dialog.
            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus) return;
            // Only P and R do anything here; both go through the same read-only and selection
            // checks as their toolbar tools.
            switch (e.KeyCode) {
                case System.Windows.Forms.Keys.P:
                    AddItem();
                    break;
                case System.Windows.Forms.Keys.R:
                    RePurchaseEmbryo();
                    break;
            }
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e) {
            // The base ToolClick sees every key first; this switch adds only the tools specific to
            // this form.
            this.ToolClick(e.Tool.Key);
            // These keys match the ButtonTool keys created in InitializeComponent.
            switch (e.Tool.Key) {
                case "RePurchaseEmbryo":
                    RePurchaseEmbryo();
                    break;
                case "EmbryoDisposal":
                    EmbryoDisposal();
                    break;
                case "ProductAudit":
                    ProductAudit();
                    break;
            }


        }

        #region Form Designer

        /// <summary>
        /// Toolbars was constructed with components as its container, so disposing the container
        /// here also disposes the toolbar manager.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        private IContainer components;



        /// <summary>
        /// Raises ToolClick into Toolbars_ToolClick and is passed to SetContextMenu in OnLoad.
        /// </summary>
        private UltraToolbarsManager Toolbars;

        /// <summary>
        /// Only the top dock area has height, 25, which is why sptForm starts at y 25; the other
        /// three areas have zero width or height.
        /// </summary>
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;

        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;

        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;

        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        /// <summary>
        /// Each tool appears twice with the same key: one instance goes into a popup menu's Tools
        /// and another is registered with Toolbars.Tools and carries the caption. GridMenu lists
        /// edit, add, re-purchase, Management, Reports, Batches and Grid Setup; Management holds
        /// disposal and delete, and Reports holds Product Audit. The (P) and (R) in the captions
        /// match the keys OnKeyUp handles.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenu2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlsEditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            ButtonTool RePurchaseEmbryo = new ButtonTool("RePurchaseEmbryo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tlsManagement = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tlsReports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlsEditItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tlsManagement1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlsDisposal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EmbryoDisposal");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tlsReports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool ProductAudit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            ButtonTool RePurchaseEmbryo1 = new ButtonTool("RePurchaseEmbryo");
            ButtonTool tlsDisposal1 = new ButtonTool("EmbryoDisposal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ProductAudit = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Stock.SemenItems.frmSemenGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            PopupMenu.SharedProps.Caption = "Batches";
            PopupMenu2.SharedProps.Caption = "GridMenu";
            tlsManagement.InstanceProps.IsFirstInGroup = true;
            GridSetup.InstanceProps.IsFirstInGroup = true;
            PopupMenu2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tlsEditItem,
            AddItem,
            RePurchaseEmbryo,
            tlsManagement,
            tlsReports,
            PopupMenu1,
            GridSetup});
            appearance2.FontData.BoldAsString = "True";
            tlsEditItem1.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            tlsEditItem1.SharedPropsInternal.Caption = "View/Edit Embryo...";
            DeleteItem.SharedPropsInternal.Caption = "Delete Embryo...";
            GridSetup1.SharedPropsInternal.Caption = "Grid Setup...";
            tlsManagement1.SharedPropsInternal.Caption = "Management";
            DeleteItem1.InstanceProps.IsFirstInGroup = true;
            tlsManagement1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tlsDisposal,
            DeleteItem1});
            tlsReports1.SharedPropsInternal.Caption = "Reports";
            tlsReports1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ProductAudit1});
            AddItem1.SharedPropsInternal.Caption = "Purchase Embryo... (P)";
            RePurchaseEmbryo1.SharedPropsInternal.Caption = "Re-Purchase Embryo... (R)";
            tlsDisposal1.SharedPropsInternal.Caption = "Disposed Embryo...";
            ProductAudit.SharedPropsInternal.Caption = "Product Audit...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenu,
            PopupMenu2,
            tlsEditItem1,
            DeleteItem,
            GridSetup1,
            tlsManagement1,
            tlsReports1,
            AddItem1,
            RePurchaseEmbryo1,
            tlsDisposal1,
            ProductAudit});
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
            // frmEmbryo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmEmbryo";
            this.Text = "Embryos";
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
    /// Fixes the Listing type arguments to Embryo and EmbryoFactory for frmEmbryo.
    /// </summary>
    public class frmEmbryoGeneric : RalveLia.Common.Forms.Listing<Embryo, EmbryoFactory> { }
}
