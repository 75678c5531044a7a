/*
 * Builds, shows and saves a farm nitrogen-limit calculation from a tabbed edit form. Save totals
 * the areas, imports, exports and ticked livestock groups into the shared calculation object, then
 * writes the calculation, every child row stamped with its FarmLimitId, and the queued deletions
 * on one connection before committing. The shared delete list gathers rows that were already
 * stored but have been removed in the form, so Save can delete them last. LoadSummary repeats the
 * same totals for display when the Basic tab is selected. The area grid handlers move rows between
 * the inside and outside lists, queue deletions and refresh the area totals through AreaSummary.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Nvz.FarmLimit;
using ValraLin;
using ValraLin.Data;
using ValraLin.Filter;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Nvz.FarmLimitItems
{
	public partial class frmEditFarmLimit : EditTabForm
	{
	#region Update

		protected override void Save()
		{
			Status = "Preparing Save";

			// The limit is read from settings at save time, so the stored calculation keeps the
			// value in force when it was saved.
			calculation.MaxLimit = Settings.Nvz.NitrogenFarmLimit;
			calculation.AreaInside = areaIn.Sum(item => item.AreaSize);
			calculation.AreaOutside = areaOut.Sum(item => item.AreaSize);
			// Reset to zero because each ticked group below adds to it; without the reset, a
			// second save would count the livestock twice.
			calculation.LivestockNitrogen = 0.0M;
			// Each line adds Qty * Nitrogen, and the total is rounded to two places away from
			// zero, so 12.345 becomes 12.35. An unticked box gives zero.
			calculation.ImportedNitrogen = chkImport.Value ? Math.Round(imports.Sum(item => item.Qty * item.Nitrogen), 2, MidpointRounding.AwayFromZero) : 0.0M;
			calculation.ExportedNitrogen = chkExport.Value ? Math.Round(exports.Sum(item => item.Qty * item.Nitrogen), 2, MidpointRounding.AwayFromZero) : 0.0M;

			if (chkCattle.Value)
			{
				// Occupancy is a percentage that scales each line: Qty 10, Nitrogen 50, Occupancy
				// 60 gives 10 * 50 * 0.6 = 300. Each group is rounded on its own before it is
				// added, so the total can differ slightly from rounding one combined sum.
				calculation.LivestockNitrogen += Math.Round(cattle.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}
			if (chkPigs.Value)
			{
				calculation.LivestockNitrogen += Math.Round(pigs.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}
			if (chkPoultry.Value)
			{
				calculation.LivestockNitrogen += Math.Round(poultry.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}
			if (chkLivestockOther.Value)
			{
				calculation.LivestockNitrogen += Math.Round(livestock.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}

			calculation.CalculationYear = numYear.AsInteger;
			calculation.Notes = pnlNotes.Notes;

			using(var c = Connection.DbConnection)
			{
				c.Open(true);

				Status = "Saving Calculation";
				// The child rows below read calculation.FarmLimitId after this call, so the
				// calculation must be written first.
				calculation.Update();

				Status = "Saving Areas";
				// Areas are saved whatever the checkboxes say; they only affect the totals.
				foreach (var item in areaIn)
				{
					item.FarmLimitId = calculation.FarmLimitId;
					item.Update();
				}
				foreach (var item in areaOut)
				{
					item.FarmLimitId = calculation.FarmLimitId;
					item.Update();
				}

				Status = "Saving Livestock";
				// Each group's include flag decides whether its rows are written or its stored
				// rows are queued in delete. These calls run before the delete loop below, so rows
				// they queue are removed in this same save.
				SaveLivestock(cattle.ToList(), chkCattle.Value);
				SaveLivestock(pigs.ToList(), chkPigs.Value);
				SaveLivestock(poultry.ToList(), chkPoultry.Value);
				SaveLivestock(livestock.ToList(), chkLivestockOther.Value);

				Status = "Saving Imports";
				// Import and export rows are written whether or not their checkbox is ticked; the
				// flag only zeroes their totals above.
				foreach (var item in imports)
				{
					item.FarmLimitId = calculation.FarmLimitId;
					item.Update();
				}
				Status = "Saving Exports";
				foreach (var item in exports)
				{
					item.FarmLimitId = calculation.FarmLimitId;
					item.Update();
				}

				Status = "Updating";
				// Deletions run after all writes and include areas queued by the grid handlers and
				// livestock queued by SaveLivestock.
				foreach(var item in delete)
				{
					item.DeleteAndUpdate();
				}

				// Commit is only reached when every step above has finished without an exception.
				c.Commit();
			}
		}

		/// <summary>
		/// For an included group, a fresh row with zero quantity is skipped because nothing was
		/// entered and nothing is stored. A stored row whose quantity is now zero gets Delete() and
		/// then the same FarmLimitId stamp and Update() as the other rows. For an excluded group,
		/// only stored rows are queued in delete and fresh rows are dropped.
		/// </summary>
		private void SaveLivestock(List<Livestock> group, bool include)
		{
			if (include)
			{
				foreach (var item in group)
				{
					if (item.Qty != 0.0M || !item.IsFresh)
					{
						if (item.Qty == 0.0M)
						{
							item.Delete();
						}
						item.FarmLimitId = calculation.FarmLimitId;
						item.Update();
					}
				}
			}
			else
			{
				delete.AddRange(group.Where(item => !item.IsFresh));
			}
		}

		/// <summary>
		/// Capacity is inside area times the settings limit plus outside area times a fixed 250.
		/// Loading is livestock plus imports minus exports. For example, with a limit of 100,
		/// inside area 10 gives 1,000, outside area 2 gives 500, so capacity is 1,500, and a
		/// loading of 1,400 passes. Equal values also pass.
		/// </summary>
		private void LoadSummary()
		{
			var loadingAreaIn = areaIn.Sum(item => item.AreaSize) * Settings.Nvz.NitrogenFarmLimit;
			var loadingAreaOut = areaOut.Sum(item => item.AreaSize) * 250.0M;
			var livestock = 0.0M;
			var import = chkImport.Value ? Math.Round(imports.Sum(item => item.Qty * item.Nitrogen), 2, MidpointRounding.AwayFromZero) : 0.0M;
			var export = chkExport.Value ? Math.Round(exports.Sum(item => item.Qty * item.Nitrogen), 2, MidpointRounding.AwayFromZero) : 0.0M;

			if (chkCattle.Value)
			{
				livestock += Math.Round(cattle.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}
			if (chkPigs.Value)
			{
				livestock += Math.Round(pigs.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}
			if (chkPoultry.Value)
			{
				livestock += Math.Round(poultry.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}
			if (chkLivestockOther.Value)
			{
				// The local livestock total hides the field of the same name, so the field needs
				// this.
				livestock += Math.Round(this.livestock.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100.0M)), 2, MidpointRounding.AwayFromZero);
			}

			var totalCapacity = loadingAreaIn + loadingAreaOut;
			var totalLoading = livestock + import - export;
			var result = totalCapacity >= totalLoading;

			lblSummaryLivestock.Text = livestock.ToString("#,##0.00");
			lblSummaryImport.Text = import.ToString("#,##0.00");
			lblSummaryExport.Text = export.ToString("#,##0.00");
			lblSummaryTotalLoading.Text = totalLoading.ToString("#,##0.00");
			lblSummaryNvzCapacity.Text = loadingAreaIn.ToString("#,##0.00");
			lblSummaryCgapCapacity.Text = loadingAreaOut.ToString("#,##0.00");
			lblSummaryTotalCapacity.Text = totalCapacity.ToString("#,##0.00");
			// The result label takes formatted markup text, and its background turns green for
			// Passed and red for Failed.
			lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + (result ? "Passed" : "Failed") + "</span></p>";
			lblResult.Appearance.BackColor = result ? Color.Green : Color.Red;
		}

		/// <summary>
		/// The summary is only rebuilt when the Basic tab is selected, so it shows values as of
		/// that moment and does not follow later edits live.
		/// </summary>
		private void tbcTabsOnSelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (e.Tab.Key == "Basic")
			{
				LoadSummary();
			}
		}

		private void chkCattle_ValueChanged(object sender, EventArgs e)
		{
			// This only hides the tab; its rows stay in memory, and Save uses the same checkbox to
			// include them or queue their stored rows for deletion.
			tbcTabs.Tabs["Cattle"].Visible = chkCattle.Value;
		}

		private void chkPigs_ValueChanged(object sender, EventArgs e)
		{
			tbcTabs.Tabs["Pigs"].Visible = chkPigs.Value;
		}

		private void chkPoultry_ValueChanged(object sender, EventArgs e)
		{
			tbcTabs.Tabs["Poultry"].Visible = chkPoultry.Value;
		}

		private void chkLivestockOther_ValueChanged(object sender, EventArgs e)
		{
			tbcTabs.Tabs["Livestock"].Visible = chkLivestockOther.Value;
		}

		private void chkImport_ValueChanged(object sender, EventArgs e)
		{
			tbcTabs.Tabs["Import"].Visible = chkImport.Value;
		}

		private void chkExport_ValueChanged(object sender, EventArgs e)
		{
			tbcTabs.Tabs["Export"].Visible = chkExport.Value;
		}

		/// <summary>
		/// Returns early while either list is null, so handlers raised before both lists exist do
		/// nothing.
		/// </summary>
		private void AreaSummary()
		{
			if (areaIn == null || areaOut == null)
			{
				return;
			}

			var total = areaIn.Sum(item => item.AreaSize);
			lblAreaInside.Text = total.ToString("#,##0.00");
			lblAreaInsideCapacity.Text = (total * Settings.Nvz.NitrogenFarmLimit).ToString("#,##0.00");

			total = areaOut.Sum(item => item.AreaSize);
			lblAreaOutside.Text = total.ToString("#,##0.00");
			// The fixed text matches the 250 multiplier used on the next line and in LoadSummary.
			lblAreaOutsideLimit.Text = "250";
			lblAreaOutsideCapacity.Text = (total * 250.0M).ToString("#,##0.00");
		}

		private void numAreaInsideLimit_ValueChanged(object sender, EventArgs e)
		{
			// AreaSummary takes the inside limit from settings, not from this control, so this
			// handler only refreshes the labels.
			AreaSummary();
		}

		/// <summary>
		/// Hides every column, then shows five of them. Switch is an unbound image column, with
		/// Remove on the left and Switch on the right. The outside grid mirrors this with a left
		/// arrow and the positions swapped.
		/// </summary>
		private void gridAreaInside_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			band.AddColumnRemove();
			band.Columns.Add("Switch", string.Empty);

			band.Columns["Switch"].CellAppearance.Image = Images.Size16x16.Normal.ArrowTurnRight;
			band.Columns["Switch"].CellAppearance.ImageHAlign = HAlign.Center;
			// Size is edited with a two-decimal editor.
			band.Columns["AreaSize"].EditorComponent = band.CreateDecimalEditor(false, 2);
			band.ColumnsHidden(true);
			band.Columns["AreaName"].Hidden = false;
			band.Columns["AreaReference"].Hidden = false;
			band.Columns["AreaSize"].Hidden = false;
			band.Columns["Remove"].Hidden = false;
			band.Columns["Switch"].Hidden = false;

			band.Columns["AreaName"].Width = 135;
			band.Columns["AreaReference"].StaticWidth(95);
			band.Columns["AreaSize"].StaticWidth(75);
			band.Columns["Switch"].StaticWidth(24);
			band.Columns["AreaName"].MaxLength = 50;
			band.Columns["AreaReference"].MaxLength = 20;
			band.Columns["AreaName"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			band.Columns["AreaReference"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

			band.Columns["Remove"].Header.VisiblePosition = 1;
			band.Columns["AreaName"].Header.VisiblePosition = 2;
			band.Columns["AreaReference"].Header.VisiblePosition = 3;
			band.Columns["AreaSize"].Header.VisiblePosition = 4;
			band.Columns["Switch"].Header.VisiblePosition = 5;

			band.Columns["AreaName"].Header.Caption = "Name";
			band.Columns["AreaReference"].Header.Caption = "Reference";
			band.Columns["AreaSize"].Header.Caption = "Size";

			band.Columns["AreaName"].CellAppearance.BackColor = Settings.Application.EditColour;
			band.Columns["AreaReference"].CellAppearance.BackColor = Settings.Application.EditColour;
			band.Columns["AreaSize"].CellAppearance.BackColor = Settings.Application.EditColour;

			band.ViewOnly("Switch");
			band.Columns["Switch"].CellAppearance.Cursor = Cursors.Hand;

			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		/// <summary>
		/// Remove asks for confirmation. A stored row is queued in delete, and a fresh row is
		/// simply dropped. Switch moves the row to the outside list and sets NvZone to 1. Nothing
		/// is written until Save.
		/// </summary>
		private void gridAreaInside_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				var item = (Area)e.Cell.Row.ListObject;

				if (PhsMessageDialog.Show("Remove Area", "Are you sure you want to remove " + item.AreaName + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				areaIn.Remove(item);

				if (!item.IsFresh)
				{
					delete.Add(item);
				}

				AreaSummary();
			}
			else if (e.Cell.Column.Key == "Switch")
			{
				var item = (Area)e.Cell.Row.ListObject;
				item.NvZone = 1;
				areaIn.Remove(item);
				areaOut.Add(item);

				AreaSummary();
			}
		}

		private void gridAreaInside_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Only a size change alters the totals, so edits to other columns skip the refresh.
			if (e.Cell.Column.Key == "AreaSize")
			{
				AreaSummary();
			}
		}

		private void gridAreaOutside_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			band.AddColumnRemove();
			band.Columns.Add("Switch", string.Empty);

			band.Columns["Switch"].CellAppearance.Image = Images.Size16x16.Normal.ArrowTurnLeft;
			band.Columns["Switch"].CellAppearance.ImageHAlign = HAlign.Center;
			band.Columns["AreaSize"].EditorComponent = band.CreateDecimalEditor(false, 2);
			band.ColumnsHidden(true);
			band.Columns["AreaName"].Hidden = false;
			band.Columns["AreaReference"].Hidden = false;
			band.Columns["AreaSize"].Hidden = false;
			band.Columns["Remove"].Hidden = false;
			band.Columns["Switch"].Hidden = false;

			band.Columns["AreaName"].Width = 135;
			band.Columns["AreaReference"].StaticWidth(95);
			band.Columns["AreaSize"].StaticWidth(75);
			band.Columns["Switch"].StaticWidth(24);
			band.Columns["AreaName"].MaxLength = 50;
			band.Columns["AreaReference"].MaxLength = 20;
			band.Columns["AreaName"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			band.Columns["AreaReference"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

			band.Columns["Switch"].Header.VisiblePosition = 1;
			band.Columns["AreaName"].Header.VisiblePosition = 2;
			band.Columns["AreaReference"].Header.VisiblePosition = 3;
			band.Columns["AreaSize"].Header.VisiblePosition = 4;
			band.Columns["Remove"].Header.VisiblePosition = 5;

			band.Columns["AreaName"].Header.Caption = "Name";
			band.Columns["AreaReference"].Header.Caption = "Reference";
			band.Columns["AreaSize"].Header.Caption = "Size";

			band.Columns["AreaName"].CellAppearance.BackColor = Settings.Application.EditColour;
			band.Columns["AreaReference"].CellAppearance.BackColor = Settings.Application.EditColour;
			band.Columns["AreaSize"].CellAppearance.BackColor = Settings.Application.EditColour;

			band.ViewOnly("Switch");
			band.Columns["Switch"].CellAppearance.Cursor = Cursors.Hand;

			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		/// <summary>
		/// Mirrors the inside grid: Switch sets NvZone to 0 and moves the row back to the inside
		/// list.
		/// </summary>
		private void gridAreaOutside_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				var item = (Area)e.Cell.Row.ListObject;

				if (PhsMessageDialog.Show("Remove Area",
					"Are you sure you want to remove " + item.AreaName + "?",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				areaOut.Remove(item);

				if (!item.IsFresh)
				{
					delete.Add(item);
				}

				AreaSummary();
			}
			else if (e.Cell.Column.Key == "Switch")
			{
				var item = (Area)e.Cell.Row.ListObject;
				item.NvZone = 0;
				areaOut.Remove(item);
				areaIn.Add(item);

				AreaSummary();
			}
		}

		private void gridAreaOutside_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "AreaSize")
			{
				AreaSummary();
			}
		}

		private void btnAddAreaInside_Click(object sender, EventArgs e)
		{
			// The new area is added only when the dialog returns OK, and the using block disposes
			// of the dialog either way.
			using (var form = new frmAddArea(NvzZone.Inside))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					areaIn.Add(form.Area);
					AreaSummary();
				}
			}
		}

		private void btnClearAreaInside_Click(object sender, EventArgs e)
		{
			if (PhsMessageDialog.Show("Clear Areas", "Are you sure you want clear the list of areas inside NVZ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			// Stored rows are queued before the list is cleared, because clearing first would lose
			// them and they would never be deleted.
			delete.AddRange(areaIn.Where(item => !item.IsFresh));

			areaIn.Clear();
			AreaSummary();
		}

		private void btnAddAreaOutside_Click(object sender, EventArgs e)
		{
			using (var form = new frmAddArea(NvzZone.Outside))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					areaOut.Add(form.Area);
					AreaSummary();
				}
			}
		}

		private void btnClearAreaOutside_Click(object sender, EventArgs e)
		{
			if (PhsMessageDialog.Show("Clear Areas", "Are you sure you want clear the list of areas outside NVZ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			// Same order as the inside list: queue the stored rows, then clear.
			delete.AddRange(areaOut.Where(item => !item.IsFresh));

			areaOut.Clear();
			AreaSummary();
		}

		private void ftrAreaIn_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The filter text from the filter control is passed straight to the list's Filter
			// property.
			areaIn.Filter = e.FilterString;
		}

		private void ftrAreaOut_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			areaOut.Filter = e.FilterString;
		}
		#endregion
	}
}
