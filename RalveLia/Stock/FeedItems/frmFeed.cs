/*
 * A grid window that lists feed stock items, built on the generic listing base through
 * frmFeedGeneric. OnLoad calls LoadData, which fills mSource from FeedFactory and wraps it in
 * MainList, and then attaches the toolbar context menu. Commands come from bare letter keys in
 * OnKeyUp or from tool keys in Toolbars_ToolClick, and each one opens a modal dialog. The view is
 * refreshed with UpdateView only when that dialog returns OK. Adding and re-purchasing also append
 * the new feed to mSource and raise OnNotificationChange, while a new mix reloads the whole list
 * and keeps the filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using ValraLin.Data.Binding;
using ValraLin.Data.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using RalveLia.Common.Membership;

using RalveLia.Common.ValueLists;
using RalveLia.Data.Stock;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.Reports;

namespace RalveLia.Stock.FeedItems
{
	public class frmFeed : frmFeedGeneric
	{
		public frmFeed(FormLoadArgs args) : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// Kept for LoadData, which runs from OnLoad rather than from the constructor.
			loadArgs = args;
		}

		//Required by the Windows Form Designer
		private IContainer components;
		/// <summary>
		/// Holds every menu tool. Its tool keys are the strings that Toolbars_ToolClick switches
		/// on, so a key renamed in InitializeComponent needs its case changed as well.
		/// </summary>
		private UltraToolbarsManager Toolbars;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		/// <summary>
		/// Read-only sessions are turned away before any dialog opens. A cancelled dialog adds
		/// nothing.
		/// </summary>
		protected override void AddItem()
		{
			if (Authentication.IsReadOnly())
				return;

			using (frmAddFeed frm = new frmAddFeed())
			{
				if (frm.ShowDialog() != DialogResult.OK)
					return;

				// The new feed goes into mSource before the notification and refresh, so both
				// already see it.
				mSource.Add(frm.Feed);
				OnNotificationChange();
				UpdateView();
			}
		}

		protected override void EditItem()
		{
			// Editing needs exactly one selected row; with none or several, nothing happens.
			if (SelectedRowCount() != 1)
				return;

			using (frmEditFeed frm = new frmEditFeed(SelectedObject()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}

		protected override void DeleteItem()
		{
			if (!AnySelectedRows())
				return;

			// Every selected object goes to one dialog, and the view is refreshed only if that
			// dialog returns OK.
			using (frmDeleteProduct frm = new frmDeleteProduct(SelectedObjects().ToList()))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}

		private void LoadData()
		{
			int action = loadArgs.LoadType;
			heading = "All Feeds ";

			// mSource and MainList are both replaced, so the grid is bound to a new list each time
			// this runs.
			mSource = FeedFactory.LoadAll();
			MainList = new BindingListView<Feed>(mSource);
		}

		private void RePurchaseFeed()
		{
			if (Authentication.IsReadOnly())
				return;

			if (SelectedRowCount() != 1)
				return;

			// The dialog is seeded from the selected feed, but its result is added as a new stock
			// item rather than changing the selected one.
			using (frmAddFeed frm = new frmAddFeed(SelectedObject()))
			{
				if (frm.ShowDialog() != DialogResult.OK)
					return;

				mSource.Add(frm.Feed);
				OnNotificationChange();
				UpdateView();
			}
		}

		private void FeedDisposal()
		{
			if (Authentication.IsReadOnly())
				return;

			// One selected row uses the single-item disposal dialog and several use the multi-item
			// one; with no selection nothing happens.
			if (SelectedRowCount() == 1)
			{
				using (frmAddDisposal frm = new frmAddDisposal(SelectedObject()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
						UpdateView();
				}
			}
			else
				if (SelectedRowCount() > 1)
			{
				// Cast<Product> requires every selected object to be a Product; ToList throws
				// InvalidCastException otherwise.
				using (frmAddDisposalMulti frm = new frmAddDisposalMulti(SelectedObjects().Cast<Product>().ToList()))
				{
					if (frm.ShowDialog() == DialogResult.OK)
						UpdateView();
				}
			}
		}

		private void ProductAudit()
		{
			// With no selection, no audit is created.
			if (AnySelectedRows())
				Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
		}

		private void AddFeedMix()
		{
			using (frmAddMix frm = new frmAddMix())
			{
				// Only reloads when the mix actually produced a feed; a cancelled dialog or one
				// with no result leaves the list untouched.
				if ((frm.ShowDialog() == DialogResult.OK) && (frm.FeedProduced != null))
				{
					// LoadData replaces both mSource and MainList, so the current filters are
					// captured first and reapplied afterwards; otherwise the user's filtering
					// would be lost.
					List<FilterCollection> filters = GetFilters();
					LoadData();
					SetFilters(filters);
				}
			}
		}

		private void AddFeedRecipe()
		{
			using (frmAddRecipe frm = new frmAddRecipe())
			{
				// The dialog's result is not checked, and the list is not reloaded after a recipe
				// is added.
				frm.ShowDialog();
			}
		}

		protected override GridLayoutTable DefaultLayout()
		{
			GridLayoutTable layout = new GridLayoutTable();
			// Columns are placed in the order added, and the newest purchases are listed first.
			layout.Add("PurchaseDate", false, layout.Count, 100, "Purchase Date", SortIndicator.Descending);
			layout.Add("ProductName", false, layout.Count, 150, "Feed Name");
			layout.Add("Qty", false, layout.Count, 100, "Qty Remaining");
			layout.Add("PurchaseUnit", false, layout.Count, 60, "Unit");
			layout.Add("Supplier", false, layout.Count, 130, "Supplier");

			return layout;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			// Band 0 is the top band of feed rows. The shared product formatting is loaded first,
			// and the feed-specific settings below override it. Each column is found by key, so a
			// missing key throws.
			UltraGridBand band = grd.DisplayLayout.Bands[0];

			GridFormat.Product.Load(grd);

			// The Supplier cells show entries from the persons value list in place of the raw
			// stored value.
			band.Columns["Supplier"].ValueList = PersonsValueList.Populate();
			
			// "#0.00" shows two decimals with at least one whole digit, so 0.5 displays as 0.50.
			// "c" formats as currency in the current culture.
			band.Columns["DryMatterContent"].Format = "#0.00";
			band.Columns["Noc"].Format = "#0.00";
			band.Columns["Energy"].Format = "c";
			band.Columns["Protein"].Format = "c";
			band.Columns["PricePaid"].Format = "c";
			band.Columns["PricePerUnit"].Format = "c";
			band.Columns["PricePaidPerUnit"].Format = "c";

			band.Columns["DryMatterContent"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["Noc"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["Energy"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["Protein"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["PricePaid"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["PricePerUnit"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["PricePaidPerUnit"].CellAppearance.TextHAlign = HAlign.Right;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			// LoadData runs after the base OnLoad, and the context menu is attached only once the
			// data is in place.
			batchtype = 604;
			LoadData();

			SetContextMenu(Toolbars);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			// Shortcuts are bare letter keys, so they are ignored with any modifier and while a
			// filter box has focus, where the letters are ordinary typing.
			if (e.Control || e.Alt || e.Shift)
				return;

			if (mainfilter.ContainsFocus || batchfilter.ContainsFocus)
				return;

			switch (e.KeyCode)
			{
				case Keys.P:
					AddItem();
					break;

				case Keys.R:
					RePurchaseFeed();
					break;

				case Keys.D:
					FeedDisposal();
					break;

				default:
					break;
			}
		}

		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Every key also goes to the base ToolClick; keys not listed below, such as EditItem
			// and DeleteItem, are left to it.
			base.ToolClick(e.Tool.Key);

			switch (e.Tool.Key)
			{
				case "RePurchaseFeed":
					RePurchaseFeed();
					break;

				case "FeedDisposal":
					FeedDisposal();
					break;

				case "ProductAudit":
					ProductAudit();
					break;

				case "PurchaseSummary":
					Create.FeedPurchase();
					break;

				case "AddFeedMix":
					AddFeedMix();
					break;

				case "AddFeedRecipe":
					AddFeedRecipe();
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose releases components, which owns the Toolbars manager.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Tools placed inside menus are instances that share keys with the root tools added to
        /// Toolbars.Tools, so a caption set on a root tool appears on every instance with that key.
        /// The P, R and D in the captions match the shortcuts in OnKeyUp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseFeed");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mixes");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FeedDisposal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurchaseSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseFeed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FeedDisposal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurchaseSummary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mixes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFeedRecipe");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFeedMix");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFeedMix");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFeedRecipe");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Stock.FeedItems.frmFeedGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "Batches";
            popupMenuTool2.SharedProps.Caption = "GridMenu";
            popupMenuTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool3,
            popupMenuTool6,
            buttonTool5});
            appearance1.FontData.BoldAsString = "True";
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance1;
            buttonTool10.SharedProps.Caption = "View/Edit Feed...";
            buttonTool11.SharedProps.Caption = "Delete Feed...";
            buttonTool12.SharedProps.Caption = "Grid Setup...";
            popupMenuTool9.SharedProps.Caption = "Management";
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14});
            popupMenuTool10.SharedProps.Caption = "Reports";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16});
            buttonTool17.SharedProps.Caption = "Purchase Feed... (P)";
            buttonTool18.SharedProps.Caption = "Re-Purchase Feed... (R)";
            buttonTool19.SharedProps.Caption = "Disposed Feed... (D)";
            buttonTool20.SharedProps.Caption = "Product Audit...";
            buttonTool21.SharedProps.Caption = "Purchase Summary...";
            popupMenuTool11.SharedProps.Caption = "Mixes";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            buttonTool23});
            buttonTool24.SharedProps.Caption = "Add Feed Mix...";
            buttonTool25.SharedProps.Caption = "Add Feed Recipe...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            popupMenuTool11,
            buttonTool24,
            buttonTool25});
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
            // frmFeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmFeed";
            this.Text = "frmFeed";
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

	/// <summary>
	/// Gives the generic listing base a plain, non-generic type, which InitializeComponent uses as
	/// the toolbar's DockWithinContainerBaseType.
	/// </summary>
	public class frmFeedGeneric : RalveLia.Common.Forms.Listing<Feed, FeedFactory>
	{
	}
}
