/*
 * Collects cattle into a grid, records a BVD positive or negative result for each, and saves them
 * as tests. Each row is a BvdResultExtension in extensions, shown through a filtered view; animals
 * that match a test in unresulted reuse that test, others start a new one. Wizard pages run basic
 * details, animals, notes, then summary, and only the animals page is validated here. Save commits
 * every row, stamps the reference, date and notes, then writes all tests, a batch record and the
 * commit on one connection.
 */
#region Imports
#region Framework Imports

using System;
using BvdTestResult = RalveLia.Data.Cattle.Enums.BvdTestResult;
using BatchType = RalveLia.Data.Common.Enums.BatchType;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.ComponentModel;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Images;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Dialogs.Batching;
using ValraLin.Data.Hardware;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using static RalveLia.Data.Settings;
using ValraLin.Images;
using Settings = RalveLia.Data.Settings;

#endregion
#endregion
namespace RalveLia.Cattle.BvdTestItems
{
	public partial class frmAddBvdResult : WizardForm
	{
		#region Constants
        /// <summary>
        /// Page indices used by AddPanel, error lists and the navigation switch; they must stay in
        /// step across those places.
        /// </summary>
        private static class Page
		{
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Notes = 2;
			public const int Summary = 3;
		}
		#endregion

		#region Class Variables
		/// <summary>
		/// Master list of rows; view wraps it for the grid, so after extensions changes,
		/// view.UpdateView is needed before the grid shows the change.
		/// </summary>
		private readonly BindingList<BvdResultExtension> extensions;
		/// <summary>
		/// Loaded once per form; AddAnimal takes the first test here with the same AnimalId.
		/// </summary>
		private readonly List<BvdTest> unresulted;
		private BindingListView<BvdResultExtension> view;
		#endregion

		#region Constructor
        /// <summary>
        /// Rows are added before Preparation builds view over extensions, so no UpdateView is
        /// needed here.
        /// </summary>
        public frmAddBvdResult(List<Animal> animalList)
		{
			InitializeComponent();
			unresulted = BvdTestFactory.LoadTestResult(0);
			extensions = new BindingList<BvdResultExtension>();
			foreach (Animal animal in animalList)
				AddAnimal(animal);
			Preparation();
		}

		/// <summary>
		/// Tests are wrapped directly, with no lookup in unresulted.
		/// </summary>
		public frmAddBvdResult(List<BvdTest> tests)
		{
			InitializeComponent();
			unresulted = BvdTestFactory.LoadTestResult(0);
			extensions = new BindingList<BvdResultExtension>(tests.Select(item => new BvdResultExtension(item)).ToList());
			Preparation();
		}

		public frmAddBvdResult(List<AnimalBatch> batchAnimals)
		{
			InitializeComponent();
			unresulted = BvdTestFactory.LoadTestResult(0);
			extensions = new BindingList<BvdResultExtension>();
			AddBatch(batchAnimals);
			Preparation();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Rebuilt on every access by calling GetBvdTest on each row in list order.
		/// </summary>
		public List<BvdTest> BvdTestResults => extensions.Select(item => item.GetBvdTest()).ToList();
		#endregion

		#region Functions

		/// <summary>
		/// Must run after extensions is filled, since it builds view over that list. The layout
		/// name is the form type plus ".Animals", which keeps this grid's saved layout apart from
		/// others. Clearing dtpTestDate leaves it empty, so Save falls back to today for rows
		/// without a date.
		/// </summary>
		public void Preparation()
		{
			SetHeader("Add BVD Test Results");

			gridAnimals.LayoutName = GetType() + ".Animals";
			gridAnimals.DataSource = view = new BindingListView<BvdResultExtension>(extensions);
			ctrAnimals.List = view;

			btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
			btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
			btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
			btnFill.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill);
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
			btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			dtpTestDate.Clear();

			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Animals, pnlAnimals);
			wizard.AddPanel(Page.Notes, pnlNotes);
			wizard.AddPanel(Page.Summary, pnlSummary);

