/*
 * Runs a three-page wizard that takes one measurement date and a list of animals, collects a
 * scrotal size for each animal in a grid, checks the list, and writes the date and size onto each
 * measured animal. Rows enter through one of three constructors (animals, portal session items or
 * a batch) and later through the toolbar: animal search, barcode scan, EID reader, CSV import or a
 * saved batch. Every source adds ScrotalExtension items to the shared scrotals list, which a
 * filtered view presents to the grid and counter; most changes made after the form opens are
 * followed by view.UpdateView. Leaving the Animals page calls ValidationAnimals, entering Summary
 * shows the count and average size, and Save updates the measured animals inside one database
 * scope before committing. The caller reads the Animals property afterwards.
 */
using System;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using RalveLia.Common.Cattle.AnimalItems;

namespace RalveLia.Cattle.ScrotalItems
{
	public class frmAddScrotal : WizardForm
	{
		/// <summary>
		/// These indices are the keys passed to wizard.AddPanel and compared with e.Index in the
		/// wizard events.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Summary = 2;
		}

		/// <summary>
		/// The single list behind the form, readonly so the view built in Preparation always wraps
		/// this instance. Validation, Save and the summary all iterate it directly, so a grid
		/// filter never hides an animal from them.
		/// </summary>
		private readonly BindingList<ScrotalExtension> scrotals;
		/// <summary>
		/// Filtered view over scrotals, shared by the grid and counter. Adds, removes and clears on
		/// scrotals are followed by UpdateView so the grid shows them, and ftrAnimals_FilterChanged
		/// sets its Filter.
		/// </summary>
		private BindingListView<ScrotalExtension> view;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Editors.DateEditor dtpMeasurement;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private Infragistics.Win.Misc.UltraPanel pnlAnimals;
		private ValraLin.Grid.CyvirenEditGrid gridAnimals;
		private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
		private ValraLin.Filter.Strip ftrAnimals;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.Buttons.ImageButton btnEid;
		private ValraLin.Controls.Buttons.ImageButton btnBatch;
		private ValraLin.Controls.BarcodeReader BarcodeReader;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Buttons.ImageButton btnCsv;

		/// <summary>
		/// Each selected animal becomes one row, in the order given, with no duplicate check. The
		/// list is passed to Select, so it must not be null.
		/// </summary>
		public frmAddScrotal(List<Animal> selectedAnimals)
		{
			InitializeComponent();
			// The list must exist before Preparation, because Preparation binds the grid view and
			// counter to it.
			scrotals = new BindingList<ScrotalExtension>(selectedAnimals.Select(animal => new ScrotalExtension(animal)).ToList());
			Preparation();
		}

		/// <summary>
		/// Rows come from each portal item's Animal once Preparation has bound the grid. A null
		/// list leaves the form empty with today's date.
		/// </summary>
		public frmAddScrotal(List<PortalCattleSessionItem> portalAnimals)
		{
			InitializeComponent();
			scrotals = new BindingList<ScrotalExtension>();
			Preparation();
			// Preparation resets the date to today, so the portal date has to be set after it. The
			// date comes from the first item's timestamp with the time dropped, and falls back to
			// today for a null or empty list.
			dtpMeasurement.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
			AddPortal(portalAnimals);
		}

		/// <summary>
		/// A null batch list leaves the form empty. The date stays at today.
		/// </summary>
		public frmAddScrotal(List<AnimalBatch> batchAnimals)
		{
			InitializeComponent();
			scrotals = new BindingList<ScrotalExtension>();
			Preparation();
			AddBatch(batchAnimals);
		}

		/// <summary>
		/// Every listed animal is returned, including those with no size that Save left unchanged.
		/// </summary>
		public List<Animal> Animals => scrotals.Select(item => item.Animal).ToList();

		/// <summary>
		/// Shared setup for all three constructors. It binds the grid and counter, loads the
		/// toolbar images, sets the date to today and registers the three pages. It needs the
		/// controls from InitializeComponent and the scrotals list to exist already.
		/// </summary>
		private void Preparation()
		{
			SetHeader("Add Scrotal Measurements");

			// The key uses the runtime type name, so saved layouts are stored per form type.
			gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
			// The counter is given the same view object as the grid.
			gridAnimals.DataSource = view = new BindingListView<ScrotalExtension>(scrotals);
			ctrAnimals.List = view;

			btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
			btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
			btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
			btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			dtpMeasurement.Value = DateTime.Today;

			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Animals, pnlAnimals);
			wizard.AddPanel(Page.Summary, pnlSummary);

