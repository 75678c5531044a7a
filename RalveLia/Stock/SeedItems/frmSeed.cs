/*
 * Shows seed stock batches in a grid, built on a generic listing base typed to Seed and
 * SeedFactory. On load it reads the load type from loadArgs, picks a heading and a SeedFactory
 * query, wraps the result in a BindingListView as MainList and attaches the toolbar context menu.
 * Add, edit, delete, re-purchase and disposal each open a modal dialog and call UpdateView only
 * when that dialog returns OK. Add and re-purchase also put the dialog's new seed into mSource
 * first. Toolbar clicks and bare P or R keys route to these actions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Forms;
using RalveLia.Data.Stock;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.GridFormat;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.Reports;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Product = RalveLia.Stock.GridFormat.Product;

namespace RalveLia.Stock.SeedItems
{
    public class frmSeed : frmSeedGeneric
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its ToolClick event drives Toolbars_ToolClick, and OnLoad passes it to SetContextMenu.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        public frmSeed(FormLoadArgs args)
        {
            InitializeComponent();
            // OnLoad reads loadArgs, so it must be set before the form is shown.
            loadArgs = args;
        }

        /// <summary>
        /// In read-only mode this returns before any dialog opens; on Cancel mSource is left
        /// unchanged.
        /// </summary>
        protected override void AddItem()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;

            using (var frm = new frmAddSeed())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                mSource.Add(frm.Seed);
                UpdateView();
            }
        }

        /// <summary>
        /// Needs exactly one selected row and has no read-only check; nothing is added to mSource,
        /// so only the view is refreshed.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;
            using (var frm = new frmEditSeed(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Accepts any number of selected rows and hands them all to the product delete dialog.
        /// </summary>
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;

            using (var frm = new frmDeleteProduct(SelectedObjects().ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        /// <summary>
        /// Both guards must pass: the user must not be read-only and exactly one row must be
        /// selected.
        /// </summary>
        private void RePurchaseSeed()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;
            if (SelectedRowCount() != 1) return;
            // The dialog starts from the selected seed, and its result is added as a new item
            // beside it.
            using (var frm = new frmAddSeed(SelectedObject()))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                mSource.Add(frm.Seed);
                UpdateView();
            }
        }

        private void SeedDisposal()
        {
            if (Common.Membership.Authentication.IsReadOnly()) return;
            // One row opens the single disposal form and several open the multi form; with no
            // selection nothing happens.
            if (SelectedRowCount() == 1)
            {
                using (var frm = new frmAddDisposal(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            }
            else if (SelectedRowCount() > 1)
            {
                // The full name is needed here because Product in this file means the grid format
                // alias, not the data class.
                using (var frm = new frmAddDisposalMulti((SelectedObjects().Cast<Data.Stock.Product>()).ToList()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            }
        }

        /// <summary>
        /// Has no read-only check and does not refresh the view afterwards; the selected rows are
        /// cast to the data Product type for the audit.
        /// </summary>
        private void ProductAudit()
        {
            if (AnySelectedRows())
			{
				Create.ProductAudit((SelectedObjects().Cast<Data.Stock.Product>()).ToList());
			}
        }

		/// <summary>
		/// Used as the grid's column set; each Add gives field name, a false flag, position, width
		/// in pixels and header text.
		/// </summary>
		protected override GridLayoutTable DefaultLayout()
        {
			var layout = new GridLayoutTable();
			// Passing layout.Count as the position keeps columns in the order they are added;
			// newest purchases sort first.
			layout.Add("PurchaseDate", false, layout.Count, 100, "Purchase Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
			layout.Add("ProductName", false, layout.Count, 150, "Seed Name");
			layout.Add("Variety", false, layout.Count, 150, "Variety");
			layout.Add("Qty", false, layout.Count, 100, "Qty Remaining");
			layout.Add("PurchaseUnit", false, layout.Count, 60, "Unit");
			layout.Add("BatchNumber", false, layout.Count, 130, "Batch Number");

			return layout;
        }

		/// <summary>
		/// Band 0 is the top-level band that the seed rows are bound to.
		/// </summary>
		protected override void FormatGrid(CyvirenGrid grd)
        {
			var band = grd.DisplayLayout.Bands[0];
			//Confirm all needed columns are created in the grid
			Product.Load(grd);

			// Tgw is not in DefaultLayout, so this column exists only after Product.Load has added
			// it; keep that call first.
			band.Columns["Tgw"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

		/// <summary>
		/// base.OnLoad runs first, then batchtype is set before the list is chosen.
		/// </summary>
		protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
			batchtype = Enums.BatchTypes.Seed;

            // For example, LoadType Expired gives the heading "Expired Seeds " and the rows from
            // SeedFactory.LoadExpired(DateTime.Today).
            switch (loadArgs.LoadType)
            {
				case Enums.DefaultLoadTypes.All:
					heading = "All Seeds ";
					mSource = SeedFactory.LoadAll();
					break;
				case Enums.DefaultLoadTypes.Empty:
					heading = "Empty Seeds ";
					mSource = SeedFactory.LoadEmpty();
					break;
				case Enums.DefaultLoadTypes.Expired:
					heading = "Expired Seeds ";
					// Expiry is judged against the date at load time and is not rechecked while
					// the form stays open.
					mSource = SeedFactory.LoadExpired(DateTime.Today);
					break;
				// Any load type not listed above falls back to the available list.
				default:
					heading = "Available Seeds ";
					mSource = SeedFactory.LoadAvailable();
					break;
            }

            // MainList is built from the mSource chosen by the switch, so this must come after it.
            MainList = new BindingListView<Seed>(mSource);
            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// P matches the "Purchase Seed... (P)" menu item and R matches "Re-Purchase Seed... (R)".
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Only a bare P or R counts; any modifier leaves the key to other handling.
            if (e.Control || e.Alt || e.Shift) return;
            // Skip hotkeys while a filter box has focus, otherwise typing P or R into it would
            // open a dialog.
            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus) return;
            switch (e.KeyCode)
            {
                case Keys.P:
                    AddItem();
                    break;
                case Keys.R:
                    RePurchaseSeed();
                    break;
            }
        }

		/// <summary>
		/// PurchaseSummary needs no selection and runs no guards before the report is created.
		/// </summary>
		private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The base handler sees every key first; only the seed-specific keys below are handled
			// here, and they must match the tool keys set in InitializeComponent.
			ToolClick(e.Tool.Key);
			switch (e.Tool.Key)
			{
				case "RePurchaseSeed":
					RePurchaseSeed();
					break;
				case "SeedDisposal":
					SeedDisposal();
					break;
				case "ProductAudit":
					ProductAudit();
					break;
				case "PurchaseSummary":
					Create.SeedPurchase();
					break;
			}
		}

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the toolbars manager, so disposing it also disposes Toolbars.
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Tools come in pairs with the same key: one copy goes inside a popup menu and one, with
        /// the caption, goes into Toolbars.Tools. For example, "RePurchaseSeed" is ButtonTool31 in
        /// GridMenu and ButtonTool1a with its caption. Those key strings are what
        /// Toolbars_ToolClick switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseSeed");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool EditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool SeedDisposal = new Infragistics.Win.UltraWinToolbars.ButtonTool("SeedDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurchaseSummary");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1a = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchaseSeed");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2a = new Infragistics.Win.UltraWinToolbars.ButtonTool("SeedDisposal");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3a = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4a = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurchaseSummary");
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
			this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Stock.SeedItems.frmSeedGeneric);
			this.Toolbars.MdiMergeable = false;
			this.Toolbars.ShowFullMenusDelay = 500;
			PopupMenuTool1.SharedPropsInternal.Caption = "Batches";
			PopupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
			PopupMenuTool3.InstanceProps.IsFirstInGroup = true;
			ButtonTool3.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ButtonTool31,
            PopupMenuTool3,
            PopupMenuTool4,
            PopupMenuTool5,
            ButtonTool3});
			Appearance6.FontData.BoldAsString = "True";
			EditItem.SharedPropsInternal.AppearancesSmall.Appearance = Appearance6;
			EditItem.SharedPropsInternal.Caption = "View/Edit Seed...";
			DeleteItem.SharedPropsInternal.Caption = "Delete Seed...";
			GridSetup.SharedPropsInternal.Caption = "Grid Setup...";
			PopupMenuTool6.SharedPropsInternal.Caption = "Management";
			ButtonTool4.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SeedDisposal,
            ButtonTool4});
			PopupMenuTool7.SharedPropsInternal.Caption = "Reports";
			PopupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool5,
            ButtonTool6});
			ButtonTool.SharedPropsInternal.Caption = "Purchase Seed... (P)";
			ButtonTool1a.SharedPropsInternal.Caption = "Re-Purchase Seed... (R)";
			ButtonTool2a.SharedPropsInternal.Caption = "Disposed Seed...";
			ButtonTool3a.SharedPropsInternal.Caption = "Product Audit...";
			ButtonTool4a.SharedPropsInternal.Caption = "Purchase Summary...";
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            PopupMenuTool2,
            EditItem,
            DeleteItem,
            GridSetup,
            PopupMenuTool6,
            PopupMenuTool7,
            ButtonTool,
            ButtonTool1a,
            ButtonTool2a,
            ButtonTool3a,
            ButtonTool4a});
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
			// frmSeed
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmSeed";
			this.Text = "frmSeed";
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
	/// The toolbars manager names this class in DockWithinContainerBaseType, so renaming or
	/// removing it means changing that setting as well.
	/// </summary>
	public class frmSeedGeneric : Common.Forms.Listing<Seed, SeedFactory>
    {
        /// <summary>
        /// Adds nothing to the listing base; the class only fixes its generic arguments to Seed and
        /// SeedFactory.
        /// </summary>
        public frmSeedGeneric()
        {
        }
    }
}
