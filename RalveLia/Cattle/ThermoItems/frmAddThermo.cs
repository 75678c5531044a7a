/*
 * A wizard form that builds a list of animals, takes one temperature for each on a single date,
 * and saves each row as a temperature event. The list can be filled from selected animals, an EID
 * session, a saved batch or portal session items, and later by hand, barcode, EID reader, batch or
 * CSV. Every page, the grid, the validation and the save all work on the extensions list, and the
 * grid reads it through a filtered view that must be refreshed after each change. Save first
 * commits each row and stamps the shared group, date and notes on it. It then writes every row on
 * one connection, records a batch and commits once.
 */
using System;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;

using ValraLin;
using ValraLin.Validation;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Data.Hardware;

using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Forms.Wizard;
using ValraLin.Dialogs;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Panels;
using RalveLia.Common.Controls;
using ValraLin.Data.Db;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware;
using ValraLin.Forms;
using static RalveLia.Data.Settings;
using ValraLin.Controls.Buttons;
using RalveLia.Data.Portal;
using RalveLia.Common.Cattle.AnimalItems;
using ValraLin.Dialogs.Batching;

namespace RalveLia.Cattle.ThermoItems
{
	/// <summary>
	/// Wizard that records one temperature per animal on a single date and saves every row under
	/// one shared event group.
	/// </summary>
	public class frmAddThermo : WizardForm
	{
		#region Variables

		/// <summary>
		/// Source list for every page, the validation and the save. The grid only sees it through
		/// the view, so each change here must be followed by view.UpdateView().
		/// </summary>
		private readonly BindingList<ThermoExtension> extensions;
		/// <summary>
		/// Filtered view over extensions that feeds the grid and the counter. The filter strip sets
		/// its Filter, but validation and save still read every row in extensions, including rows
		/// the filter hides.
		/// </summary>
		private BindingListView<ThermoExtension> view;

		#endregion

		#region Designer Variables

		private IContainer components;
		private UltraPanel pnlBasicDetails;
		private UltraLabel lblWeightDate;
		private UltraPanel panel8;
		private UltraPanel pnlAnimals;
		private PhsEditGrid gridAnimals;
		private NotesSingle pnlNotes;
		private DateEditor dtpThermo;
		private UltraPanel pnlSummary;
		private UltraPanel ultraPanel3;
		private DialogSectionHeader hdrPedigree;
		private DialogSectionHeader dialogSectionHeader2;
		private DialogSectionHeader dialogSectionHeader3;
		private BarcodeReader BarcodeReader;
		private DialogSectionHeader dialogSectionHeader4;
		private UltraPanel ultraPanel2;
		private ImageButton btnClear;
		private ImageButton btnBatch;
		private ImageButton btnAddAnimal;
		private ImageButton btnEid;
		private ImageButton btnGridSetup;
		private BindingListCounter ctrAnimals;
		private ValraLin.Filter.Strip ftrAnimals;
		private ImageButton btnPrint;
		private SummaryBox summaryBox;
		private DialogBatcher chkBatch;
		private ImageButton btnCsv;

		#endregion

		#region Construction

		/// <summary>
		/// Opens with rows built straight from the given animals. The date stays at today's value
		/// set by Preparation.
		/// </summary>
		public frmAddThermo(List<Animal> selectedAnimals)
		{
			InitializeComponent();

			// One row per selected animal. A null list throws here.
			extensions = new BindingList<ThermoExtension>(selectedAnimals.Select(animal => new ThermoExtension(animal)).ToList());
			// Must run after extensions is assigned, because Preparation wraps that list in the
			// view. Run earlier, the view would be built over a null list.
			Preparation();
		}

		/// <summary>
		/// Opens from an EID session. A null session or a blank session date keeps today's date,
		/// and a null read list leaves the grid empty.
		/// </summary>
		public frmAddThermo(SessionData session, List<ReadItem> eidAnimals)
		{
			InitializeComponent();

			extensions = new BindingList<ThermoExtension>();
			Preparation();

			// Preparation has already set today's date. A session date replaces it only when it is
			// not the blank date.
			if (session != null && session.SessionDate != ValraLin.Data.Constants.BLANK_DATE)
				dtpThermo.Value = session.SessionDate.Date;

			AddEid(eidAnimals);
		}

		/// <summary>
		/// Opens from a saved batch. Each row takes its weight from the batch, and a null list adds
		/// nothing.
		/// </summary>
		public frmAddThermo(List<AnimalBatch> batchAnimals)
		{
			InitializeComponent();

			extensions = new BindingList<ThermoExtension>();
			Preparation();

			AddBatch(batchAnimals);
		}

