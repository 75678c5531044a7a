/*
 * Lists retag records in a grid and lets the user filter, select and act on them from a
 * right-click menu. The constructor loads every record into Retags and wraps that list in a
 * BindingListView bound to the grid. The filter strip sets the view's filter, and UpdateView
 * refreshes the view after the list changes. A right-click selects the row under the pointer
 * before the menu opens, so commands that read grid.Selected.Rows act on what was clicked. Every
 * menu click goes through one handler that dispatches on the tool's key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Sheep;
using RalveLia.Sheep.RetagItems;
using RalveLia.Data.Sheep;
using RalveLia.Common.Membership;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
	public partial class pnlAwrRetag : pnlAwr
	{
		private readonly BindingListView<Awr300Retag> view;

		public List<Awr300Retag> Retags { get; set; }

		public pnlAwrRetag()
		{
			InitializeComponent();

			// The assignment expression passes the same list object that Retags now holds, so the
			// view and Retags share one list.
			grid.DataSource = view = new BindingListView<Awr300Retag>(Retags = Awr300RetagFactory.LoadAll());
		}

		public override void Print()
		{
			grid.PrintGrid();
		}

		public override void ExcelExport()
		{
			grid.ExcelExport();
		}

		public override void SelectAll()
		{
			grid.SelectAll();
		}

		public override void UpdateView()
		{
			view.UpdateView();
		}

		#region Event Handlers

		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			band.ColumnsShowInOrder("TimeStamp", "Eartag", "OriginalTag");
			band.Columns["TimeStamp"].StaticWidth(120);
			band.Columns["Eartag"].StaticWidth(140);
			band.Columns["TimeStamp"].Header.Caption = "Date/Time";
			band.Columns["OriginalTag"].Header.Caption = "Original Tag";
			// Day comes first and the hour uses the 24-hour clock.
			band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.ViewStyle = ViewStyle.SingleBand;
			// Attaches the strip to the grid whenever the layout initializes; the strip's
			// FilterChanged event then reaches filter_FilterChanged.
			filter.Grid = grid;
		}

		private void grid_MouseUp(object sender, MouseEventArgs e)
		{
			var g = (PhsGrid)sender;
			if (e.Button != MouseButtons.Right)
				return;
			// The null-conditional yields a null row when the click lands outside any row, and the
			// selection is then left unchanged.
			var row = (UltraGridRow)g.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
			if (row != null)
			{
				// Right-clicking a row that is already part of a multi-row selection keeps that
				// selection. Right-clicking any other row replaces the selection with that single
				// row.
				if (!row.Selected)
					g.Selected.Rows.Clear();
				row.Selected = true;
				g.ActiveRow = row;
			}
		}

		private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			view.Filter = e.FilterString;
		}

		#endregion

		#region Context Menu Methods

		protected override SelectedRowsCollection SelectedRows()
		{
			return grid.Selected.Rows;
		}

		protected override List<string> SelectedEartags()
		{
			// Returns null rather than an empty list when nothing is selected, so callers must
			// check for null.
			return grid.Selected.Rows.Count == 0
				? null
				: grid.Selected.Rows.OfType<UltraGridRow>()
					.Select(item => ((Awr300Retag) item.ListObject).Eartag)
					.ToList();
		}

		#endregion

		private void AddSheepRetag()
		{
			// Read-only users and empty selections return silently, with no message.
			if (Authentication.IsReadOnly())
				return;
			if (grid.Selected.Rows.Count == 0)
				return;
			bool addAnother = false;
			Retag retag = null;
			using (var retagForm = new frmAddRetag(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Retag)item.ListObject).ToList()) )
			{
				if (retagForm.ShowDialog() == DialogResult.OK)
				{
					retag = retagForm.Retag;
					addAnother = retagForm.AddAnother;
				}
			}
			// If the first dialog is cancelled, addAnother stays false and this loop never runs.
			// Each later dialog is seeded with the Retag returned by the previous one. The loop
			// ends on Cancel or when AddAnother comes back false.
			while (addAnother)
			{
				using (var retagForm = new frmAddRetag(retag))
				{
					if (retagForm.ShowDialog() == DialogResult.OK)
					{
						retag = retagForm.Retag;
						addAnother = retagForm.AddAnother;
					}
					else
						addAnother = false;
				}
			}
		}

		private void RemoveSelected()
		{
			var selected = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Retag)item.ListObject).ToList();
			// Nothing is deleted unless the user answers Yes.
			if (PhsMessageDialog.Show("Remove Retag", $"Are you sure you want to remove the {selected.Count} selected retag{selected.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// All deletes share one connection opened with true and committed once after the loop.
			// If any delete throws, Commit is not reached.
			using (var cnn = Farm.Connection.DbConnection)
			{
				cnn.Open(true);
				foreach (var retag in selected)
				{
					retag.DeleteAndUpdate();
					Retags.Remove(retag);
				}
				cnn.Commit();
			}
			// Counters and the view are refreshed only after the commit succeeds.
			OnRefreshCounters(EventArgs.Empty);
			UpdateView();
			PhsMessageDialog.Show("Remove Retag", $"Removed {selected.Count} retag{selected.Count.PluralSuffix()}");
		}

		#region Toolbar Events

		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Keys match the tool keys registered in the designer, and any key not listed here
			// does nothing.
			switch (e.Tool.Key)
			{
				case "AddSheepRetagTask":
					AddSheepRetag();
					return;
				case "FindSheepEartag":
					FindSheepEartag();
					return;
				case "AddSheepBirth":
					AddSheepBirth();
					return;
				case "AddSheepPurchase":
					AddSheepPurchase();
					return;
				case "AddSheepRetain":
					AddSheepRetain();
					return;
				case "AddSheepSale":
					AddSheepSale();
					return;
				case "AddSheepDeath":
					AddSheepDeath();
					return;
				case "AddSheepMovement":
					AddSheepMovement();
					return;
				case "AddSheepMissing":
					AddSheepMissing();
					return;
				case "AddSheepFound":
					AddSheepFound();
					return;
				case "AddSheepTagging":
					AddSheepTagging();
					return;
				case "AddSheepTreatment":
					AddSheepTreatment();
					return;
				case "AddSheepWeight":
					AddSheepWeight();
					return;
				case "AddSheepScan":
					AddSheepScan();
					return;
				case "AddSheepBcs":
					AddSheepBcs();
					return;
				case "AddSheepBatch":
					AddSheepBatch();
					return;
				case "SetAlert":
					SetAlert();
					return;
				case "ManageAlerts":
					ManageAlerts();
					return;
				case "RemoveSelected":
					RemoveSelected();
					return;
				case "PrintTags":
					PrintTags();
					return;
				case "EraseTask":
					EraseTask(7);
					return;
			}
		}

		#endregion
	}
}
