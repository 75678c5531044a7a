/*
 * Lists holdings in a grid on top of the generic listing form and opens dialogs to add, edit,
 * delete, merge or renumber them. OnLoad points the listing's source at the global holdings
 * collection and binds a view over it. After a dialog returns OK, UpdateView refreshes the grid,
 * and most handlers also raise OnNotificationChange. Toolbar clicks pass through the base
 * ToolClick first, then the merge and holding number keys are handled here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using RalveLia.Data;
using RalveLia.Data.Contacts;

using RalveLia.Reports.Contacts;

using RalveLia.GridFormat;
using RalveLia.Common.Forms;

namespace RalveLia.Contacts.HoldingItems {
	public partial class frmHolding : frmHoldingGeneric {
		/// <summary>
		/// The arguments are kept for OnLoad, which reads their load type after the base load runs.
		/// </summary>
		public frmHolding(FormLoadArgs args) {
			InitializeComponent();
			loadArgs = args;
		}

		protected override void AddItem() {
			if (Common.Membership.Authentication.IsReadOnly())
				return;

			using (frmAddHolding frm = new frmAddHolding()) {
				if (frm.ShowDialog() != DialogResult.OK)
					return;

				Globals.Holdings.Add(frm.Holding);
				UpdateView();
				// Selecting comes after UpdateView so the new holding's row is already in the
				// view.
				SelectRow(frm.Holding.HoldingId);
				OnNotificationChange();
			}
		}
		protected override void EditItem() {
			// Only exactly one selected row opens the editor; zero or several rows do nothing.
			if (SelectedRowCount() != 1)
				return;

			using (frmEditHolding frm = new frmEditHolding(SelectedObject())) {
				if (frm.ShowDialog() == DialogResult.OK) {
					UpdateView();
					OnNotificationChange();
				}
			}
		}
		protected override void DeleteItem() {
			if (!AnySelectedRows())
				return;

			using (frmDeleteHolding frm = new frmDeleteHolding(SelectedObjects())) {
				if (frm.ShowDialog() == DialogResult.OK) {
					UpdateView();
					OnNotificationChange();
				}
			}
		}
		protected override GridLayoutTable DefaultLayout() {
			GridLayoutTable layout = new GridLayoutTable();
			// Passing layout.Count as the position numbers the columns in the order added: Cattle
			// 0, Sheep 1, up to Telephone 6.
			layout.Add("IsCattleHolding", false, layout.Count, 85, "Cattle");
			layout.Add("IsSheepHolding", false, layout.Count, 85, "Sheep");
			layout.Add("HoldingName", false, layout.Count, 210, "Location Name");
			layout.Add("FormattedHoldingNumber", false, layout.Count, 110, "Holding Number");
			layout.Add("Address1", false, layout.Count, 160, "Address1");
			layout.Add("Address2", false, layout.Count, 160, "Address2");
			layout.Add("Telephone", false, layout.Count, 110, "Telephone");
			return layout;
		}
		protected override void FormatGrid(CyvirenGrid grd) {
			RalveLia.GridFormat.Contacts.Holding.Load(grd);
		}
		private void MergeItems() {
			if (Common.Membership.Authentication.IsReadOnly())
				return;

			if (SelectedRowCount() < 2)
				return;

			// The primary selected holding is the merge target and is removed from the list, so
			// with three rows selected the dialog gets the target plus the two others to merge
			// into it.
			Holding holding = SelectedObject();
			List<Holding> suppliers = SelectedObjects().ToList();
			suppliers.Remove(holding);

			using (frmMergeHolding frm = new frmMergeHolding(holding, suppliers)) {
				if (frm.ShowDialog() != DialogResult.OK)
					return;

				foreach (Holding c in suppliers) {
					// Merged holdings leave both sources; bSource may be null, hence the
					// conditional call.
					mSource.Remove(c);
					bSource?.Remove(c);
				}
				Globals.ResetLocations();
				this.UpdateView();
				OnNotificationChange();
			}
		}
		private void EditHoldingNumber() {
			if (Common.Membership.Authentication.IsReadOnly())
				return;

			if (SelectedRowCount() != 1)
				return;

			using (frmEditHoldingNumber frm = new frmEditHoldingNumber(SelectedObject())) {
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateView();
			}
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			batchtype = RalveLia.Data.Common.Enums.BatchType.ContactsHolding;
			int t = loadArgs.LoadType;
			heading = "My Holdings ";
			mSource = Globals.Holdings;
			MainList = new BindingListView<Holding>(mSource);
			SetContextMenu(Toolbars);
		}
		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e) {
			ToolClick(e.Tool.Key);
			switch (e.Tool.Key) {
				case "MergeItems":
					MergeItems();
					break;
				case "EditHoldingNumber":
					EditHoldingNumber();
					break;
			}
		}
	}
}