			pnlBasicDetails.BringToFront();
			ActiveControl = txtReference;
		}

		/// <summary>
		/// All three checks run and add errors without stopping, so the user sees every problem at
		/// once.
		/// </summary>
		private bool ValidationAnimals()
		{
			ClearErrors(Page.Animals);

			if (!extensions.Any())
				AddError(Page.Animals, ValidationMessage.Minimum("BVD test results", 0));

			// Rows A, B, A group into A with count 2, giving one message for A that says 2 times.
			foreach (var duplicate in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new
																											{
																													g.Key,
																													Count = g.Count()
																											}))
				AddError(Page.Animals, new ValidationItem($"{duplicate.Key} is in the BVD test result list {duplicate.Count} times", 0));

			// A row with neither flag set has no result and blocks leaving the page.
			foreach (BvdResultExtension item in extensions.Where(item => !item.Negative && !item.Positive))
				AddError(Page.Animals, new ValidationItem("Enter result for " + item.Eartag, 0));

			return CheckValidation(Page.Animals);
		}



		/// <summary>
		/// The first loop only changes objects in memory; the database is opened afterwards. A row
		/// keeps its own EventDate unless it is BLANK_DATE, which becomes the picker value or today
		/// when the picker is empty.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";

			foreach (BvdResultExtension extension in extensions)
			{
				BvdTest item = extension.Commit();
				
				item.BvdResultReference = txtReference.Text;

				if (item.EventDate == Constants.BLANK_DATE)
					item.EventDate = dtpTestDate.Empty ? DateTime.Today : dtpTestDate.Value;
				
				item.AppendNotes(pnlNotes.Notes);
			}

			ProgressStart(extensions.Count);

			using (CyvirenConnection cn = Connection.DbConnection)
			{
				cn.Open(true);
				Status = "Recording results";

				// Iterates BvdTestResults, so GetBvdTest is called afresh on every row; each test
				// is updated, its animal resynced, the scheme manager told, and progress stepped
				// once.
				foreach (BvdTest item in BvdTestResults)
				{
					item.Update();
					item.Animal.ReSync();
					Globals.SchemeManager.CattleEventAdded(item);
					ProgressOne();
				}

				ProgressEnd();

				// The batch gets one AnimalId per saved test, before the single Commit at the end.
				chkBatch.SaveBatch(cn, BatchType.CattleAnimal, BvdTestResults.Select(item => item.AnimalId));

				cn.Commit();
			}
		}

		/// <summary>
		/// Column order follows the order of Add, since each index is layout.Count at that moment,
		/// giving 0 to 9. Widths match those set in InitializeLayout. Passed as a delegate to
		/// LoadLayout and frmSetup.
		/// </summary>
		protected GridLayoutTable DefaultLayout()
		{
			var layout = new GridLayoutTable();

			layout.Add("Errors", false, layout.Count, 24, string.Empty);
			layout.Add("Eartag", false, layout.Count, 135, "Eartag");
			layout.Add("ManagementTag", false, layout.Count, 75, "MTag");
			layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
			layout.Add("CattleStatus", true, layout.Count, 105, "Status");
			layout.Add("Breed", true, layout.Count, 55, "Breed");
			layout.Add("Negative", false, layout.Count, 24, "-");
			layout.Add("Positive", false, layout.Count, 24, "+");
			layout.Add("BvdNumber", false, layout.Count, 135, "BVD Num");
			layout.Add("Remove", false, layout.Count, 24, string.Empty);

			return layout;
		}

		/// <summary>
		/// The grid layout is saved each time this runs, after the base handler.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			gridAnimals.SaveLayout();
		}

		/// <summary>
		/// Other pages keep whatever the base validation decided.
		/// </summary>
		protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			if (e.Index == Page.Animals)
				e.Passed = ValidationAnimals();
		}

		protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					ReSizeForm(384);
					ActiveControl = dtpTestDate;
					break;

				case Page.Animals:
					// Width grows with the grid: a combined width of 500 gives 500 + 135 + 6 + 24
					// = 665, while anything under 219 leaves the floor of 384.
					ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
					break;

				case Page.Notes:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;

				case Page.Summary:
					ReSizeForm(384);
					// With 10 rows, 7 positive and 3 negative, this shows 10 with Positive: 7 and
					// Negative: 3.
					summaryBox.Fill(extensions.Count, $"Positive: {extensions.Count(item => item.Positive)}", $"Negative: {extensions.Count(item => item.Negative)}", $"Ref: {txtReference.Text}");
					break;
			}
		}

		/// <summary>
		/// A null list from a cancelled or empty read is ignored. Duplicates are not filtered here;
		/// the duplicate check in ValidationAnimals catches them.
		/// </summary>
		private void AddEid(List<ReadItem> tags)
		{
			if (tags == null)
				return;
			foreach (ReadItem item in tags)
				AddAnimal((Animal)item.Animal);
		}

		private void AddBatch(List<AnimalBatch> batchAnimals)
		{
			if (batchAnimals == null)
				return;
			foreach (AnimalBatch item in batchAnimals)
				AddAnimal(item.Animal);
		}

		/// <summary>
		/// The view is only updated when an animal was picked.
		/// </summary>
		private void AddAnimal()
		{
			using (frmFindAnimal item = new frmFindAnimal())
			{
				if (item.ShowDialog() != DialogResult.OK)
					return;
				AddAnimal(item.Selected);

				view.UpdateView();
			}
		}

		/// <summary>
		/// Does not update the view; callers do that after adding.
		/// </summary>
		private void AddAnimal(Animal animal)
		{
			BvdTest test = unresulted.Find(item => item.AnimalId == animal.AnimalId);

			BvdResultExtension extension = test == null ? new BvdResultExtension(animal) : new BvdResultExtension(test);

			extensions.Add(extension);
		}

		/// <summary>
		/// An empty list returns No without asking, so callers go on. No keeps the list and lets
		/// callers add to it; only Cancel makes the import buttons stop.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if (!extensions.Any())
				return DialogResult.No;

			DialogResult result = CyvirenMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
				return result;

			extensions.Clear();
			view.UpdateView();
			return result;
		}

		private void btnAddAnimal_Click(object sender, EventArgs e)
		{
			AddAnimal();
		}

		/// <summary>
		/// New tags are added to whatever rows remain after the clear prompt.
		/// </summary>
		private void btnEid_Click(object sender, EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (frmRead item = new frmRead(true))
			{
				item.DisplayColumns.Weight = false;
				if (item.ShowDialog() == DialogResult.OK)
					AddEid(item.Tags);
			}

			view.UpdateView();
		}

		private void btnBatch_Click(object sender, EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (frmBatchListing item =
				new frmBatchListing(BatchType.CattleAnimal, Connection.GetConnection))
			{
				// Animals are loaded by the selected batch's BatchId and go through AddAnimal like
				// any other source.
				if (item.ShowDialog() == DialogResult.OK)
					AddBatch(AnimalBatchFactory.LoadBatch(item.Selected.BatchId));
			}

			view.UpdateView();
		}

		private void btnCsv_Click(object sender, EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (OpenFileDialog item = new OpenFileDialog
										 {
												 Title = "Import CSV",
												 Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*"
										 })
			{
				if (item.ShowDialog() == DialogResult.OK)
				{
					using (frmImportCsv frmImportCSV = new frmImportCsv(item.FileName, true))
					{
						frmImportCSV.DisplayColumns.Weight = false;
						// CSV rows arrive as ReadItems and take the same AddEid path as reader
						// tags.
						if (frmImportCSV.ShowDialog() == DialogResult.OK)
							AddEid(frmImportCSV.ReadItems);
					}
				}
			}

			view.UpdateView();
		}

		private void btnFill_Click(object sender, EventArgs e)
		{
			using (frmPopulateResult frmPopulateResult = new frmPopulateResult())
			{
				if (frmPopulateResult.ShowDialog() == DialogResult.OK)
				{
					if (!frmPopulateResult.IsTestResultEmpty)
					{
						// Leaving edit mode first commits any half-edited cell so it is not left
						// out of the bulk change.
						gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

						switch (frmPopulateResult.TestResult)
						{
							// Positive sets Positive on every row and Negative sets Negative; None
							// only sets Positive false. Any effect on the other flag is left to
							// BvdResultExtension.
							case BvdTestResult.Positive:
								foreach (BvdResultExtension extension in this.extensions)
									extension.Positive = true;
								break;
							case BvdTestResult.Negative:
								foreach (BvdResultExtension extension in this.extensions)
									extension.Negative = true;
								break;
							case BvdTestResult.None:
								foreach (BvdResultExtension extension in this.extensions)
									extension.Positive = false;
								break;
						}
					}

					// Refreshes after OK even when no result was chosen.
					gridAnimals.Refresh();
				}
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			gridAnimals.PrintGrid();
		}

		private void btnGridSetup_Click(object sender, EventArgs e)
		{
			// Errors and Remove are the columns added in InitializeLayout. The width is then
			// recalculated with a floor of 374.
			using (frmSetup frmSetup = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, new string[] {"Errors", "Remove"}))
				frmSetup.ShowDialog();

			ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
		}
		#endregion

		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearAnimals();
		}

		/// <summary>
		/// Extra columns and widths are set first, then LoadLayout applies the saved layout or
		/// DefaultLayout. The filter strip is bound last, once the columns exist.
		/// </summary>
		private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.AddColumnErrors();
			band.AddColumnRemove();

			band.Columns["Eartag"].Width = 135;
			band.Columns["ManagementTag"].StaticWidth(75);
			band.Columns["DateOfBirth"].StaticWidth(95);
			band.Columns["CattleStatus"].StaticWidth(105);
			band.Columns["Breed"].StaticWidth(55);
			band.Columns["BvdNumber"].StaticWidth(135);
			band.Columns["Positive"].StaticWidth(24);
			band.Columns["Negative"].StaticWidth(24);
			// BVD numbers are capped at 30 characters, and a cleared cell stores an empty string.
			band.Columns["BvdNumber"].MaxLength = 30;
			band.Columns["BvdNumber"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

			band.CellAppearance(Settings.Application.EditColour, HAlign.Left, "BvdNumber", "Positive", "Negative");
			band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			gridAnimals.LoadLayout(true, DefaultLayout);
			ftrAnimals.Grid = gridAnimals;
		}

		/// <summary>
		/// Updating the view reapplies the filter to the edited value; the row refresh fires
		/// InitializeRow so its cells redraw.
		/// </summary>
		private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
		{
			view.UpdateView();
			e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
		}

		/// <summary>
		/// Only clicks in the Remove column act, and only after the user confirms.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key != "Remove")
				return;

			BvdResultExtension extension = (BvdResultExtension)e.Cell.Row.ListObject;
			if (CyvirenMessageDialog.Show("Remove", $"Are you sure you want to remove animal {extension.Eartag} from the test list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				extensions.Remove(extension);
				view.UpdateView();
			}
		}

		/// <summary>
		/// Leaving and re-entering edit mode commits the value picked from the list at once.
		/// </summary>
		private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
		{
			gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
			gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// Same commit trick, limited to bool columns so a tick in Positive or Negative commits
		/// straight away.
		/// </summary>
		private void gridAnimals_CellChange(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.DataType != typeof(bool))
				return;

			gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
			gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// The strip's filter string is applied to view, not to the grid.
		/// </summary>
		private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
		{
			view.Filter = e.FilterString;
		}

		/// <summary>
		/// Handles KeyUp for the date and reference editors.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
	}
}
