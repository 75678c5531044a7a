/*
 * Shows management pens in a grid bound to a filterable view over the list returned by
 * RefreshAnimalCount, and hands a chosen pen back through Selected with DialogResult.OK. The
 * constructor flag sets the mode: when selectable is true only SelectPen can close the dialog with
 * a pick, and otherwise only LoadPen can. Toolbar and context-menu clicks, the add button, row
 * double-clicks and the filter strip all route into the private actions. Those actions work on the
 * grid's selected rows and refresh the view only after their child dialog returns OK.
 */
using RalveLia.Data;
using Size24x24 = ValraLin.Images.Size24x24;
using ValraLin.Data.Binding;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Images;

namespace RalveLia.Cattle.ManagementPenItems
{
	public partial class frmManagementPen : ValraLin.Forms.EditForm
	{
		private readonly BindingListView<ManagementPen> pens;
		private readonly bool selectable;

		public frmManagementPen(bool selectable)
		{
			InitializeComponent();

			this.selectable = selectable;

			SetHeader("Management Pens");

			btnAddPen.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);

			// Keeps only the tool for the current mode: SelectPen stays when selectable is true,
			// and LoadPen stays otherwise.
			ToolbarsManager.Tools.Remove(!selectable ? ToolbarsManager.Tools["SelectPen"] : ToolbarsManager.Tools["LoadPen"]);

			gridMain.DataSource = pens = new BindingListView<ManagementPen>(Globals.CattleManagementPens.RefreshAnimalCount());
		}

		public ManagementPen Selected { get; private set; }

		private void SelectPen()
		{
			if (!selectable)
				return;

			// Exactly one selected row is required, so with zero or several rows selected the
			// dialog stays open.
			if (gridMain.Selected.Rows.Count != 1)
				return;

			Selected = (ManagementPen)gridMain.Selected.Rows[0].ListObject;

			DialogResult = DialogResult.OK;
		}

		private void LoadPen()
		{
			if (selectable)
				return;

			if (gridMain.Selected.Rows.Count != 1)
				return;

			Selected = (ManagementPen)gridMain.Selected.Rows[0].ListObject;

			DialogResult = DialogResult.OK;
		}

		private void EditPen()
		{
			if (gridMain.Selected.Rows.Count != 1)
				return;

			// Only the view is refreshed after OK; the pens list itself is not changed here.
			using (frmEditManagementPen frmEditManagementPen = new frmEditManagementPen((ManagementPen)gridMain.Selected.Rows[0].ListObject))
				if (frmEditManagementPen.ShowDialog() == DialogResult.OK)
					pens.UpdateView();
		}

		private void AddPen()
		{
			if (Authentication.IsReadOnly())
				return;

			using (frmAddManagementPen frmAddManagementPen = new frmAddManagementPen())
				if (frmAddManagementPen.ShowDialog() == DialogResult.OK)
				{

					// The new pen is added only if no listed pen has the same ManagementPenId, so
					// an id already in the list is not added twice.
					if (pens.List.All(item => item.ManagementPenId != frmAddManagementPen.ManagementPen.ManagementPenId))
						pens.List.Add(frmAddManagementPen.ManagementPen);

					// In selectable mode the new pen becomes the result and the dialog closes
					// without refreshing the view.
					if (selectable)
					{
						Selected = frmAddManagementPen.ManagementPen;

						DialogResult = DialogResult.OK;
						return;
					}

					pens.UpdateView();
				}
		}

		private void DeletePen()
		{
			if (gridMain.Selected.Rows.Count < 1)
				return;

			// All selected rows are collected before the confirm dialog, and that same list is
			// removed only if the dialog returns OK.
			List<ManagementPen> selectedItems = gridMain.Selected.Rows.Cast<UltraGridRow>().Select(item => (ManagementPen)item.ListObject).ToList();
			
			using (frmDeleteManagementPen frmDeleteManagementPen = new frmDeleteManagementPen(selectedItems))
				if (frmDeleteManagementPen.ShowDialog() == DialogResult.OK)
				{
					foreach(ManagementPen managementPen in selectedItems)
						pens.Remove(managementPen);

					pens.UpdateView();
				}
		}

		private void btnAddPen_Click(object sender, EventArgs e)
		{
			AddPen();
		}

		private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.ColumnsShowInOrder("PenName", "AnimalCount");
			band.Columns["AnimalCount"].StaticWidth(80);

			band.Columns["PenName"].Header.Caption = "Pen";
			band.Columns["AnimalCount"].Header.Caption = "Count";
			band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			filter.Grid = gridMain;
		}

		private void gridMain_MouseUp(object sender, MouseEventArgs e)
		{
			ValraLin.Grid.PhsGrid grid = (ValraLin.Grid.PhsGrid)sender;

			if (e.Button != MouseButtons.Right)
				return;

			var uiElement = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			if (uiElement == null)
				return;

			// Right-clicking an unselected row replaces the selection with that row, while an
			// already selected row keeps the current multi-row selection for the context menu.
			if (!(uiElement.GetContext(typeof(UltraGridRow)) is UltraGridRow row))
				return;

			if (!row.Selected)
				grid.Selected.Rows.Clear();

			row.Selected = true;
			grid.ActiveRow = row;
		}

		private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Double-click returns the clicked pen in either mode and skips the selectable check
			// that SelectPen and LoadPen make.
			Selected = (ManagementPen)e.Row.ListObject;

			DialogResult = DialogResult.OK;
		}

		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "SelectPen":

					SelectPen();

					break;

				case "LoadPen":

					LoadPen();

					break;

				case "EditPen":

					EditPen();

					break;

				case "AddPen":

					AddPen();

					break;

				case "DeletePen":

					DeletePen();

					break;
			}
		}

		private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
		{
			// The strip's filter string is passed to the view unchanged.
			pens.Filter = e.FilterString;
		}
	}
}