		/// <summary>
		/// Opens from portal session items. This is the only source whose rows arrive with a
		/// temperature already set.
		/// </summary>
		public frmAddThermo(List<PortalCattleSessionItem> portalAnimals)
		{
			InitializeComponent();

			extensions = new BindingList<ThermoExtension>();
			Preparation();

			// The date comes from the first item's timestamp. A null or empty list falls back to
			// today.
			dtpThermo.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;

			AddPortal(portalAnimals);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Builds a new list on every read by calling GetThermo on each row in list order. Save
		/// reads it only after every row has been committed.
		/// </summary>
		public List<Thermo> Thermos => extensions.Select(item => item.GetThermo()).ToList();

		#endregion

		#region Methods

		/// <summary>
		/// Shared setup for every constructor: sets the header, binds the grid, counter and view to
		/// extensions, loads the button images, sets the date to today and registers the four
		/// pages.
		/// </summary>
		private void Preparation()
		{
			SetHeader("Add Temperature");

			// Layout is stored per form type, so this grid keeps its own column setup.
			gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
			// The counter below is given this same view, so it follows what the grid shows.
			gridAnimals.DataSource = view = new BindingListView<ThermoExtension>(extensions);
			ctrAnimals.List = view;

			btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
			btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
			btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
			btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
			btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			dtpThermo.Value = DateTime.Today;

			// Pages are registered under the Page constants. OnWizardValidation and
			// OnWizardAfterNavigation switch on the same values, so all three places must stay in
			// step.
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Animals, pnlAnimals);
			wizard.AddPanel(Page.Notes, pnlNotes);
			wizard.AddPanel(Page.Summary, pnlSummary);

			ActiveControl = dtpThermo;
		}

		/// <summary>
		/// Adds page-level errors, and row-level errors where the row can be found, then returns
		/// the result of CheckValidation for the Animals page. When no grid row matches a list
		/// item, only the page-level error is added.
		/// </summary>
		private bool ValidationAnimals()
		{
			// clear errors
			Status = "Validating";
			ClearErrors(Page.Animals);

			// no animals selected
			if (!extensions.Any())
			{
				// The empty case returns before the on-farm lookup, so that lookup never runs with
				// no animal ids.
				AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
				Status = string.Empty;
				return CheckValidation(Page.Animals);
			}

			// who's on farm?
			var onFarm = AnimalFactory.OnFarmAt(dtpThermo.Value, extensions.Select(item => item.AnimalId).ToArray());

			// empty grid errors
			gridAnimals.ClearErrors("Errors");

			// validate each row
			foreach (ThermoExtension item in extensions)
			{
				UltraGridRow row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => r.ListObject == item);

				// Compared against the full date value from the editor. A birth one day after the
				// chosen date gives the error; a birth on that same date passes.
				if (item.DateOfBirth > dtpThermo.Value)
				{
					AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after weight date", 0));
					if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after weight date", "Errors");
				}

				// Only an exact zero is flagged.
				if (item.Temperature == decimal.Zero)
				{
					AddError(Page.Animals, new ValidationItem(item.Eartag + " - Temperature should be greater than zero", 1));
					if (row != null) gridAnimals.AddError(row, 1, "Temperature should be greater than zero", "Errors");
				}

				// An animal missing from the on-farm result is treated the same as one that was
				// off farm on that date.
				if (!onFarm.TryGetValue(item.AnimalId, out bool isOnFarm) || !isOnFarm)
				{
					AddError(Page.Animals, new ValidationItem(item.Eartag + " - Was not on farm on " + dtpThermo.ShortDate , 1));
					if (row != null) gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpThermo.ShortDate, "Errors");
				}
			}

			// Duplicates are grouped by eartag and reported only at page level, not on grid rows.
			// For example, three rows tagged "A1" give "A1 is in the temperature list 3 times".
			foreach (var item in extensions
				.GroupBy(x => x.Eartag)
				.Where(g => g.Count() > 1)
				.Select(g => new {
					Eartag = g.Key,
					Count = g.Count()
				}))
			{
				// Each duplicated eartag gives one message, however many rows share it.
				AddError(Page.Animals, new ValidationItem(string.Format("{0} is in the temperature list {1} times", item.Eartag, item.Count), 0));
			}

