/*
 * Lists semen stock batches in a grid and sends menu clicks and the P and R keys to dialogs for
 * purchase, re-purchase, edit, delete and disposal, plus two reports. The constructor keeps the
 * load arguments. OnLoad later reads them to choose which batches the factory loads, wraps that
 * list in a binding view and attaches the context menu. Each dialog action checks the grid
 * selection first and refreshes the view only when the dialog returns OK. Purchase, re-purchase
 * and disposal also return early for read-only sessions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Farms;
using RalveLia.Data.Contacts;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Data.Binding;
using RalveLia.Common.Membership;
using RalveLia.Data.Stock;
using RalveLia.Stock.Reports;


namespace RalveLia.Stock.SemenItems {

	/// <summary>
	/// Gives the designer a non-generic base to host. The toolbar manager's
	/// DockWithinContainerBaseType names this type.
	/// </summary>
	public class frmSemenGeneric : RalveLia.Common.Forms.Listing<Semen,SemenFactory> {

		public frmSemenGeneric() : base() {

		}
	}

	public class frmSemen : frmSemenGeneric {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds every menu tool. OnLoad hands it to SetContextMenu, and its ToolClick event feeds
		/// Toolbars_ToolClick.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		#region -- Constructors -------------------------------------

		/// <summary>
		/// A null args makes OnLoad throw when it reads LoadType, so callers must always pass one.
		/// </summary>
		public frmSemen(ValraLin.Forms.FormLoadArgs args)
			: base()
		{
            this.InitializeComponent();
			// Read in OnLoad to choose which stock set to show.
			loadArgs = args;
		}

		#endregion

		#region -- Form Functions -----------------------------------
		/// <summary>
		/// The new Semen goes into mSource only when the dialog returns OK, so cancelling leaves
		/// the list as it was.
		/// </summary>
		protected override void AddItem()
		{
			if (Authentication.IsReadOnly())
				return;
			using (frmAddSemen f = new frmAddSemen()) {
				if (f.ShowDialog() != DialogResult.OK)
					return;
				this.mSource.Add(f.Semen);
				this.UpdateView();
			}
		}

		/// <summary>
		/// Needs exactly one selected row and has no read-only check. Nothing is added to mSource;
		/// the dialog gets the selected object and the view refreshes on OK.
		/// </summary>
		protected override void EditItem()
		{
			if (this.SelectedRowCount() != 1)
				return;
			using (frmEditSemen f = new frmEditSemen(this.SelectedObject())) {
				if (f.ShowDialog() == DialogResult.OK)
					this.UpdateView();
			}
		}

		/// <summary>
		/// Every selected object goes to the shared product delete dialog, so one row or many work
		/// the same way.
		/// </summary>
		protected override void DeleteItem()
		{
			if (!AnySelectedRows())
				return;
			using (ProductItems.frmDeleteProduct f = new ProductItems.frmDeleteProduct(SelectedObjects().ToList())) {
				if (f.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}

		private void RePurchaseSemen()
		{
			if (Authentication.IsReadOnly())
				return;
			if (this.SelectedRowCount() != 1) return;
			// The selected semen is passed in to prefill a repeat batch. The result is added as a
			// new entry alongside the original.
			using (frmAddSemen f = new frmAddSemen(this.SelectedObject()
				)) {
				if (f.ShowDialog() != DialogResult.OK)
					return;
				this.mSource.Add(f.Semen);
				this.UpdateView();
			}
		}

		/// <summary>
		/// One selected row opens the single-item disposal form and several rows open the
		/// multi-item form. No selection does nothing.
		/// </summary>
		private void SemenDisposal()
		{
			if (Authentication.IsReadOnly())
				return;
			if (this.SelectedRowCount() == 1) {
				using (Stock.DisposalItems.frmAddDisposal f = new Stock.DisposalItems.frmAddDisposal((Semen)this.SelectedObject())) {
					if (f.ShowDialog() == DialogResult.OK)
						this.UpdateView();
				}
			}
			else if (this.SelectedRowCount() > 1) {
				// Each selected item is cast to Product for the multi-item form, while the
				// single-row branch above casts to Semen.
				using (Stock.DisposalItems.frmAddDisposalMulti f = new Stock.DisposalItems.frmAddDisposalMulti(SelectedObjects().Cast<Product>().ToList())) {
					if (f.ShowDialog() == DialogResult.OK)
						this.UpdateView();
				}
			}
		}

		private void AllocationReport()
		{
			// The allocation report covers exactly one batch. Zero or several selected rows are
			// ignored.
			if(this.SelectedRowCount() == 1) 
				Create.SemenAllocation(SelectedObject());
		}

		private void ProductAudit()
		{
			if(AnySelectedRows()) 
				Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
		}

		/// <summary>
		/// Because grid.Count grows with each Add, the positions run 0 to 4: PurchaseDate 0,
		/// ProductName 1, BatchNumber 2, Qty 3, Price 4.
		/// </summary>
		protected override GridLayoutTable DefaultLayout()
		{
			GridLayoutTable grid = new GridLayoutTable();
			// grid.Count as the position keeps columns in the order added. Purchase date sorts
			// descending, so the newest batches come first.
			grid.Add("PurchaseDate",false,grid.Count,100,"Purchase Date",SortIndicator.Descending);
			grid.Add("ProductName",false,grid.Count,150,"Bull Name");
			grid.Add("BatchNumber",false,grid.Count,90,"AI Code");
			grid.Add("Qty", false, grid.Count, 100, "Qty Remaining");
			grid.Add("Price", false, grid.Count, 100, "Price");
			return grid;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			// The shared product format is applied first, then both quantity columns get thousands
			// separators, so 12500 shows as 12,500.
			var band = grd.DisplayLayout.Bands[0];
			RalveLia.Stock.GridFormat.Product.Load(grd);
			band.Columns["PurchaseQty"].Format = "#,##0";
			band.Columns["Qty"].Format = "#,##0";
		}
	
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			batchtype = RalveLia.Data.Common.Enums.BatchType.StockSemen;
			// LoadType 0 loads all stock and 2 loads empty stock. Any other value, including
			// unknown ones, falls through to available stock.
			switch (this.loadArgs.LoadType) {
				case SeedItems.Enums.DefaultLoadTypes.All:
					this.heading = "All Semens ";
					this.mSource = SemenFactory.LoadAll();
					break;
				case SeedItems.Enums.DefaultLoadTypes.Empty:
					this.heading = "Empty Semens ";
					this.mSource = SemenFactory.LoadEmpty();
					break;
				default:
					this.heading = "Available Semens ";
					this.mSource = SemenFactory.LoadAvailable();
					break;
		}

			// mSource must be loaded before this, since the view wraps whichever list the switch
			// picked.
			this.MainList = new BindingListView<Semen>(this.mSource);
			SetContextMenu(this.Toolbars);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// Keeps the P and R shortcuts from firing while the user types into a filter box.
			if (this.mainfilter.ContainsFocus || this.batchfilter.ContainsFocus)
				return;
			// Both keys go through the same methods as the menu, so their read-only and selection
			// checks still apply.
			switch (e.KeyCode) {
				case Keys.P:
					this.AddItem();
					break;
				case Keys.R:
					RePurchaseSemen();
					break;
			}
		}

		#endregion

		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The base handles the shared tools first. Only the semen-specific keys are handled
			// below.
			base.ToolClick(e.Tool.Key);
			// Keys that are not listed fall through with no action. Shared tools such as EditItem
			// and DeleteItem are handled only by the base call above.
			switch (e.Tool.Key) {
				case "RePurchaseSemen":
					RePurchaseSemen();
					break;
				case "SemenDisposal":
					SemenDisposal();
					break;
				case "AllocationReport":
					AllocationReport();
					break;
				case "ProductAudit":
					ProductAudit();
					break;
			}
		}

		#region -- Designer -----------------------------------------

		/// <summary>
		/// Disposing the container also disposes Toolbars, which was created with it, before the
		/// base releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tool key is created twice. One instance is placed inside GridMenu, Management or
        /// Reports, and the other is registered with the manager and carries the caption. ToolClick
        /// is wired here, so clicks from every menu reach one handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool RePurchaseSemen = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseSemen");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenu_BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Management1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool SemenDisposal = new Infragistics.Win.UltraWinToolbars.ButtonTool("SemenDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool AllocationReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocationReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool ProductAudit = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool AddItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool RePurchaseSemen1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseSemen");
			Infragistics.Win.UltraWinToolbars.ButtonTool SemenDisposal1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SemenDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool ProductAudit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool AllocationReport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllocationReport");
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
			this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Stock.SemenItems.frmSemenGeneric);
			this.Toolbars.MdiMergeable = false;
			this.Toolbars.ShowFullMenusDelay = 500;
			BatchMenu.SharedProps.Caption = "Batches";
			GridMenu.SharedProps.Caption = "GridMenu";
			Management.InstanceProps.IsFirstInGroup = true;
			GridSetup.InstanceProps.IsFirstInGroup = true;
			GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem,
            AddItem,
            RePurchaseSemen,
            Management,
            Reports,
            popupMenu_BatchMenu,
            GridSetup});
			appearance1.FontData.BoldAsString = "True";
			EditItem1.SharedProps.AppearancesSmall.Appearance = appearance1;
			EditItem1.SharedProps.Caption = "View/Edit Semen...";
			DeleteItem1.SharedProps.Caption = "Delete Semen...";
			GridSetup1.SharedProps.Caption = "Grid Setup...";
			Management1.SharedProps.Caption = "Management";
			DeleteItem.InstanceProps.IsFirstInGroup = true;
			Management1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SemenDisposal,
            DeleteItem});
			Reports1.SharedProps.Caption = "Reports";
			Reports1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AllocationReport,
            ProductAudit});
			AddItem1.SharedProps.Caption = "Purchase Semen... (P)";
			RePurchaseSemen1.SharedProps.Caption = "Re-Purchase Semen... (R)";
			SemenDisposal1.SharedProps.Caption = "Disposed Semen...";
			ProductAudit1.SharedProps.Caption = "Product Audit...";
			AllocationReport1.SharedProps.Caption = "Allocation Report...";
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu,
            GridMenu,
            EditItem1,
            DeleteItem1,
            GridSetup1,
            Management1,
            Reports1,
            AddItem1,
            RePurchaseSemen1,
            SemenDisposal1,
            ProductAudit1,
            AllocationReport1});
			this.Toolbars.ToolClick += Toolbars_ToolClick;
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
			// frmSemen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmSemen";
			this.Text = "Semen";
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