			// Focus starts on the date, the only input on the first page.
			ActiveControl = dtpMeasurement;
		}

		/// <summary>
		/// Rebuilds the Animals page's error list from scratch and returns CheckValidation's
		/// result. OnWizardValidation calls it for that page. Each row is checked for a birth date
		/// after the measurement date, absence from the farm on that date and a missing size.
		/// Duplicate eartags are then checked across the whole list.
		/// </summary>
		private bool ValidationAnimals()
		{
			// Refresh repaints the form so the status text is visible while the on-farm lookup and
			// row checks run.
			Status = "Validating";
			Refresh();
			ClearErrors(Page.Animals);
			// An empty list gets one error and skips the row checks and the database lookup.
			if (!scrotals.Any())
			{
				AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
			}
			else
			{
				// One lookup covers every animal before the row loop. An id missing from the
				// result counts as not on farm, the same as a false value.
				var onFarm = AnimalFactory.OnFarmAt(dtpMeasurement.Value, scrotals.Select(item => item.AnimalId).ToArray());

				gridAnimals.ClearErrors("Errors");
				ProgressStart(scrotals.Count);
				// The loop goes through the whole list, and each error is also attached to its own
				// grid row when that row is showing, which is why errors are cleared first.
				foreach (var item in scrotals)
				{
					var row = gridAnimals.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().FirstOrDefault(r => r.ListObject == item);

					if (row != null) gridAnimals.RemoveTip(row, "Errors");
					// A birth date equal to the measurement date passes; only a later date fails.
					if (item.DateOfBirth > dtpMeasurement.Value)
					{
						AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after measurement date", 0));
						if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after measurement date", "Errors");
					}

					if (!onFarm.TryGetValue(item.AnimalId, out var isFarm) || !isFarm)
					{
						AddError(Page.Animals, new ValidationItem(item.Eartag + " - Was not on farm on " + dtpMeasurement.ShortDate, 1));
						if (row != null) gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpMeasurement.ShortDate, "Errors");
					}

					// A size of zero means no measurement was entered. Save skips these rows, and
					// the Result cell stays blank for them.
					if (item.Size == decimal.Zero)
					{
						AddError(Page.Animals, new ValidationItem(item.Eartag + " - Measurements not entered", 1));
						if (row != null) gridAnimals.AddError(row, 1, "Measurements not entered", "Errors");
					}

					ProgressOne();
				}

				// Duplicates are found by eartag and reported only in the page's error list, not
				// on grid rows. The same tag added three times gives "X is in the measurement list
				// 3 times".
				var duplicates = scrotals
					.GroupBy(x => x.Eartag)   // Group items by Eartag
					.Where(g => g.Count() > 1) // Filter to groups with more than one item
					.Select(g => new { Eartag = g.Key, Count = g.Count() }); // Project results

				foreach (var duplicate in duplicates)
				{
					AddError(Page.Animals, new ValidationItem($"{duplicate.Eartag} is in the measurement list {duplicate.Count} times", 0));
				}
			}

			// The status is cleared on both the empty and the non-empty path before the result is
			// read.
			Status = string.Empty;
			return CheckValidation(Page.Animals);
		}

		/// <summary>
		/// Writes the results in two passes: first onto the in-memory animals, then to the
		/// database. Rows with no size are skipped in both passes.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";
			// Values are copied onto the animals before the connection opens. Only rows with a
			// size are touched, so a zero size never clears an earlier measurement.
			foreach (var item in scrotals.Where(item => item.Size != decimal.Zero))
			{
				// The date is read from the picker at save time, so it matches what the summary
				// page showed.
				item.Animal.ScrotalDate = dtpMeasurement.Value;
				item.Animal.ScrotalSize = item.Size;
			}

			ProgressStart(scrotals.Count);
			using (var scope = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				// All updates share one scope. Commit runs only after every update succeeds, so an
				// exception from Update skips it.
				scope.Open(true);
				Status = "Recording Measurements";
				foreach (var item in scrotals.Where(item => item.Size != decimal.Zero))
				{
					// Update runs on the same Animal objects that the Animals property returns, so
					// the caller sees the new date and size.
					item.Animal.Update();
					ProgressOne();
				}

				ProgressEnd();
				scope.Commit();
			}
		}

		/// <summary>
		/// Position comes from set.Count, so the order here is the column order: Errors first and
		/// Remove last. The keys must match the columns configured in InitializeLayout and those
		/// passed to frmSetup.
		/// </summary>
		protected GridLayoutTable DefaultLayout()
		{
			var set = new GridLayoutTable();
			set.Add("Errors", false, set.Count, 24, string.Empty);
			set.Add("Eartag", false, set.Count, 125, "Eartag");
			set.Add("ManagementTag", false, set.Count, 75, "MTag");
			set.Add("DateOfBirth", true, set.Count, 95, "DOB");
			set.Add("CattleStatus", true, set.Count, 105, "Status");
			set.Add("Breed", true, set.Count, 55, "Breed");
			set.Add("EartagNumber", true, set.Count, 70, "Tag Num");
			set.Add("Age", false, set.Count, 60, "Age");
			set.Add("Minimum", false, set.Count, 70, "Minimum");
			set.Add("Size", false, set.Count, 70, "Size");
			set.Add("Result", false, set.Count, 70, "Passed");
			set.Add("Remove", false, set.Count, 24, string.Empty);
			return set;
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// F4 adds an animal only while the animals page is showing.
			if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
				AddAnimal();
		}

		/// <summary>
		/// Every row's display is refreshed only when the settings dialog closes with OK. Cancel
		/// leaves the grid untouched.
		/// </summary>
		protected override void OnClickSettings(System.EventArgs e)
		{
			base.OnClickSettings(e);
			using (var frm = new frmAddScrotalSettings())
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					gridAnimals.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.RefreshDisplay);
					gridAnimals.Refresh();
				}
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// The grid layout is saved on every close, including a cancel.
			gridAnimals.SaveLayout();
		}

		/// <summary>
		/// Only the Animals page has checks here. For other page indices, e.Passed is not set in
		/// this method.
		/// </summary>
		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);
			switch (e.Index)
			{
				case Page.Animals:
					e.Passed = ValidationAnimals();
					break;
			}
		}

		/// <summary>
		/// Sizes the form for the page that is now showing and prepares that page's content.
		/// </summary>
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);
			switch (e.Index)
			{
				case Page.BasicDetails:
					// The first page and the summary both use the fixed width of 384.
					ReSizeForm(384);
					ActiveControl = dtpMeasurement;
					break;
				case Page.Animals:
					// The date may have changed on the first page after animals were added, so
					// every item is stamped with the current date each time this page is shown.
					foreach (var item in scrotals) item.ScrotalDate = dtpMeasurement.Value;
					// The form width follows the grid columns, with a floor of 384. For example, a
					// combined width of 500 gives 500 + 135 + 6 + 24 = 665.
					ReSizeForm(System.Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
					break;
				case Page.Summary:
					ReSizeForm(384);
					// The average covers every row in the list and shows one decimal place, so
					// 31.67 displays as "31.7".
					summaryBox.Fill(scrotals.Count, "Date: " + dtpMeasurement.ShortDate, "Average: " + scrotals.Average(item => item.Size).ToString("#0.0"), string.Empty);
					break;
			}
		}

		/// <summary>
		/// Used for both EID reader tags and CSV import rows. Each item's Animal is cast to Animal,
		/// so both sources must supply that type.
		/// </summary>
		private void AddEid(List<ReadItem> tags)
		{
			if (tags == null)
				return;

			// Each read tag adds a row without checking the current list, so a tag already present
			// appears twice and is then reported by the duplicate check.
			foreach (var item in tags) scrotals.Add(new ScrotalExtension((Animal)item.Animal));
		}

		/// <summary>
		/// Portal and batch items are added as they come, with no duplicate check, and duplicates
		/// are reported later by validation.
		/// </summary>
		private void AddPortal(List<PortalCattleSessionItem> items)
		{
			if (items == null)
				return;

			foreach (var item in items) scrotals.Add(new ScrotalExtension(item.Animal));
		}

		private void AddBatch(List<AnimalBatch> items)
		{
			if (items == null)
				return;

			foreach (var item in items) scrotals.Add(new ScrotalExtension(item.Animal));
		}

		/// <summary>
		/// Shared by the toolbar button and F4. It adds whichever animal the search dialog returns,
		/// with no duplicate check, and refreshes the view. A result other than OK adds nothing.
		/// </summary>
		private void AddAnimal()
		{
			using (var frm = new frmFindAnimal())
			{
				if (frm.ShowDialog() != DialogResult.OK) return;
				scrotals.Add(new ScrotalExtension(frm.Selected));
				view.UpdateView();
			}
		}

		/// <summary>
		/// An empty list returns No without asking, so imports go ahead. No keeps the current rows
		/// and appends the new ones, while Cancel tells the caller to stop.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if (!scrotals.Any())
				return DialogResult.No;

			var result = CyvirenMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
				return result;

			scrotals.Clear();
			view.UpdateView();

			return result;
		}

		private void btnAddAnimal_Click(object sender, System.EventArgs e)
		{
			AddAnimal();
		}

		private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
		{
			var barcode = Barcode.Parse(e.Barcode);
			// A barcode that does not parse is ignored with no message and no refresh.
			if (barcode == null)
				return;

			var etg = TagParser.ParseTag(barcode.Eartag);

			// Only barcode scans check for an existing row, comparing the parsed tag's Wysiwyg
			// form with each row's eartag.
			if (scrotals.FirstOrDefault(item => item.Eartag == etg.Wysiwyg) != null)
			{
				CyvirenMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// The same Wysiwyg eartag is used to load the animal. If no animal is found, a
				// message is shown and nothing is added.
				var animal = AnimalFactory.Load(etg.Wysiwyg);
				if (animal == null)
					CyvirenMessageDialog.Show("Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else
					scrotals.Add(new ScrotalExtension(animal));
			}

			// The view is refreshed after a parsed barcode on every path, including the two that
			// only show a message.
			view.UpdateView();
		}

		private void btnBatch_Click(object sender, System.EventArgs e)
		{
			// Cancel abandons the import. Yes or No carry on, with No keeping the rows already
			// listed.
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			// Only OK loads the chosen batch. If ClearAnimals has already emptied the list and
			// this dialog is then cancelled, the list stays empty.
			using (var frm = new frmBatchListing(102, RalveLia.Data.Db.Farm.Connection.GetConnection))
			{
				if (frm.ShowDialog() == DialogResult.OK)
					AddBatch(AnimalBatchFactory.LoadBatch(frm.Selected.BatchId));
			}

			view.UpdateView();
		}

		/// <summary>
		/// Follows the same clear-then-import order as btnBatch_Click, with reader tags going
		/// through AddEid.
		/// </summary>
		private void btnEid_Click(object sender, System.EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (var frm = new frmRead(true))
			{
				frm.DisplayColumns.Weight = false;
				if (frm.ShowDialog() == DialogResult.OK)
					AddEid(frm.Tags);
			}

			view.UpdateView();
		}

		/// <summary>
		/// A cancel in the file dialog or in the import dialog adds nothing. Imported rows go
		/// through AddEid like reader tags, and the view is refreshed either way.
		/// </summary>
		private void btnCsv_Click(object sender, System.EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (var dlg = new OpenFileDialog())
			{
				dlg.Title = "Import CSV";
				dlg.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx" + "|" + "All Files (*.*)|*.*";
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					using (var frm = new frmImportCsv(dlg.FileName, true))
					{
						frm.DisplayColumns.Weight = false;
						if (frm.ShowDialog() == DialogResult.OK)
							AddEid(frm.ReadItems);
					}
				}
			}

			view.UpdateView();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			gridAnimals.PrintGrid();
		}

		/// <summary>
		/// After the setup dialog closes, the form is resized with the same width rule as the
		/// Animals page, using a floor of 374.
		/// </summary>
		private void btnGridSetup_Click(object sender, System.EventArgs e)
		{
			using (var frm = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
			{
				frm.ShowDialog();
			}

			ReSizeForm(System.Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
		}

		/// <summary>
		/// The dialog result is not used here: Yes empties the list, while No and Cancel leave it
		/// as it is.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			ClearAnimals();
		}

		/// <summary>
		/// Sets the grid's default editors, widths, captions, alignment and read-only columns, then
		/// lets a saved layout replace them. ftrAnimals is only bound to the grid at the end, once
		/// its columns exist.
		/// </summary>
		private void gridAnimals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			// These add the Errors and Remove columns that DefaultLayout places first and last,
			// and that validation and gridAnimals_ClickCell rely on.
			band.AddColumnErrors();
			band.AddColumnRemove();

			// Size gets its own decimal editor and, further down, the edit colour.
			band.Columns["Size"].EditorComponent = band.CreateDecimalEditor(false, 1);

			band.Columns["Eartag"].Width = 125;
			band.Columns["ManagementTag"].StaticWidth(75);
			band.Columns["DateOfBirth"].StaticWidth(95);
			band.Columns["CattleStatus"].StaticWidth(105);
			band.Columns["Breed"].StaticWidth(55);
			band.Columns["Age"].StaticWidth(60);
			band.Columns["Size"].StaticWidth(70);
			band.Columns["Minimum"].StaticWidth(70);
			band.Columns["Result"].StaticWidth(60);

			band.Columns["EartagNumber"].Header.Caption = "Tag Num";
			band.Columns["Result"].Header.Caption = "Passed";

			// A value list on CattleStatus lets the cell show display text from ValuePairs instead
			// of the raw stored value.
			band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs(), null);
			band.Columns["Age"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

			band.CellAppearance(Infragistics.Win.HAlign.Right, "Age", "Minimum");
			band.CellAppearance(Infragistics.Win.HAlign.Center, "Result");
			band.Columns["Result"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Size");

			// These columns cannot be edited. Size, EartagNumber and the added Errors and Remove
			// columns are not in this list.
			band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "Age", "Minimum", "Result");
			e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

			// This runs after the defaults above so that a saved user layout overrides them.
			gridAnimals.LoadLayout(true, DefaultLayout);

			ftrAnimals.Grid = gridAnimals;
		}

		private void gridAnimals_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			var animal = (ScrotalExtension)e.Row.ListObject;
			// A row with no size shows no colour or image. Otherwise it passes when Size >=
			// Minimum, so a size equal to the minimum passes; with a minimum of 32, a size of 32.0
			// gets the tick.
			e.Row.Cells["Result"].Appearance.BackColor = animal.Size == decimal.Zero ? System.Drawing.Color.Empty : animal.Size >= animal.Minimum ? System.Drawing.Color.FromArgb(200, 255, 220) : System.Drawing.Color.FromArgb(255, 220, 220);
			e.Row.Cells["Result"].Appearance.Image = animal.Size == decimal.Zero ? null : animal.Size >= animal.Minimum ? ValraLin.Images.Size16x16.Normal.Tick : ValraLin.Images.Size16x16.Normal.Cross;
		}

		private void gridAnimals_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// The row is redrawn so the Result colour and image follow an edited size.
			e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.RefreshDisplay);
			view.UpdateView();
		}

		/// <summary>
		/// Clicks on any column other than Remove do nothing here. For Remove, only a Yes answer
		/// deletes the row from scrotals.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				var item = (ScrotalExtension)e.Cell.Row.ListObject;
				if (CyvirenMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;

				scrotals.Remove(item);
				view.UpdateView();
			}
		}

		private void gridAnimals_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Leaving edit mode commits the chosen value, and tabbing on moves entry to the next
			// cell.
			gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
			gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
		}

		/// <summary>
		/// The strip's filter string replaces the view's filter; scrotals itself keeps every row.
		/// </summary>
		private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			view.Filter = e.FilterString;
		}

		/// <summary>
		/// Wired to the date editor's KeyUp in InitializeComponent, and hands the key to
		/// NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		/// <summary>
		/// Disposes the designer component container when there is one, then lets the base form
		/// dispose the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three page panels, the toolbar and the grid, and wires every event handler
		/// used above. All page panels sit at the same point below the button panel. pnlAnimals and
		/// pnlSummary start hidden, and which panel shows is left to the wizard calls in
		/// Preparation.
		/// </summary>
		private void InitializeComponent()
		{
			var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			var appearance1 = new Infragistics.Win.Appearance();
			var appearance2 = new Infragistics.Win.Appearance();
			var appearance3 = new Infragistics.Win.Appearance();
			var appearance4 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var appearance5 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var appearance6 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var appearance7 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var appearance8 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var appearance9 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			var appearance10 = new Infragistics.Win.Appearance();
			var ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			dtpMeasurement = new ValraLin.Controls.Editors.DateEditor();
			lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			gridAnimals = new ValraLin.Grid.CyvirenEditGrid();
			ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
			ftrAnimals = new ValraLin.Filter.Strip();
			ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			btnCsv = new ValraLin.Controls.Buttons.ImageButton();
			btnEid = new ValraLin.Controls.Buttons.ImageButton();
			btnBatch = new ValraLin.Controls.Buttons.ImageButton();
			BarcodeReader = new ValraLin.Controls.BarcodeReader();
			btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
			btnClear = new ValraLin.Controls.Buttons.ImageButton();
			dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			summaryBox = new ValraLin.Controls.SummaryBox();
			dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			pnlButtons.SuspendLayout();
			pnlBasicDetails.ClientArea.SuspendLayout();
			pnlBasicDetails.SuspendLayout();
			ultraPanel2.ClientArea.SuspendLayout();
			ultraPanel2.SuspendLayout();
			((ISupportInitialize)dtpMeasurement).BeginInit();
			pnlAnimals.ClientArea.SuspendLayout();
			pnlAnimals.SuspendLayout();
			((ISupportInitialize)gridAnimals).BeginInit();
			ultraPanel3.ClientArea.SuspendLayout();
			ultraPanel3.SuspendLayout();
			pnlSummary.ClientArea.SuspendLayout();
			pnlSummary.SuspendLayout();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
			pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
			pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			pnlBasicDetails.Name = "pnlBasicDetails";
			pnlBasicDetails.Size = new System.Drawing.Size(368, 415);
			pnlBasicDetails.StyleSetName = "DialogPanel";
			pnlBasicDetails.TabIndex = 1;
			// 
			// ultraPanel2
			// 
			ultraPanel2.ClientArea.Controls.Add(dtpMeasurement);
			ultraPanel2.ClientArea.Controls.Add(lblSaleDate);
			ultraPanel2.Dock = DockStyle.Top;
			ultraPanel2.Location = new System.Drawing.Point(0, 24);
			ultraPanel2.Name = "ultraPanel2";
			ultraPanel2.Size = new System.Drawing.Size(368, 100);
			ultraPanel2.TabIndex = 649;
			// 
			// dtpMeasurement
			// 
			dtpMeasurement.AllowNull = false;
			dtpMeasurement.AutoSize = false;
			dtpMeasurement.DateButtons.Add(dateButton1);
			dtpMeasurement.Location = new System.Drawing.Point(128, 8);
			dtpMeasurement.Name = "dtpMeasurement";
			dtpMeasurement.NonAutoSizeHeight = 21;
			dtpMeasurement.Size = new System.Drawing.Size(200, 23);
			dtpMeasurement.TabIndex = 588;
			dtpMeasurement.KeyUp += new KeyEventHandler(OnNavigateControl);
			// 
			// lblSaleDate
			// 
			lblSaleDate.Location = new System.Drawing.Point(0, 8);
			lblSaleDate.Name = "lblSaleDate";
			lblSaleDate.Size = new System.Drawing.Size(120, 23);
			lblSaleDate.StyleSetName = "MandatoryLabel";
			lblSaleDate.TabIndex = 589;
			lblSaleDate.Text = "Date Measured:";
			// 
			// hdrPedigree
			// 
			hdrPedigree.Dock = DockStyle.Top;
			hdrPedigree.Location = new System.Drawing.Point(0, 0);
			hdrPedigree.Name = "hdrPedigree";
			hdrPedigree.Size = new System.Drawing.Size(368, 24);
			hdrPedigree.TabIndex = 648;
			hdrPedigree.Title = "Measurement details";
			// 
			// pnlAnimals
			// 
			pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnlAnimals.ClientArea.Controls.Add(gridAnimals);
			pnlAnimals.ClientArea.Controls.Add(ctrAnimals);
			pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
			pnlAnimals.ClientArea.Controls.Add(ultraPanel3);
			pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader3);
			pnlAnimals.Location = new System.Drawing.Point(0, 48);
			pnlAnimals.Name = "pnlAnimals";
			pnlAnimals.Size = new System.Drawing.Size(368, 416);
			pnlAnimals.StyleSetName = "DialogPanel";
			pnlAnimals.TabIndex = 678;
			pnlAnimals.Tag = "1";
			pnlAnimals.Visible = false;
			// 
			// gridAnimals
			// 
			gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
			gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
			gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			gridAnimals.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
			gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			gridAnimals.Dock = DockStyle.Fill;
			gridAnimals.LayoutName = null;
			gridAnimals.Location = new System.Drawing.Point(0, 78);
			gridAnimals.Name = "gridAnimals";
			gridAnimals.CyvirenLayout = null;
			gridAnimals.Size = new System.Drawing.Size(368, 314);
			gridAnimals.TabIndex = 14;
			gridAnimals.Text = "grid1";
			gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(gridAnimals_AfterCellUpdate);
			gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
			gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridAnimals_InitializeRow);
			gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(gridAnimals_AfterCellListCloseUp);
			gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridAnimals_ClickCell);
			// 
			// ctrAnimals
			// 
			ctrAnimals.Dock = DockStyle.Bottom;
			ctrAnimals.Location = new System.Drawing.Point(0, 392);
			ctrAnimals.Name = "ctrAnimals";
			ctrAnimals.Size = new System.Drawing.Size(368, 24);
			ctrAnimals.TabIndex = 659;
			// 
			// ftrAnimals
			// 
			ftrAnimals.BackColor = System.Drawing.Color.White;
			ftrAnimals.Dock = DockStyle.Top;
			ftrAnimals.FixedFilter = "";
			ftrAnimals.Location = new System.Drawing.Point(0, 56);
			ftrAnimals.Name = "ftrAnimals";
			ftrAnimals.Size = new System.Drawing.Size(368, 22);
			ftrAnimals.TabIndex = 656;
			ftrAnimals.FilterChanged += new FilterChangeEventHandler(ftrAnimals_FilterChanged);
			// 
			// ultraPanel3
			// 
			ultraPanel3.ClientArea.Controls.Add(btnPrint);
			ultraPanel3.ClientArea.Controls.Add(btnCsv);
			ultraPanel3.ClientArea.Controls.Add(btnEid);
			ultraPanel3.ClientArea.Controls.Add(btnBatch);
			ultraPanel3.ClientArea.Controls.Add(BarcodeReader);
			ultraPanel3.ClientArea.Controls.Add(btnGridSetup);
			ultraPanel3.ClientArea.Controls.Add(btnAddAnimal);
			ultraPanel3.ClientArea.Controls.Add(btnClear);
			ultraPanel3.Dock = DockStyle.Top;
			ultraPanel3.Location = new System.Drawing.Point(0, 24);
			ultraPanel3.Name = "ultraPanel3";
			ultraPanel3.Size = new System.Drawing.Size(368, 32);
			ultraPanel3.StyleSetName = "Toolbar";
			ultraPanel3.TabIndex = 655;
			// 
			// btnPrint
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnPrint.Appearance = appearance4;
			btnPrint.Dock = DockStyle.Left;
			btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			btnPrint.Location = new System.Drawing.Point(160, 0);
			btnPrint.Name = "btnPrint";
			btnPrint.RightLine = true;
			btnPrint.Size = new System.Drawing.Size(32, 32);
			btnPrint.StyleSetName = "Toolbar";
			btnPrint.TabIndex = 668;
			ultraToolTipInfo1.ToolTipText = "Print Grid";
			ToolTipController.SetUltraToolTip(btnPrint, ultraToolTipInfo1);
			btnPrint.Click += new System.EventHandler(btnPrint_Click);
			// 
			// btnCsv
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnCsv.Appearance = appearance5;
			btnCsv.Dock = DockStyle.Left;
			btnCsv.ImageSize = new System.Drawing.Size(24, 24);
			btnCsv.Location = new System.Drawing.Point(128, 0);
			btnCsv.Name = "btnCsv";
			btnCsv.RightLine = true;
			btnCsv.Size = new System.Drawing.Size(32, 32);
			btnCsv.StyleSetName = "Toolbar";
			btnCsv.TabIndex = 671;
			ultraToolTipInfo2.ToolTipText = "Import CSV File";
			ToolTipController.SetUltraToolTip(btnCsv, ultraToolTipInfo2);
			btnCsv.Click += new System.EventHandler(btnCsv_Click);
			// 
			// btnEid
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnEid.Appearance = appearance6;
			btnEid.Dock = DockStyle.Left;
			btnEid.ImageSize = new System.Drawing.Size(24, 24);
			btnEid.Location = new System.Drawing.Point(96, 0);
			btnEid.Name = "btnEid";
			btnEid.RightLine = true;
			btnEid.Size = new System.Drawing.Size(32, 32);
			btnEid.StyleSetName = "Toolbar";
			btnEid.TabIndex = 665;
			ultraToolTipInfo3.ToolTipText = "EID Reader";
			ToolTipController.SetUltraToolTip(btnEid, ultraToolTipInfo3);
			btnEid.Click += new System.EventHandler(btnEid_Click);
			// 
			// btnBatch
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnBatch.Appearance = appearance7;
			btnBatch.Dock = DockStyle.Left;
			btnBatch.ImageSize = new System.Drawing.Size(24, 24);
			btnBatch.Location = new System.Drawing.Point(64, 0);
			btnBatch.Name = "btnBatch";
			btnBatch.RightLine = true;
			btnBatch.Size = new System.Drawing.Size(32, 32);
			btnBatch.StyleSetName = "Toolbar";
			btnBatch.TabIndex = 1;
			ultraToolTipInfo4.ToolTipText = "Open Batch";
			ToolTipController.SetUltraToolTip(btnBatch, ultraToolTipInfo4);
			btnBatch.Click += new System.EventHandler(btnBatch_Click);
			// 
			// BarcodeReader
			// 
			BarcodeReader.BackColor = System.Drawing.Color.White;
			BarcodeReader.Dock = DockStyle.Left;
			BarcodeReader.Location = new System.Drawing.Point(32, 0);
			BarcodeReader.Name = "BarcodeReader";
			BarcodeReader.RightLine = true;
			BarcodeReader.Size = new System.Drawing.Size(32, 32);
			BarcodeReader.StyleSetName = "Toolbar";
			BarcodeReader.TabIndex = 663;
			ultraToolTipInfo5.ToolTipText = "Barcode Reader";
			ToolTipController.SetUltraToolTip(BarcodeReader, ultraToolTipInfo5);
			BarcodeReader.BarcodeRead += new BarcodeReadEventHandler(BarcodeReader_BarcodeRead);
			// 
			// btnGridSetup
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnGridSetup.Appearance = appearance8;
			btnGridSetup.Dock = DockStyle.Right;
			btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			btnGridSetup.LeftLine = true;
			btnGridSetup.Location = new System.Drawing.Point(304, 0);
			btnGridSetup.Name = "btnGridSetup";
			btnGridSetup.Size = new System.Drawing.Size(32, 32);
			btnGridSetup.StyleSetName = "Toolbar";
			btnGridSetup.TabIndex = 667;
			btnGridSetup.TabStop = false;
			ultraToolTipInfo6.ToolTipText = "Grid Setup";
			ToolTipController.SetUltraToolTip(btnGridSetup, ultraToolTipInfo6);
			btnGridSetup.Click += new System.EventHandler(btnGridSetup_Click);
			// 
			// btnAddAnimal
			// 
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnAddAnimal.Appearance = appearance9;
			btnAddAnimal.Dock = DockStyle.Left;
			btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
			btnAddAnimal.Location = new System.Drawing.Point(0, 0);
			btnAddAnimal.Name = "btnAddAnimal";
			btnAddAnimal.RightLine = true;
			btnAddAnimal.Size = new System.Drawing.Size(32, 32);
			btnAddAnimal.StyleSetName = "Toolbar";
			btnAddAnimal.TabIndex = 0;
			ultraToolTipInfo7.ToolTipText = "Add Animal";
			ToolTipController.SetUltraToolTip(btnAddAnimal, ultraToolTipInfo7);
			btnAddAnimal.Click += new System.EventHandler(btnAddAnimal_Click);
			// 
			// btnClear
			// 
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			btnClear.Appearance = appearance10;
			btnClear.Dock = DockStyle.Right;
			btnClear.ImageSize = new System.Drawing.Size(24, 24);
			btnClear.LeftLine = true;
			btnClear.Location = new System.Drawing.Point(336, 0);
			btnClear.Name = "btnClear";
			btnClear.Size = new System.Drawing.Size(32, 32);
			btnClear.StyleSetName = "Toolbar";
			btnClear.TabIndex = 2;
			btnClear.TabStop = false;
			ultraToolTipInfo8.ToolTipText = "Clear Animals";
			ToolTipController.SetUltraToolTip(btnClear, ultraToolTipInfo8);
			btnClear.Click += new System.EventHandler(btnClear_Click);
			// 
			// dialogSectionHeader3
			// 
			dialogSectionHeader3.Dock = DockStyle.Top;
			dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader3.Name = "dialogSectionHeader3";
			dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader3.TabIndex = 649;
			dialogSectionHeader3.Title = "Cattle measured";
			// 
			// pnlSummary
			// 
			pnlSummary.ClientArea.Controls.Add(summaryBox);
			pnlSummary.ClientArea.Controls.Add(dialogSectionHeader2);
			pnlSummary.Location = new System.Drawing.Point(0, 48);
			pnlSummary.Name = "pnlSummary";
			pnlSummary.Size = new System.Drawing.Size(368, 416);
			pnlSummary.StyleSetName = "DialogPanel";
			pnlSummary.TabIndex = 679;
			pnlSummary.Tag = "1";
			pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			summaryBox.Dock = DockStyle.Top;
			summaryBox.Location = new System.Drawing.Point(0, 24);
			summaryBox.Name = "summaryBox";
			summaryBox.QtyFontSize = 20F;
			summaryBox.Size = new System.Drawing.Size(368, 87);
			summaryBox.TabIndex = 650;
			// 
			// dialogSectionHeader2
			// 
			dialogSectionHeader2.Dock = DockStyle.Top;
			dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader2.Name = "dialogSectionHeader2";
			dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader2.TabIndex = 648;
			dialogSectionHeader2.Title = "Summary";
			// 
			// frmAddScrotal
			// 
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(368, 510);
			Controls.Add(pnlAnimals);
			Controls.Add(pnlBasicDetails);
			Controls.Add(pnlSummary);
			Name = "frmAddPelvic";
			ShowSettings = true;
			Text = "Add Scrotal Measurements";
			Controls.SetChildIndex(pnlSummary, 0);
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(pnlBasicDetails, 0);
			Controls.SetChildIndex(pnlAnimals, 0);
			pnlButtons.ResumeLayout(false);
			pnlBasicDetails.ClientArea.ResumeLayout(false);
			pnlBasicDetails.ResumeLayout(false);
			ultraPanel2.ClientArea.ResumeLayout(false);
			ultraPanel2.ResumeLayout(false);
			((ISupportInitialize)dtpMeasurement).EndInit();
			pnlAnimals.ClientArea.ResumeLayout(false);
			pnlAnimals.ResumeLayout(false);
			((ISupportInitialize)gridAnimals).EndInit();
			ultraPanel3.ClientArea.ResumeLayout(false);
			ultraPanel3.ResumeLayout(false);
			pnlSummary.ClientArea.ResumeLayout(false);
			pnlSummary.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