			Status = string.Empty;
			return CheckValidation(Page.Animals);
		}

		/// <summary>
		/// Runs in two passes: the first commits and stamps every row in memory, the second writes
		/// them all inside one connection. An exception in the second pass skips the Commit call at
		/// the end.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";

			// One group id is fetched once and stamped on every animal's event, so the rows of
			// this session stay linked.
			Int32 groupId = EventFactory.NextGroupId();
			foreach (ThermoExtension item in extensions)
			{
				// Commit runs for every row before the connection opens. The save loop below reads
				// the results back through Thermos, which calls GetThermo per item, so this loop
				// must come first.
				Thermo thermo = item.Commit();

				thermo.EventGroup = groupId;
				thermo.EventDate = dtpThermo.Value;
				thermo.EventNotes = pnlNotes.Notes;
				// The animal's status is copied before the animal is written, so the event keeps
				// the status the animal had when the temperature was taken.
				thermo.CattleStatusAtEvent = thermo.Animal.CattleStatus;
			}

			// One progress step per row, matched by ProgressOne in the write loop below.
			ProgressStart(extensions.Count);

			// All rows and the batch record share this connection and are committed together once
			// at the end.
			using (PhsConnection connection = Connection.DbConnection)
			{
				connection.Open(true);

				Status = "Recording Temperatures";
				foreach (Thermo thermo in Thermos)
				{
					// For each row the animal is written, then the event, then the animal is
					// re-synced. The scheme manager is told of the event before the transaction
					// commits.
					thermo.Animal.Update();
					thermo.Update();
					thermo.Animal.ReSync();

					Globals.SchemeManager.CattleEventAdded(thermo);

					ProgressOne();
				}

				ProgressEnd();

				// Keep this 102 the same as the value passed to frmBatchListing in btnBatch_Click.
				chkBatch.SaveBatch(connection, 102, extensions.Select(item => item.AnimalId));

				connection.Commit();
			}
		}

		/// <summary>
		/// Default column set, used when no saved layout exists and as the reset target in grid
		/// setup. Positions come from layouts.Count, so columns appear in the order they are added
		/// here, 0 to 8. The widths match the ones set in gridAnimals_InitializeLayout.
		/// </summary>
		protected GridLayoutTable DefaultLayout()
		{
			GridLayoutTable layouts = new GridLayoutTable();
			layouts.Add("Errors", false, layouts.Count, 24, String.Empty);
			layouts.Add("Eartag", false, layouts.Count, 135, "Eartag");
			layouts.Add("ManagementTag", true, layouts.Count, 75, "MTag");
			layouts.Add("DateOfBirth", true, layouts.Count, 95, "DOB");
			layouts.Add("CattleStatus", true, layouts.Count, 105, "Status");
			layouts.Add("Breed", true, layouts.Count, 55, "Breed");
			layouts.Add("Temperature", false, layouts.Count, 75, "Temp");
			layouts.Add("Weight", true, layouts.Count, 75, "Weight");
			layouts.Add("Remove", false, layouts.Count, 24, String.Empty);

			return layouts;
		}
		#endregion
		#region Overrided Events

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			// F4 adds an animal only while the Animals page is shown.
			if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
				AddAnimal();
		}

		/// <summary>
		/// The base handler runs first, then the grid layout is written.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// The layout is saved on every close, including cancel.
			gridAnimals.SaveLayout();
		}

		/// <summary>
		/// Only the Animals page adds its own check. Every other page keeps whatever result the
		/// base set.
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

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					// The fixed pages use width 384. Only the Animals page and grid setup size the
					// form from the column widths.
					ReSizeForm(384);
					ActiveControl = dtpThermo;
					break;
				case Page.Animals:
					// The width is the Eartag-based width plus a fixed 165 (135 + 6 + 24), with
					// 384 as the floor. For example, 250 gives 415, and 150 gives 384.
					ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
					break;
				case Page.Notes:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;
				case Page.Summary:
					ReSizeForm(384);

					// Average and Max throw on an empty list. This page relies on the Animals page
					// validation, which rejects an empty list.
					summaryBox.Fill(extensions.Count,
									"Date: " + dtpThermo.ShortDate,
									"Avg: " + extensions.Average(item => item.Temperature).ToString("#,##0.00") + " °C",
									"Max: " + extensions.Max(item => item.Temperature).ToString("#,##0.00") + " °C");
					break;
			}
		}

		/// <summary>
		/// Releases the designer container before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		
		#endregion
		#region Private Events

		/// <summary>
		/// Used for both EID reads and CSV imports, since both give ReadItems. Each item's Animal
		/// is cast to Animal. The caller must refresh the view afterwards.
		/// </summary>
		private void AddEid(List<ReadItem> tags)
		{
			if(tags == null)
				return;

			// EID and CSV reads bring a weight only. Temperature starts unset and must be entered
			// in the grid.
			foreach (ReadItem item in tags)
				extensions.Add(new ThermoExtension((Animal)item.Animal) { Weight = item.Weight });
		}

		/// <summary>
		/// Each row's weight comes from the batch record. The caller refreshes the view.
		/// </summary>
		private void AddBatch(List<AnimalBatch> tags)
		{
			if (tags == null)
				return;

			foreach (AnimalBatch item in tags)
				extensions.Add(new ThermoExtension(item.Animal) { Weight = item.BatchWeight });
		}

		/// <summary>
		/// Copies both weight and temperature from each portal item.
		/// </summary>
		private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
		{
			if (portalAnimals == null)
				return;

			foreach (PortalCattleSessionItem item in portalAnimals)
				extensions.Add(new ThermoExtension(item.Animal) { Weight = item.DataWeight, Temperature = item.DataTemperature });
		}

		/// <summary>
		/// Adds the chosen animal with no duplicate check. Closing the finder without OK adds
		/// nothing.
		/// </summary>
		private void AddAnimal()
		{
			using (frmFindAnimal animal = new frmFindAnimal())
			{
				if (animal.ShowDialog() != DialogResult.OK)
					return;

				extensions.Add(new ThermoExtension(animal.Selected));
				view.UpdateView();
			}
		}

		/// <summary>
		/// Returns Yes after clearing, No when the list was empty or the user chose No, and Cancel
		/// otherwise.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			// Returns No on an empty list, so callers go on to load without asking.
			if(!extensions.Any())
				return DialogResult.No;

			DialogResult result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			// No and Cancel both leave the list untouched. The caller tells them apart.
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
		/// A barcode that does not parse is ignored. Otherwise the parsed eartag's Wysiwyg form is
		/// matched against row eartags and used to load the animal.
		/// </summary>
		private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
		{
			Barcode barcode = Barcode.Parse(e.Barcode);
			if (barcode == null)
				return;

			TagData etg = TagParser.ParseTag(barcode.Eartag);
			// Only the barcode path rejects a repeat eartag as it is added. Repeats from the other
			// sources are caught by validation.
			if (extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg) != null)
				PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
			{
				Animal animal = AnimalFactory.Load(etg.Wysiwyg);
				if (animal == null)
					PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					extensions.Add(new ThermoExtension(animal));
			}

			// The view is refreshed on every parsed read, even when nothing was added.
			view.UpdateView();
		}

		private void btnBatch_Click(object sender, EventArgs e)
		{
			// Cancel stops the import. No keeps the current rows and appends the batch to them.
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			// Only an OK from the listing loads rows, and those rows are taken from the chosen
			// batch id.
			using (frmBatchListing batching = new frmBatchListing(102, Connection.GetConnection))
				if (batching.ShowDialog() == DialogResult.OK)
					AddBatch(AnimalBatchFactory.LoadBatch(batching.Selected.BatchId));

			view.UpdateView();
		}
		
		private void btnEid_Click(object sender, EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (frmRead read = new frmRead(true))
				if (read.ShowDialog() == DialogResult.OK)
					AddEid(read.Tags);

			view.UpdateView();
		}

		/// <summary>
		/// The file picker comes first, then the import dialog. Cancelling either one adds nothing,
		/// but any earlier clear of the list still stands.
		/// </summary>
		private void btnCsv_Click(object sender, EventArgs e)
		{
			if (ClearAnimals() == DialogResult.Cancel)
				return;

			using (OpenFileDialog open = new OpenFileDialog())
			{
				open.Title = "Import CSV";
				open.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

				if (open.ShowDialog() == DialogResult.OK)
					using (frmImportCsv csv = new frmImportCsv(open.FileName, true))
						if (csv.ShowDialog() == DialogResult.OK)
							AddEid(csv.ReadItems);
			}

			view.UpdateView();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			gridAnimals.PrintGrid();
		}
		
		/// <summary>
		/// After setup, the width is worked out again from the Eartag-based width plus 165, with
		/// 374 as the floor. For example, 150 gives 374.
		/// </summary>
		private void btnGridSetup_Click(object sender, EventArgs e)
		{
			using (frmSetup setup = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
				setup.ShowDialog();

			// resize form for grid column widths
			ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
		}
		
		/// <summary>
		/// The dialog result is not used. The clear and refresh happen inside ClearAnimals only on
		/// Yes.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearAnimals();
		}

		/// <summary>
		/// Adds the Errors and Remove columns, which validation and gridAnimals_ClickCell look up
		/// by key. Then it sets the editors, widths and read-only columns before the saved layout
		/// is applied.
		/// </summary>
		private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnErrors();
			band.AddColumnRemove();
			band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2, false, null, null, false);
			// Temperature is edited to 1 decimal place and weight to 2.
			band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1, false, null, null, false);

			band.Columns["Eartag"].Width = 135;
			band.Columns["ManagementTag"].StaticWidth(75);
			band.Columns["DateOfBirth"].StaticWidth(95);
			band.Columns["CattleStatus"].StaticWidth(105);
			band.Columns["Breed"].StaticWidth(55);
			band.Columns["Weight"].StaticWidth(75);
			band.Columns["Temperature"].StaticWidth(75);
			// Cattle status is shown through a value list built from the enum's pairs.
			band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());

			band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "Weight", "Temperature");
			// Only Weight and Temperature are left editable, and both are drawn in the edit
			// colour.
			band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			// The saved layout is loaded after the defaults above, so user widths and order
			// override them.
			gridAnimals.LoadLayout(true, DefaultLayout);

			// The filter strip is attached only after the layout has loaded.
			ftrAnimals.Grid = gridAnimals;
		}

		/// <summary>
		/// Only clicks in the Remove column act. The row is dropped only after a Yes to the
		/// confirmation.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				ThermoExtension item = (ThermoExtension)e.Cell.Row.ListObject;
				if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the temperature list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;

				extensions.Remove(item);
				view.UpdateView();
			}
		}

		/// <summary>
		/// Filtering changes what the grid and counter show. It does not change which rows are
		/// validated or saved.
		/// </summary>
		private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			view.Filter = e.FilterString;
		}

		/// <summary>
		/// Wired to the date editor's KeyUp, which passes the key to the base form's navigation.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion
		#region Designer

		/// <summary>
		/// Designer layout. The four page panels share one position and size, and only the basic
		/// details panel starts visible, so the wizard decides which panel is shown.
		/// </summary>
		private void InitializeComponent()
		{
			UltraToolTipInfo barcodeToolTip = new UltraToolTipInfo("Barcode Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance groupByAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance printAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo printToolTip = new UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance csvAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo csvToolTip = new UltraToolTipInfo("Import CSV File", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance eidAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo eidToolTip = new UltraToolTipInfo("EID Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance batchAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo batchToolTip = new UltraToolTipInfo("Open Batch", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance gridSetupAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo gridSetupToolTip = new UltraToolTipInfo("Grid Setup", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance clearAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo clearToolTip = new UltraToolTipInfo("Clear Animals", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance addAnimalAppearance = new Infragistics.Win.Appearance();
			UltraToolTipInfo addAnimalToolTip = new UltraToolTipInfo("Add Animal", ToolTipImage.Default, null, DefaultableBoolean.Default);
			BarcodeReader = new BarcodeReader();
			pnlBasicDetails = new UltraPanel();
			panel8 = new UltraPanel();
			dtpThermo = new DateEditor();
			lblWeightDate = new UltraLabel();
			hdrPedigree = new DialogSectionHeader();
			pnlAnimals = new UltraPanel();
			gridAnimals = new PhsEditGrid();
			ctrAnimals = new BindingListCounter();
			ftrAnimals = new ValraLin.Filter.Strip();
			ultraPanel2 = new UltraPanel();
			btnPrint = new ImageButton();
			btnCsv = new ImageButton();
			btnEid = new ImageButton();
			btnBatch = new ImageButton();
			btnGridSetup = new ImageButton();
			btnClear = new ImageButton();
			btnAddAnimal = new ImageButton();
			dialogSectionHeader3 = new DialogSectionHeader();
			pnlNotes = new NotesSingle();
			pnlSummary = new UltraPanel();
			ultraPanel3 = new UltraPanel();
			chkBatch = new DialogBatcher();
			dialogSectionHeader4 = new DialogSectionHeader();
			summaryBox = new SummaryBox();
			dialogSectionHeader2 = new DialogSectionHeader();
			pnlButtons.ClientArea.SuspendLayout();
			pnlButtons.SuspendLayout();
			pnlBasicDetails.ClientArea.SuspendLayout();
			pnlBasicDetails.SuspendLayout();
			panel8.ClientArea.SuspendLayout();
			panel8.SuspendLayout();
			((ISupportInitialize)dtpThermo).BeginInit();
			pnlAnimals.ClientArea.SuspendLayout();
			pnlAnimals.SuspendLayout();
			((ISupportInitialize)gridAnimals).BeginInit();
			ultraPanel2.ClientArea.SuspendLayout();
			ultraPanel2.SuspendLayout();
			pnlSummary.ClientArea.SuspendLayout();
			pnlSummary.SuspendLayout();
			ultraPanel3.ClientArea.SuspendLayout();
			ultraPanel3.SuspendLayout();
			SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.Location = new System.Drawing.Point(0, 463);
			pnlButtons.Size = new System.Drawing.Size(368, 48);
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
			barcodeToolTip.ToolTipText = "Barcode Reader";
			ToolTipController.SetUltraToolTip(BarcodeReader, barcodeToolTip);
			BarcodeReader.BarcodeRead += new BarcodeReadEventHandler(BarcodeReader_BarcodeRead);
			// 
			// pnlBasicDetails
			// 
			pnlBasicDetails.ClientArea.Controls.Add(panel8);
			pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
			pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			pnlBasicDetails.Name = "pnlBasicDetails";
			pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			pnlBasicDetails.StyleSetName = "DialogPanel";
			pnlBasicDetails.TabIndex = 103;
			pnlBasicDetails.Tag = "1";
			// 
			// panel8
			// 
			panel8.ClientArea.Controls.Add(dtpThermo);
			panel8.ClientArea.Controls.Add(lblWeightDate);
			panel8.Dock = DockStyle.Top;
			panel8.Location = new System.Drawing.Point(0, 24);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(368, 208);
			panel8.TabIndex = 2;
			// 
			// dtpThermo
			// 
			dtpThermo.AllowNull = false;
			dtpThermo.AutoSize = false;
			dtpThermo.DateButtons.Add(dateButton);
			dtpThermo.Location = new System.Drawing.Point(128, 8);
			dtpThermo.Name = "dtpThermo";
			dtpThermo.NonAutoSizeHeight = 21;
			dtpThermo.Size = new System.Drawing.Size(200, 23);
			dtpThermo.TabIndex = 1;
			dtpThermo.KeyUp += new KeyEventHandler(OnNavigateControl);
			// 
			// lblWeightDate
			// 
			lblWeightDate.Location = new System.Drawing.Point(0, 8);
			lblWeightDate.Name = "lblWeightDate";
			lblWeightDate.Size = new System.Drawing.Size(120, 23);
			lblWeightDate.StyleSetName = "MandatoryLabel";
			lblWeightDate.TabIndex = 587;
			lblWeightDate.Text = "Date Taken:";
			// 
			// hdrPedigree
			// 
			hdrPedigree.Dock = DockStyle.Top;
			hdrPedigree.Location = new System.Drawing.Point(0, 0);
			hdrPedigree.Name = "hdrPedigree";
			hdrPedigree.Size = new System.Drawing.Size(368, 24);
			hdrPedigree.TabIndex = 647;
			hdrPedigree.Title = "Temperature details";
			// 
			// pnlAnimals
			// 
			pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnlAnimals.ClientArea.Controls.Add(gridAnimals);
			pnlAnimals.ClientArea.Controls.Add(ctrAnimals);
			pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
			pnlAnimals.ClientArea.Controls.Add(ultraPanel2);
			pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader3);
			pnlAnimals.Location = new System.Drawing.Point(0, 48);
			pnlAnimals.Name = "pnlAnimals";
			pnlAnimals.Size = new System.Drawing.Size(368, 416);
			pnlAnimals.StyleSetName = "DialogPanel";
			pnlAnimals.TabIndex = 113;
			pnlAnimals.Tag = "1";
			pnlAnimals.Visible = false;
			// 
			// gridAnimals
			// 
			gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			groupByAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
			groupByAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			groupByAppearance.BackGradientStyle = GradientStyle.Vertical;
			groupByAppearance.BorderColor = System.Drawing.SystemColors.Window;
			gridAnimals.DisplayLayout.GroupByBox.Appearance = groupByAppearance;
			bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
			gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
			promptAppearance.BackGradientStyle = GradientStyle.Horizontal;
			promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
			gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
			gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
			gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
			gridAnimals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			gridAnimals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			gridAnimals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			gridAnimals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			gridAnimals.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			gridAnimals.Dock = DockStyle.Fill;
			gridAnimals.LayoutName = null;
			gridAnimals.Location = new System.Drawing.Point(0, 78);
			gridAnimals.Name = "gridAnimals";
			gridAnimals.PhsLayout = null;
			gridAnimals.Size = new System.Drawing.Size(368, 314);
			gridAnimals.TabIndex = 14;
			gridAnimals.Text = "grid1";
			gridAnimals.InitializeLayout += new InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
			gridAnimals.ClickCell += new ClickCellEventHandler(gridAnimals_ClickCell);
			// 
			// ctrAnimals
			// 
			ctrAnimals.Dock = DockStyle.Bottom;
			ctrAnimals.Location = new System.Drawing.Point(0, 392);
			ctrAnimals.Name = "ctrAnimals";
			ctrAnimals.Size = new System.Drawing.Size(368, 24);
			ctrAnimals.TabIndex = 661;
			// 
			// ftrAnimals
			// 
			ftrAnimals.BackColor = System.Drawing.Color.White;
			ftrAnimals.Dock = DockStyle.Top;
			ftrAnimals.FixedFilter = "";
			ftrAnimals.Location = new System.Drawing.Point(0, 56);
			ftrAnimals.Name = "ftrAnimals";
			ftrAnimals.Size = new System.Drawing.Size(368, 22);
			ftrAnimals.TabIndex = 660;
			ftrAnimals.FilterChanged += new FilterChangeEventHandler(ftrAnimals_FilterChanged);
			// 
			// ultraPanel2
			// 
			ultraPanel2.ClientArea.Controls.Add(btnPrint);
			ultraPanel2.ClientArea.Controls.Add(btnCsv);
			ultraPanel2.ClientArea.Controls.Add(btnEid);
			ultraPanel2.ClientArea.Controls.Add(btnBatch);
			ultraPanel2.ClientArea.Controls.Add(btnGridSetup);
			ultraPanel2.ClientArea.Controls.Add(btnClear);
			ultraPanel2.ClientArea.Controls.Add(BarcodeReader);
			ultraPanel2.ClientArea.Controls.Add(btnAddAnimal);
			ultraPanel2.Dock = DockStyle.Top;
			ultraPanel2.Location = new System.Drawing.Point(0, 24);
			ultraPanel2.Name = "ultraPanel2";
			ultraPanel2.Size = new System.Drawing.Size(368, 32);
			ultraPanel2.TabIndex = 655;
			// 
			// btnPrint
			// 
			printAppearance.ImageHAlign = HAlign.Center;
			printAppearance.ImageVAlign = VAlign.Middle;
			btnPrint.Appearance = printAppearance;
			btnPrint.Dock = DockStyle.Left;
			btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			btnPrint.Location = new System.Drawing.Point(160, 0);
			btnPrint.Name = "btnPrint";
			btnPrint.RightLine = true;
			btnPrint.Size = new System.Drawing.Size(32, 32);
			btnPrint.StyleSetName = "Toolbar";
			btnPrint.TabIndex = 669;
			printToolTip.ToolTipText = "Print Grid";
			ToolTipController.SetUltraToolTip(btnPrint, printToolTip);
			btnPrint.Click += new EventHandler(btnPrint_Click);
			// 
			// btnCsv
			// 
			csvAppearance.ImageHAlign = HAlign.Center;
			csvAppearance.ImageVAlign = VAlign.Middle;
			btnCsv.Appearance = csvAppearance;
			btnCsv.Dock = DockStyle.Left;
			btnCsv.ImageSize = new System.Drawing.Size(24, 24);
			btnCsv.Location = new System.Drawing.Point(128, 0);
			btnCsv.Name = "btnCsv";
			btnCsv.RightLine = true;
			btnCsv.Size = new System.Drawing.Size(32, 32);
			btnCsv.StyleSetName = "Toolbar";
			btnCsv.TabIndex = 670;
			csvToolTip.ToolTipText = "Import CSV File";
			ToolTipController.SetUltraToolTip(btnCsv, csvToolTip);
			btnCsv.Click += new EventHandler(btnCsv_Click);
			// 
			// btnEid
			// 
			eidAppearance.ImageHAlign = HAlign.Center;
			eidAppearance.ImageVAlign = VAlign.Middle;
			btnEid.Appearance = eidAppearance;
			btnEid.Dock = DockStyle.Left;
			btnEid.ImageSize = new System.Drawing.Size(24, 24);
			btnEid.Location = new System.Drawing.Point(96, 0);
			btnEid.Name = "btnEid";
			btnEid.RightLine = true;
			btnEid.Size = new System.Drawing.Size(32, 32);
			btnEid.StyleSetName = "Toolbar";
			btnEid.TabIndex = 665;
			eidToolTip.ToolTipText = "EID Reader";
			ToolTipController.SetUltraToolTip(btnEid, eidToolTip);
			btnEid.Click += new EventHandler(btnEid_Click);
			// 
			// btnBatch
			// 
			batchAppearance.ImageHAlign = HAlign.Center;
			batchAppearance.ImageVAlign = VAlign.Middle;
			btnBatch.Appearance = batchAppearance;
			btnBatch.Dock = DockStyle.Left;
			btnBatch.ImageSize = new System.Drawing.Size(24, 24);
			btnBatch.Location = new System.Drawing.Point(64, 0);
			btnBatch.Name = "btnBatch";
			btnBatch.RightLine = true;
			btnBatch.Size = new System.Drawing.Size(32, 32);
			btnBatch.StyleSetName = "Toolbar";
			btnBatch.TabIndex = 1;
			batchToolTip.ToolTipText = "Open Batch";
			ToolTipController.SetUltraToolTip(btnBatch, batchToolTip);
			btnBatch.Click += new EventHandler(btnBatch_Click);
			// 
			// btnGridSetup
			// 
			gridSetupAppearance.ImageHAlign = HAlign.Center;
			gridSetupAppearance.ImageVAlign = VAlign.Middle;
			btnGridSetup.Appearance = gridSetupAppearance;
			btnGridSetup.Dock = DockStyle.Right;
			btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			btnGridSetup.LeftLine = true;
			btnGridSetup.Location = new System.Drawing.Point(304, 0);
			btnGridSetup.Name = "btnGridSetup";
			btnGridSetup.Size = new System.Drawing.Size(32, 32);
			btnGridSetup.StyleSetName = "Toolbar";
			btnGridSetup.TabIndex = 667;
			btnGridSetup.TabStop = false;
			gridSetupToolTip.ToolTipText = "Grid Setup";
			ToolTipController.SetUltraToolTip(btnGridSetup, gridSetupToolTip);
			btnGridSetup.Click += new EventHandler(btnGridSetup_Click);
			// 
			// btnClear
			// 
			clearAppearance.ImageHAlign = HAlign.Center;
			clearAppearance.ImageVAlign = VAlign.Middle;
			btnClear.Appearance = clearAppearance;
			btnClear.Dock = DockStyle.Right;
			btnClear.ImageSize = new System.Drawing.Size(24, 24);
			btnClear.LeftLine = true;
			btnClear.Location = new System.Drawing.Point(336, 0);
			btnClear.Name = "btnClear";
			btnClear.Size = new System.Drawing.Size(32, 32);
			btnClear.StyleSetName = "Toolbar";
			btnClear.TabIndex = 2;
			btnClear.TabStop = false;
			clearToolTip.ToolTipText = "Clear Animals";
			ToolTipController.SetUltraToolTip(btnClear, clearToolTip);
			btnClear.Click += new EventHandler(btnClear_Click);
			// 
			// btnAddAnimal
			// 
			addAnimalAppearance.ImageHAlign = HAlign.Center;
			addAnimalAppearance.ImageVAlign = VAlign.Middle;
			btnAddAnimal.Appearance = addAnimalAppearance;
			btnAddAnimal.Dock = DockStyle.Left;
			btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
			btnAddAnimal.Location = new System.Drawing.Point(0, 0);
			btnAddAnimal.Name = "btnAddAnimal";
			btnAddAnimal.RightLine = true;
			btnAddAnimal.Size = new System.Drawing.Size(32, 32);
			btnAddAnimal.StyleSetName = "Toolbar";
			btnAddAnimal.TabIndex = 0;
			addAnimalToolTip.ToolTipText = "Add Animal";
			ToolTipController.SetUltraToolTip(btnAddAnimal, addAnimalToolTip);
			btnAddAnimal.Click += new EventHandler(btnAddAnimal_Click);
			// 
			// dialogSectionHeader3
			// 
			dialogSectionHeader3.Dock = DockStyle.Top;
			dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader3.Name = "dialogSectionHeader3";
			dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader3.TabIndex = 649;
			dialogSectionHeader3.Title = "Cattle temperatures";
			// 
			// pnlNotes
			// 
			pnlNotes.Location = new System.Drawing.Point(0, 48);
			pnlNotes.Margin = new Padding(3, 4, 3, 4);
			pnlNotes.Name = "pnlNotes";
			pnlNotes.Size = new System.Drawing.Size(368, 416);
			pnlNotes.TabIndex = 114;
			pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			pnlSummary.ClientArea.Controls.Add(ultraPanel3);
			pnlSummary.ClientArea.Controls.Add(summaryBox);
			pnlSummary.ClientArea.Controls.Add(dialogSectionHeader2);
			pnlSummary.Location = new System.Drawing.Point(0, 48);
			pnlSummary.Name = "pnlSummary";
			pnlSummary.Size = new System.Drawing.Size(368, 416);
			pnlSummary.StyleSetName = "DialogPanel";
			pnlSummary.TabIndex = 115;
			pnlSummary.Tag = "1";
			pnlSummary.Visible = false;
			// 
			// ultraPanel3
			// 
			ultraPanel3.ClientArea.Controls.Add(chkBatch);
			ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader4);
			ultraPanel3.Dock = DockStyle.Top;
			ultraPanel3.Location = new System.Drawing.Point(0, 111);
			ultraPanel3.Name = "ultraPanel3";
			ultraPanel3.Size = new System.Drawing.Size(368, 64);
			ultraPanel3.TabIndex = 631;
			// 
			// chkBatch
			// 
			chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkBatch.Location = new System.Drawing.Point(0, 32);
			chkBatch.Name = "chkBatch";
			chkBatch.Size = new System.Drawing.Size(368, 24);
			chkBatch.TabIndex = 655;
			// 
			// dialogSectionHeader4
			// 
			dialogSectionHeader4.Dock = DockStyle.Top;
			dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			dialogSectionHeader4.Name = "dialogSectionHeader4";
			dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			dialogSectionHeader4.TabIndex = 649;
			dialogSectionHeader4.Title = "Actions";
			// 
			// summaryBox
			// 
			summaryBox.Dock = DockStyle.Top;
			summaryBox.Location = new System.Drawing.Point(0, 24);
			summaryBox.Name = "summaryBox";
			summaryBox.QtyFontSize = 20F;
			summaryBox.Size = new System.Drawing.Size(368, 87);
			summaryBox.TabIndex = 651;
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
			// frmAddThermo
			// 
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(368, 511);
			Controls.Add(pnlAnimals);
			Controls.Add(pnlBasicDetails);
			Controls.Add(pnlNotes);
			Controls.Add(pnlSummary);
			Name = "frmAddThermo";
			Text = "Add Temperature";
			Controls.SetChildIndex(pnlSummary, 0);
			Controls.SetChildIndex(pnlNotes, 0);
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(pnlBasicDetails, 0);
			Controls.SetChildIndex(pnlAnimals, 0);
			pnlButtons.ClientArea.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			pnlBasicDetails.ClientArea.ResumeLayout(false);
			pnlBasicDetails.ResumeLayout(false);
			panel8.ClientArea.ResumeLayout(false);
			panel8.ResumeLayout(false);
			((ISupportInitialize)dtpThermo).EndInit();
			pnlAnimals.ClientArea.ResumeLayout(false);
			pnlAnimals.ResumeLayout(false);
			((ISupportInitialize)gridAnimals).EndInit();
			ultraPanel2.ClientArea.ResumeLayout(false);
			ultraPanel2.ResumeLayout(false);
			pnlSummary.ClientArea.ResumeLayout(false);
			pnlSummary.ResumeLayout(false);
			ultraPanel3.ClientArea.ResumeLayout(false);
			ultraPanel3.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
		#region Private Static Pages

		/// <summary>
		/// These indexes must match the AddPanel calls in Preparation and the cases in the wizard
		/// overrides.
		/// </summary>
		private static class Page
		{
			/// <summary>
			/// Indexes run 0 to 3 in the order the pages are shown.
			/// </summary>
			public const Int32 BasicDetails = 0;
			public const Int32 Animals = 1;
			public const Int32 Notes = 2;
			public const Int32 Summary = 3;
		}

		#endregion
	}
}
