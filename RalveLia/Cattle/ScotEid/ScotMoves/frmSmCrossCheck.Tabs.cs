/*
 * Compares the farm's own animal records with ScotMoves records, with one grid per tab, and lets
 * the user resolve each mismatch. The Add methods open a modal entry form for the selected rows.
 * Afterwards they restart the background cross-check unless it is already running. Breed, sex and
 * birth-date mismatches are edited one row at a time through an Edit column. Sire, genetic dam and
 * ET surrogate dam mismatches are resolved by copying the ScotMoves value into the local animal,
 * either for one row or for every row the filter shows. Every resolution removes the entry from
 * the matching crossCheck list and refreshes that tab's view and counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.DesignPatterns;
using ValraLin.Filter;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
	public partial class frmSmCrossCheck : EditForm
	{
		/// <summary>
		/// Works only when exactly one ScotMoves row is selected, because the birth form takes a
		/// single record and its dam.
		/// </summary>
		private void AddBirth()
		{
			if (gridSm.Selected.Rows.Count != 1)
			{
				return;
			}

			SMAnimal_Structure sma = (SMAnimal_Structure)gridSm.Selected.Rows[0].ListObject;

			// DamID is tried first and GeneticDamID second, so a recorded dam always wins over a
			// genetic dam.
			TagData parent = TagParser.ParseTag(sma.DamID ?? sma.GeneticDamID ?? string.Empty);

			Animal dam = AnimalFactory.Load(parent.Wysiwyg);

			// Without a loaded dam the birth form cannot be opened, so the user is told and
			// nothing else happens.
			if (dam == null)
			{
				CyvirenMessageDialog.Show("Birth",
					"Dam " + parent.Wysiwyg + " cannot be found",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;
			}

			// A dam that is not on farm (OnFarm other than 1) needs an explicit Yes; any other
			// answer, including closing the box, abandons the birth.
			if (dam.OnFarm == 1)
			{
				// All fine just continue
			}
			else
			{
				if (CyvirenMessageDialog.Show("Birth",
					"Dam " + parent.Wysiwyg + " is not currently on farm" + Environment.NewLine +
					"Would you still like to add this birth?",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
			}

			// The dialog result is not checked, so the cross-check reruns whether the birth was
			// saved or cancelled.
			using (frmAddBirth frm = new frmAddBirth(dam, sma))
			{
				frm.ShowDialog();
				// A BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called
				// while it is busy, so a run already in progress is left alone.
				if (crossCheckWorker.IsBusy)
				{
					return;
				}
				Status = "Cross Checking";
				crossCheckWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Accepts one or more selected ScotMoves rows and passes them all to a single purchase
		/// form.
		/// </summary>
		private void AddPurchase()
		{
			if (gridSm.Selected.Rows.Count < 1)
			{
				return;
			}

			// Each row's ListObject is the SMAnimal_Structure bound to it; the list follows the
			// grid's selection order.
			List<SMAnimal_Structure> list = gridSm.Selected.Rows.OfType<UltraGridRow>().Select(row => (SMAnimal_Structure) row.ListObject).ToList();

			using (PurchaseItems.frmAddPurchase frm = new PurchaseItems.frmAddPurchase(list))
			{
				frm.ShowDialog();
				if (crossCheckWorker.IsBusy)
				{
					return;
				}
				Status = "Cross Checking";
				crossCheckWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Works from the local animal grid, since only animals already held locally can be sold;
		/// one or more rows may be selected.
		/// </summary>
		private void AddSale()
		{
			if (gridFm.Selected.Rows.Count < 1)
			{
				return;
			}

			// Each selected row is cast back to its bound Animal before being handed to the sale
			// form.
			List<Animal> list = gridFm.Selected.Rows.OfType<UltraGridRow>().Select(row => (Animal)row.ListObject).ToList();
			using (frmAddSale frm = new frmAddSale(list, true))
			{
				frm.ShowDialog();
				if (crossCheckWorker.IsBusy)
				{
					return;
				}
				Status = "Cross Checking";
				crossCheckWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Mirrors AddSale for deaths: every selected local animal goes to one death form, and then
		/// the cross-check reruns.
		/// </summary>
		private void AddDeath()
		{
			if (gridFm.Selected.Rows.Count < 1)
			{
				return;
			}

			List<Animal> list = gridFm.Selected.Rows.OfType<UltraGridRow>().Select(row => (Animal)row.ListObject).ToList();
			using (frmAddDeath frm = new frmAddDeath(list, true))
			{
				frm.ShowDialog();
				if (crossCheckWorker.IsBusy)
				{
					return;
				}
				Status = "Cross Checking";
				crossCheckWorker.RunWorkerAsync();
			}
		}

		private void gridFm_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			// The shared animal layout is loaded first, and the order, widths and captions below
			// then override it for this tab.
			GridFormat.Animal.Load(gridFm, "");
			band.ColumnsShowInOrder("Eartag", "DateOfBirth", "Breed", "CattleStatus", "Location");
			band.Columns["Eartag"].StaticWidth(140);
			band.Columns["DateOfBirth"].StaticWidth(85);
			band.Columns["Breed"].StaticWidth(55);
			band.Columns["CattleStatus"].StaticWidth(80);
			band.Columns["DateOfBirth"].Header.Caption = "DOB";
			band.Columns["CattleStatus"].Header.Caption = "Status";
			band.ViewOnly();
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			// The filter control is attached here, once the grid has columns to offer.
			ftrFm.Grid = gridFm;
		}

		private void ftrFm_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The filter string is applied to the bound view, so rows are hidden at the data
			// source and not in the grid.
			viewFm.Filter = e.FilterString;
		}

		/// <summary>
		/// The ScotMoves columns are renamed (AnimalID to Eartag, BreedCode to Breed, CurrentCPH to
		/// Location) so this grid reads like the local animal grid beside it.
		/// </summary>
		private void gridSm_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.ColumnsShowInOrder("AnimalID", "DOB", "BreedCode", "Sex", "CurrentCPH", "DateOnMainCPH");
			band.Columns["AnimalID"].StaticWidth(140);
			band.Columns["DOB"].StaticWidth(85);
			band.Columns["BreedCode"].StaticWidth(55);
			band.Columns["Sex"].StaticWidth(80);
			band.Columns["DateOnMainCPH"].StaticWidth(85);
			band.Columns["AnimalID"].Header.Caption = "Eartag";
			band.Columns["BreedCode"].Header.Caption = "Breed";
			band.Columns["CurrentCPH"].Header.Caption = "Location";
			band.Columns["DateOnMainCPH"].Header.Caption = "Date On";
			// Only a sort indicator is set on Date On; the rows show as ascending by that date.
			band.Columns["DateOnMainCPH"].SortIndicator = SortIndicator.Ascending;

			band.ViewOnly();
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrSm.Grid = gridSm;
		}

		private void ftrSm_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewSm.Filter = e.FilterString;
		}

		/// <summary>
		/// Shows one row per location mismatch, with the two holding numbers side by side and no
		/// edit column.
		/// </summary>
		private void gridLocation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.ColumnsShowInOrder("Eartag", "FmHoldingNumber", "SmHoldingNumber");
			band.Columns["Eartag"].StaticWidth(145);
			band.Columns["FmHoldingNumber"].StaticWidth(135);
			band.Columns["FmHoldingNumber"].Header.Caption = "RalveLia";
			band.Columns["SmHoldingNumber"].Header.Caption = "ScotMoves";

			band.ViewOnly();
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrLocation.Grid = gridLocation;
		}

		private void ftrLocation_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewLocation.Filter = e.FilterString;
		}

		private void gridBreed_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			// AddColumnEdit supplies the "Edit" column that gridBreed_ClickCell responds to.
			band.AddColumnEdit();
			band.ColumnsShowInOrder("Eartag", "FmBreed", "SmBreed", "Edit");
			band.Columns["Eartag"].StaticWidth(145);
			band.Columns["FmBreed"].StaticWidth(120);
			band.Columns["FmBreed"].Header.Caption = "RalveLia";
			band.Columns["SmBreed"].Header.Caption = "ScotMoves";

			band.ViewOnly();
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrBreed.Grid = gridBreed;
		}

		/// <summary>
		/// Opens the breed dialog on the clicked difference, which can change FmBreed or SmBreed on
		/// the bound object itself.
		/// </summary>
		private void gridBreed_ClickCell(object sender, ClickCellEventArgs e)
		{
			// If they have clicked on the column to edit the current row
			if (e.Cell.Column.Key != "Edit")
			{
				return;
			}

			SmCrossCheckDifference diff = (SmCrossCheckDifference)e.Cell.Row.ListObject;

			using (frmSmBreed frm = new frmSmBreed(diff))
			{
				if (frm.ShowDialog() != DialogResult.OK)
				{
					// Nothing has changed, leave it alone
					return;
				}
				// Something has changed, if both sides now match take the difference out of the grid
				if (diff.FmBreed == diff.SmBreed)
				{
					// Removing from BreedDifferences takes the row off the grid once the view is
					// updated below.
					crossCheck.BreedDifferences.Remove(diff);
				}
				else
				{
					// The values still differ, so the row is redrawn to show what the dialog
					// changed.
					e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
				}

				// The view is refreshed before the count is read, so the panel and grid agree.
				// With 3 differences and one resolved, Qty becomes 2; when it reaches 0 the
				// Summary tab is selected.
				viewBreed.UpdateView();
				pnlBreed.Qty = crossCheck.BreedDifferences.Count;
				if (pnlBreed.Qty == 0)
				{
					tbcTabs.SelectedTab = tbcTabs.Tabs["Summary"];
				}
			}
		}

		private void ftrBreed_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewBreed.Filter = e.FilterString;
		}

		/// <summary>
		/// Follows the breed grid, with value lists added so both sex columns display text in place
		/// of stored codes.
		/// </summary>
		private void gridSex_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.AddColumnEdit();
			band.ColumnsShowInOrder("Eartag", "FmSex", "SmSex", "Edit");
			band.Columns["Eartag"].StaticWidth(145);
			band.Columns["FmSex"].StaticWidth(120);
			band.Columns["FmSex"].Header.Caption = "RalveLia";
			band.Columns["SmSex"].Header.Caption = "ScotMoves";
			// Both columns use the same value pairs, so matching codes always show the same label.
			band.Columns["FmSex"].CreateValueList(CyvirenSex.ValuePairs(true));
			band.Columns["SmSex"].CreateValueList(CyvirenSex.ValuePairs(true));

			band.ViewOnly();
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrSex.Grid = gridSex;
		}

		/// <summary>
		/// Follows gridBreed_ClickCell with the sex dialog, comparing FmSex with SmSex to decide
		/// between removing and redrawing.
		/// </summary>
		private void gridSex_ClickCell(object sender, ClickCellEventArgs e)
		{
			// If they have clicked on the column to edit the current row
			if (e.Cell.Column.Key != "Edit")
			{
				return;
			}

			SmCrossCheckDifference diff = (SmCrossCheckDifference)e.Cell.Row.ListObject;

			using (frmSmSex frm = new frmSmSex(diff))
			{
				if (frm.ShowDialog() != DialogResult.OK)
				{
					// Nothing has changed, leave it alone
					return;
				}
				// Something has changed, if both sides now match take the difference out of the grid
				if (diff.FmSex == diff.SmSex)
				{
					crossCheck.SexDifferences.Remove(diff);
				}
				else
				{
					e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
				}

				viewSex.UpdateView();
				// A count of zero means nothing is left on this tab, so the user goes back to
				// Summary.
				pnlSex.Qty = crossCheck.SexDifferences.Count;
				if (pnlSex.Qty == 0)
				{
					tbcTabs.SelectedTab = tbcTabs.Tabs["Summary"];
				}
			}
		}

		private void ftrSex_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewSex.Filter = e.FilterString;
		}

		/// <summary>
		/// Birth-date mismatches get the same three data columns plus Edit as breed and sex.
		/// </summary>
		private void gridBirthDate_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.AddColumnEdit();
			band.ColumnsShowInOrder("Eartag", "FmBirthDate", "SmBirthDate", "Edit");
			band.Columns["Eartag"].StaticWidth(145);
			band.Columns["FmBirthDate"].StaticWidth(130);
			band.Columns["FmBirthDate"].Header.Caption = "RalveLia";
			band.Columns["SmBirthDate"].Header.Caption = "ScotMoves";

			band.ViewOnly();
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrBirthDate.Grid = gridBirthDate;
		}

		/// <summary>
		/// Follows the breed handler with the birth-date dialog; the row leaves the grid only when
		/// both dates are equal.
		/// </summary>
		private void gridBirthDate_ClickCell(object sender, ClickCellEventArgs e)
		{
			// If they have clicked on the column to edit the current row
			if (e.Cell.Column.Key != "Edit")
			{
				return;
			}

			SmCrossCheckDifference diff = (SmCrossCheckDifference)e.Cell.Row.ListObject;

			using (frmSmBirthDate frm = new frmSmBirthDate(diff))
			{
				if (frm.ShowDialog() != DialogResult.OK)
				{
					// Nothing has changed, leave it alone
					return;
				}
				// Something has changed, if both sides now match take the difference out of the grid
				if (diff.FmBirthDate == diff.SmBirthDate)
				{
					crossCheck.BirthDateDifferences.Remove(diff);
				}
				else
				{
					e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
				}

				viewBirthDate.UpdateView();
				// The panel count comes from the list after any removal, so a resolved last entry
				// gives 0 and returns to Summary.
				pnlBirthDate.Qty = crossCheck.BirthDateDifferences.Count;
				if (pnlBirthDate.Qty == 0)
				{
					tbcTabs.SelectedTab = tbcTabs.Tabs["Summary"];
				}
			}
		}

		private void ftrBirthDate_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewBirthDate.Filter = e.FilterString;
		}

		/// <summary>
		/// Copies the ScotMoves sire into every row the filter shows, after a Yes; rows hidden by
		/// the filter are left unchanged.
		/// </summary>
		private void btnCopySires_Click(object sender, EventArgs e)
		{
			if (CyvirenMessageDialog.Show("Copy All Sires",
				"Are you sure you want to update all the sires shown to match the version held on ScotMoves?",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// A connection from Farm.Connection is opened for the whole batch and disposed when
			// the block ends.
			using (CyvirenConnection cn = Farm.Connection.DbConnection)
			{
				cn.Open();
				// ToList copies the rows first, so removing items from SireDifferences inside the
				// loop does not change the sequence being iterated.
				foreach (SmCrossCheckParent diff in viewSire.List.ToList())
				{
					// The animal is saved before UpdateChildren runs, and only then does its
					// difference entry leave the list.
					diff.RalveLiaAnimal.Sire = diff.ScotMovesAnimal.SireID;
					diff.RalveLiaAnimal.Update();
					diff.RalveLiaAnimal.UpdateChildren();
					crossCheck.SireDifferences.Remove(diff);
				}

				viewSire.UpdateView();
				// The header and the panel both show the remaining count. With 5 differences and a
				// filter showing 2, both read 3 afterwards.
				hdrSire.Title = $"Sire Differences ({crossCheck.SireDifferences.Count})";
				pnlSire.Qty = crossCheck.SireDifferences.Count;
			}
		}

		private void gridSire_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The type name plus ".Sire" gives this grid its own layout name, separate from the
			// other parent grids on the form.
			gridSire.LayoutName = GetType()?.ToString() + ".Sire";
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnCopy();
			band.ColumnsShowInOrder("Eartag", "FmSire", "SmSire", "Copy");
			band.Columns["FmSire"].StaticWidth(185);
			band.Columns["SmSire"].StaticWidth(185);
			band.Columns["FmSire"].Header.Caption = "RalveLia";
			band.Columns["SmSire"].Header.Caption = "ScotMoves";

			// Unlike the other grids, only the three data columns are passed to ViewOnly, and Copy
			// is left out of that list.
			band.ViewOnly(new []{"Eartag", "FmSire", "SmSire"});
			// Column moving and swapping are turned off, keeping the RalveLia and ScotMoves
			// columns side by side next to Copy.
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrSire.Grid = gridSire;
		}

		/// <summary>
		/// Resolves a single row with the same steps as btnCopySires_Click, without asking for
		/// confirmation.
		/// </summary>
		private void gridSire_ClickCell(object sender, ClickCellEventArgs e)
		{
			// If they have clicked on the column to copy the current row
			if (e.Cell.Column.Key != "Copy")
			{
				return;
			}

			using (CyvirenConnection cn = Farm.Connection.DbConnection)
			{
				cn.Open();

				// The clicked cell's row gives the difference to resolve; other selected rows are
				// ignored.
				SmCrossCheckParent diff = (SmCrossCheckParent)e.Cell.Row.ListObject;

				diff.RalveLiaAnimal.Sire = diff.ScotMovesAnimal.SireID;
				diff.RalveLiaAnimal.Update();
				diff.RalveLiaAnimal.UpdateChildren();
				crossCheck.SireDifferences.Remove(diff);
				viewSire.UpdateView();
				hdrSire.Title = $"Sire Differences ({crossCheck.SireDifferences.Count})";
				pnlSire.Qty = crossCheck.SireDifferences.Count;
			}
		}

		private void ftrSire_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewSire.Filter = e.FilterString;
		}

		/// <summary>
		/// Bulk copy for genetic dams, taking GeneticDamID from ScotMoves for every row the filter
		/// shows.
		/// </summary>
		private void btnCopyGeneticDams_Click(object sender, EventArgs e)
		{
			if (CyvirenMessageDialog.Show("Copy All Genetic Dams",
				"Are you sure you want to update all the genetic dams shown to match the version held on ScotMoves?",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			using (CyvirenConnection cn = Farm.Connection.DbConnection)
			{
				cn.Open();
				// The rows are copied before the loop, so removing entries from
				// GeneticDamDifferences does not disturb the iteration.
				foreach (SmCrossCheckParent diff in viewGeneticDam.List.ToList())
				{
					diff.RalveLiaAnimal.GeneticDam = diff.ScotMovesAnimal.GeneticDamID;
					diff.RalveLiaAnimal.Update();
					diff.RalveLiaAnimal.UpdateChildren();
					crossCheck.GeneticDamDifferences.Remove(diff);
				}

				viewGeneticDam.UpdateView();
				// The header text and the panel quantity are both recomputed from the list after
				// the loop.
				hdrGeneticDam.Title = $"Genetic Dam Differences ({crossCheck.GeneticDamDifferences.Count})";
				pnlGeneticDam.Qty = crossCheck.GeneticDamDifferences.Count;
			}
		}

		private void gridGeneticDam_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The ".GeneticDam" suffix keeps this grid's layout name distinct from the sire and
			// surrogate grids.
			gridGeneticDam.LayoutName = GetType()?.ToString() + ".GeneticDam";
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnCopy();
			band.ColumnsShowInOrder("Eartag", "FmGeneticDam", "SmGeneticDam", "Copy");
			band.Columns["FmGeneticDam"].StaticWidth(185);
			band.Columns["SmGeneticDam"].StaticWidth(185);
			band.Columns["FmGeneticDam"].Header.Caption = "RalveLia";
			band.Columns["SmGeneticDam"].Header.Caption = "ScotMoves";

			band.ViewOnly(new[] { "Eartag", "FmGeneticDam", "SmGeneticDam" });
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrGeneticDam.Grid = gridGeneticDam;
		}

		/// <summary>
		/// Per-row genetic dam copy: saves the animal and its children, drops the difference, and
		/// then refreshes the counts.
		/// </summary>
		private void gridGeneticDam_ClickCell(object sender, ClickCellEventArgs e)
		{
			// If they have clicked on the column to copy the current row
			if (e.Cell.Column.Key != "Copy")
			{
				return;
			}

			using (CyvirenConnection cn = Farm.Connection.DbConnection)
			{
				cn.Open();

				SmCrossCheckParent diff = (SmCrossCheckParent)e.Cell.Row.ListObject;

				diff.RalveLiaAnimal.GeneticDam = diff.ScotMovesAnimal.GeneticDamID;
				diff.RalveLiaAnimal.Update();
				diff.RalveLiaAnimal.UpdateChildren();
				crossCheck.GeneticDamDifferences.Remove(diff);
				viewGeneticDam.UpdateView();
				hdrGeneticDam.Title = $"Genetic Dam Differences ({crossCheck.GeneticDamDifferences.Count})";
				pnlGeneticDam.Qty = crossCheck.GeneticDamDifferences.Count;
			}
		}

		private void ftrGeneticDam_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			viewGeneticDam.Filter = e.FilterString;
		}

		/// <summary>
		/// Bulk copy for ET surrogate dams; the ScotMoves value used is the animal's DamID, not a
		/// separate surrogate field.
		/// </summary>
		private void btnCopyEtSurrogateDams_Click(object sender, EventArgs e)
		{
			if (CyvirenMessageDialog.Show("Copy All ET Surrogate Dams",
				"Are you sure you want to update all the ET surrogate dams shown to match the version held on ScotMoves?",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			using (CyvirenConnection cn = Farm.Connection.DbConnection)
			{
				cn.Open();
				foreach (SmCrossCheckParent diff in viewEtSurrogateDam.List.ToList())
				{
					// DamID from ScotMoves is written into EtSurrogateDam before the animal and
					// its children are saved.
					diff.RalveLiaAnimal.EtSurrogateDam = diff.ScotMovesAnimal.DamID;
					diff.RalveLiaAnimal.Update();
					diff.RalveLiaAnimal.UpdateChildren();
					crossCheck.EtSurrogateDamDifferences.Remove(diff);
				}

				viewEtSurrogateDam.UpdateView();
				// The header and the panel reflect the entries left after the visible rows are
				// removed.
				hdrEtSurrogateDam.Title = $"Et Surrogate Dam Differences ({crossCheck.EtSurrogateDamDifferences.Count})";
				pnlEtSurrogateDam.Qty = crossCheck.EtSurrogateDamDifferences.Count;
			}
		}

		/// <summary>
		/// Sets up the surrogate-dam grid like the other parent grids: a Copy column, fixed widths,
		/// locked column order, and its own layout name.
		/// </summary>
		private void gridEtSurrogateDam_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			gridEtSurrogateDam.LayoutName = GetType()?.ToString() + ".EtSurrogateDam";
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnCopy();
			band.ColumnsShowInOrder("Eartag", "FmEtSurrogateDam", "SmEtSurrogateDam", "Copy");
			band.Columns["FmEtSurrogateDam"].StaticWidth(185);
			band.Columns["SmEtSurrogateDam"].StaticWidth(185);
			band.Columns["FmEtSurrogateDam"].Header.Caption = "RalveLia";
			band.Columns["SmEtSurrogateDam"].Header.Caption = "ScotMoves";

			band.ViewOnly(new[] { "Eartag", "FmEtSurrogateDam", "SmEtSurrogateDam" });
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			ftrEtSurrogateDam.Grid = gridEtSurrogateDam;
		}
	}
}
