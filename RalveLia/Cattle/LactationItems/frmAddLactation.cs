/*
 * Runs a four-page wizard that records a lactation test for a list of cattle: a date page, an
 * editable grid of animals, a notes page and a summary. Rows live in the extensions list and can
 * come from the constructor, the search dialog, a barcode, a saved batch, a reader session, a
 * spreadsheet import or portal items. The grid shows them through a filterable view over that
 * list. Leaving the animals page runs ValidationAnimals against the chosen date. Save then stamps
 * every row with the same date, notes and group id and writes the animals and events through one
 * connection. Preparation must run after InitializeComponent and after extensions is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Controls;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Panels;
using ValraLin.Validation;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Cattle.LactationItems;

/// <summary>
/// The base wizard supplies the members used here but not declared here: the wizard, SetHeader, the
/// page-keyed error calls, Status, the progress calls, ReSizeForm and pnlButtons.
/// </summary>
public class frmAddLactation : WizardForm
{
	/// <summary>
	/// This is the one list of rows the form owns, and every add, remove and clear acts on it. It
	/// is readonly, so the view and counter bound in Preparation never need rebinding.
	/// </summary>
	private readonly BindingList<LactationExtension> extensions;

	/// <summary>
	/// This filtered view over extensions is what the grid and counter show. Code that changes
	/// extensions after construction calls UpdateView so the grid picks up the change.
	/// </summary>
	private BindingListView<LactationExtension> view;

	private IContainer components;

	private UltraPanel pnlBasicDetails;

	private UltraLabel lblCastrationDate;

	private UltraPanel panel8;

	private UltraPanel pnlAnimals;

	private PhsEditGrid gridAnimals;

	private NotesSingle pnlNotes;

	/// <summary>
	/// This holds the event date for every row. Validation, Save, the summary page and the error
	/// texts all read it.
	/// </summary>
	private DateEditor dtpLactation;

	private UltraPanel pnlSummary;

	private UltraPanel ultraPanel3;

	private DialogSectionHeader hdrPedigree;

	private DialogSectionHeader dialogSectionHeader2;

	private DialogSectionHeader dialogSectionHeader3;

	/// <summary>
	/// Scanned codes arrive through BarcodeRead, which is handled by BarcodeReader_BarcodeRead.
	/// </summary>
	private BarcodeReader BarcodeReader;

	private DialogSectionHeader dialogSectionHeader4;

	private UltraPanel ultraPanel2;

	private ImageButton btnClear;

	private ImageButton btnBatch;

	private ImageButton btnAddAnimal;

	private ImageButton btnEid;

	private ImageButton btnGridSetup;

	private BindingListCounter ctrAnimals;

	private Strip ftrAnimals;

	private ImageButton btnPrint;

	private SummaryBox summaryBox;

	/// <summary>
	/// Save passes this control the open connection, batch type 102 and the saved animal ids.
	/// </summary>
	private DialogBatcher chkBatch;

	private ImageButton btnCsv;

	/// <summary>
	/// Each constructor assigns extensions before Preparation, because Preparation binds the grid
	/// view and the counter to that list.
	/// </summary>
	public frmAddLactation(List<Animal> selectedAnimals)
	{
		InitializeComponent();
		extensions = new BindingList<LactationExtension>(selectedAnimals.Select((Animal item) => new LactationExtension(item)).ToList());
		Preparation();
	}

	public frmAddLactation(SessionData session, List<ReadItem> eidAnimals)
	{
		InitializeComponent();
		extensions = new BindingList<LactationExtension>();
		Preparation();
		// This must run after Preparation, which resets the date to today. A session with the
		// blank date keeps today.
		if (session != null && session.SessionDate != ValraLin.Data.Constants.BLANK_DATE)
		{
			dtpLactation.Value = session.SessionDate.Date;
		}
		// AddEid ignores a null list, so a session with no reads opens with an empty grid.
		AddEid(eidAnimals);
	}

	public frmAddLactation(List<AnimalBatch> batchAnimals)
	{
		InitializeComponent();
		extensions = new BindingList<LactationExtension>();
		Preparation();
		// A null batch list adds nothing and leaves the grid empty.
		AddBatch(batchAnimals);
	}

	public frmAddLactation(List<PortalCattleSessionItem> portalAnimals)
	{
		InitializeComponent();
		extensions = new BindingList<LactationExtension>();
		Preparation();
		// Besides adding rows, AddPortal replaces the date that Preparation set to today.
		AddPortal(portalAnimals);
	}

	/// <summary>
	/// This builds a new list from the full extensions list on every read, so filtered-out grid
	/// rows are still counted, validated for duplicates and saved.
	/// </summary>
	public List<Lactation> Lactations => extensions.Select((LactationExtension item) => item.GetLactation()).ToList();

	/// <summary>
	/// This setup is shared by every constructor. It binds the grid and counter to a new view over
	/// extensions, loads the button images, sets the date to today and registers the four wizard
	/// pages.
	/// </summary>
	private void Preparation()
	{
		SetHeader("Add Lactation");
		// The saved grid layout is keyed by the form's type name, so renaming the class orphans
		// saved layouts.
		gridAnimals.LayoutName = GetType() + ".Animals";
		// The view is assigned inline so the grid's data source and the view field are the same
		// instance, which removals, imports and the filter rely on.
		gridAnimals.DataSource = view = new BindingListView<LactationExtension>(extensions);
		ctrAnimals.List = view;
		btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
		btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
		btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
		btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
		btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
		btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
		btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
		// The session and portal constructors overwrite this value once Preparation returns.
		dtpLactation.Value = DateTime.Today;
		// These indices are the page numbers tested in OnWizardValidation, OnWizardAfterNavigation
		// and OnKeyUp, and held in Page.
		wizard.AddPanel(0, pnlBasicDetails);
		wizard.AddPanel(1, pnlAnimals);
		wizard.AddPanel(2, pnlNotes);
		wizard.AddPanel(3, pnlSummary);
		// Focus starts on the date, the only input on page 0.
		ActiveControl = dtpLactation;
	}

	/// <summary>
	/// This runs when leaving the animals page. The checks depend on the date chosen on page 0, so
	/// changing the date means validating again.
	/// </summary>
	private bool ValidationAnimals()
	{
		Status = "Validating";
		// Errors from the previous pass on page 1 are dropped first, so problems the user has
		// fixed no longer block the page.
		ClearErrors(1);
		// This one snapshot serves both the empty test and the duplicate check below.
		List<Lactation> lactations = Lactations;
		if (!lactations.Any())
		{
			// An empty list fails with a minimum-count error, and the per-animal checks are
			// skipped.
			AddError(1, ValidationMessage.Minimum("Animal", 0));
		}
		else
		{
			// One lookup serves the whole list. An animal missing from the result is treated the
			// same as one that was off farm on that date.
			Dictionary<int, bool> dictionary = AnimalFactory.OnFarmAt(dtpLactation.Value, extensions.Select((LactationExtension item) => item.AnimalId).ToArray());
			// The markers in the grid's Errors column are cleared before this pass adds them
			// again.
			gridAnimals.ClearErrors("Errors");
			// This loops over every extension, so rows hidden by the grid filter are checked too,
			// and each error is attached to its row when that row is shown.
			foreach (LactationExtension lactationExtension in extensions)
			{
				// Each animal scans all grid rows to find its own, so 200 animals cost up to about
				// 40,000 reference comparisons.
				UltraGridRow row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault((UltraGridRow item) => item.ListObject == lactationExtension);
				// The test is strictly after, so a birth date equal to the event date passes.
				if (lactationExtension.DateOfBirth > dtpLactation.Value)
				{
					AddError(1, new ValidationItem(lactationExtension.Eartag + " - Date of birth cannot be after castration date", 0));
					if (row != null)
					{
						gridAnimals.AddError(row, 0, "Date of birth cannot be after castration date", "Errors");
					}
				}
				// A false TryGetValue covers an id the lookup did not return, and a false value
				// covers an animal recorded as off farm. For example, a result of {5: true} passes
				// animal 5 and fails animal 7.
				if (!dictionary.TryGetValue(lactationExtension.AnimalId, out bool value) || !value)
				{
					AddError(1, new ValidationItem(lactationExtension.Eartag + " - Was not on farm on " + dtpLactation.ShortDate, 1));
					if (row != null)
					{
						gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpLactation.ShortDate, "Errors");
					}
				}
				// The three checks are independent, so one animal can collect all three errors in
				// one pass.
				if (!lactationExtension.IsFemale())
				{
					AddError(1, new ValidationItem(lactationExtension.Eartag + " - Only females lactate", 1));
					if (row != null)
					{
						gridAnimals.AddError(row, 1, "Only females lactate", "Errors");
					}
				}
			}
			// Duplicates are matched by eartag only. Only the barcode path refuses duplicates on
			// entry; search, batch, reader and spreadsheet imports rely on this check.
			foreach (var item3 in from x in lactations
					group x by x.Eartag
					into g
					where g.Count() > 1
					select new
					{
						Key = g.Key,
						Count = g.Count()
					})
			{
				// An eartag listed three times produces one error with a count of 3, not three
				// errors.
				AddError(1, new ValidationItem($"{item3.Key} is in the castration list {item3.Count} times", 0));
			}
		}
		Status = string.Empty;
		// The result comes from the page 1 errors gathered above, and OnWizardValidation passes it
		// on as e.Passed.
		return CheckValidation(1);
	}

	/// <summary>
	/// Stamping runs over all rows before any write. Each animal and its event are then written,
	/// and the batch is saved last, all inside one connection.
	/// </summary>
	protected override void Save()
	{
		Status = "Preparing Save";
		// Every lactation saved in this run shares one event group id.
		int groupId = EventFactory.NextGroupId();
		foreach (LactationExtension extension in extensions)
		{
			// The date, notes and group are stamped here rather than in the grid, so all rows get
			// the same values from pages 0 and 2.
			Lactation lactation = extension.Commit();
			lactation.EventGroup = groupId;
			lactation.EventDate = dtpLactation.Value;
			lactation.EventNotes = pnlNotes.Notes;
			// This records the status as it stood before the updates below.
			lactation.CattleStatusAtEvent = lactation.CattleStatus;
		}
		// The total equals the number of rows, and ProgressOne is called once per row below.
		ProgressStart(Lactations.Count);
		using PhsConnection phsConnection = RalveLia.Data.Db.Farm.Connection.DbConnection;
		// Every write below, including the batch save, goes through this one connection and is
		// kept by the single Commit at the end.
		phsConnection.Open(true);
		Status = "Recording Lactations";
		foreach (Lactation lactation in Lactations)
		{
			// For each lactation the animal is written first and then the event, then the animal
			// is reloaded and the scheme manager is told of the event.
			lactation.Animal.Update();
			lactation.Update();
			// ReSync runs after both writes, so the animal's state is reloaded before the scheme
			// manager is told of the event.
			lactation.Animal.ReSync();
			Globals.SchemeManager.CattleEventAdded(lactation);
			ProgressOne();
		}
		ProgressEnd();
		// 102 is also the batch type opened by btnBatch_Click. Keep the two equal so that batches
		// saved here can be reopened here.
		chkBatch.SaveBatch(phsConnection, 102, Lactations.Select((Lactation item) => item.Animal.AnimalId));
		// If any write above throws, this line is never reached, and the using block disposes the
		// connection without a commit.
		phsConnection.Commit();
	}

	/// <summary>
	/// LoadLayout and the grid setup dialog both take this as a factory. Each Add passes the
	/// current Count as the position, so the columns run in call order from Errors at 0 to Remove
	/// at 11.
	/// </summary>
	protected GridLayoutTable DefaultLayout()
	{
		GridLayoutTable gridLayoutTable = new GridLayoutTable();
		gridLayoutTable.Add("Errors", false, gridLayoutTable.Count, 24, string.Empty);
		gridLayoutTable.Add("Eartag", false, gridLayoutTable.Count, 135, "Eartag");
		gridLayoutTable.Add("ManagementTag", false, gridLayoutTable.Count, 75, "MTag");
		gridLayoutTable.Add("DateOfBirth", true, gridLayoutTable.Count, 95, "DOB");
		gridLayoutTable.Add("CattleStatus", true, gridLayoutTable.Count, 105, "Status");
		gridLayoutTable.Add("Breed", true, gridLayoutTable.Count, 55, "Breed");
		gridLayoutTable.Add("MilkYield", false, gridLayoutTable.Count, 55, "Yield");
		gridLayoutTable.Add("ButterfatPercent", false, gridLayoutTable.Count, 55, "BF%");
		gridLayoutTable.Add("ProteinPercent", false, gridLayoutTable.Count, 55, "P%");
		gridLayoutTable.Add("LactosePercent", false, gridLayoutTable.Count, 55, "L%");
		gridLayoutTable.Add("SomaticCellCount", false, gridLayoutTable.Count, 55, "SCC");
		gridLayoutTable.Add("Remove", false, gridLayoutTable.Count, 24, string.Empty);
		return gridLayoutTable;
	}

	protected override void OnKeyUp(KeyEventArgs e)
	{
		// The base handler runs first, and F4 is then handled on top of it.
		base.OnKeyUp(e);
		// F4 adds an animal only while the animals page is showing.
		if (e.KeyCode == Keys.F4 && wizard.Current == 1)
		{
			AddAnimal();
		}
	}

	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		// SaveLayout runs after the base handler without checking e.Cancel.
		base.OnFormClosing(e);
		gridAnimals.SaveLayout();
	}

	protected override void OnWizardValidation(WizardValidationEventArgs e)
	{
		base.OnWizardValidation(e);
		// Only page 1 has checks, and the other pages keep whatever the base set in e.Passed.
		if (e.Index == 1)
		{
			e.Passed = ValidationAnimals();
		}
	}

	protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
	{
		base.OnWizardAfterNavigation(e);
		// Every page except 1 uses the base width of 384. Page 1 widens the form to fit the grid's
		// columns.
		switch (e.Index)
		{
		case 0:
			ReSizeForm(384);
			ActiveControl = dtpLactation;
			break;
		case 1:
			// The width is the combined width of the columns from Eartag onward, plus 135 + 6 +
			// 24, with a floor of 384. For example, a combined width of 400 gives 565.
			ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
			break;
		case 2:
			ReSizeForm(384);
			ActiveControl = pnlNotes;
			break;
		case 3:
			ReSizeForm(384);
			// The summary is refilled each time page 3 is shown, so it reflects edits made after
			// going back.
			summaryBox.Fill(Lactations.Count, "Date: " + dtpLactation.ShortDate, string.Empty, string.Empty);
			break;
		}
	}

	/// <summary>
	/// Reader results and spreadsheet imports both arrive as ReadItem lists and share this path. A
	/// null list adds nothing, and callers refresh the view themselves.
	/// </summary>
	private void AddEid(List<ReadItem> tags)
	{
		if (tags != null)
		{
			foreach (ReadItem tag in tags)
			{
				// Readers and spreadsheet imports carry a cell count, which is copied in as the
				// starting SCC. The other test values start at their defaults.
				LactationExtension lactationExtension = new LactationExtension((Animal)tag.Animal);
				lactationExtension.SomaticCellCount = tag.Scc;
				extensions.Add(lactationExtension);
			}
		}
	}

	/// <summary>
	/// Each batch entry becomes one row whose test values start at their defaults.
	/// </summary>
	private void AddBatch(List<AnimalBatch> tags)
	{
		if (tags != null)
		{
			foreach (AnimalBatch tag in tags)
			{
				extensions.Add(new LactationExtension(tag.Animal));
			}
		}
	}

	private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
	{
		if (portalAnimals != null)
		{
			// The date is taken from the first item only. An empty list falls back to today.
			dtpLactation.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
			foreach (PortalCattleSessionItem portalAnimal in portalAnimals)
			{
				// Rows are added in portal order, and only the animal is taken from each item.
				extensions.Add(new LactationExtension(portalAnimal.Animal));
			}
		}
	}

	/// <summary>
	/// The chosen animal is appended without a duplicate check, and ValidationAnimals reports any
	/// repeat later. Cancelling the dialog changes nothing.
	/// </summary>
	private void AddAnimal()
	{
		using frmFindAnimal frmFindAnimal = new frmFindAnimal(1);
		if (frmFindAnimal.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		extensions.Add(new LactationExtension(frmFindAnimal.Selected));
		view.UpdateView();
	}

	/// <summary>
	/// The import buttons run this first and use the answer to decide what to do next: Yes clears
	/// the list and then imports, No appends, and Cancel aborts.
	/// </summary>
	private DialogResult ClearAnimals()
	{
		if (!extensions.Any())
		{
			// With nothing to clear this returns No, so the callers carry on importing.
			return DialogResult.No;
		}
		DialogResult dialogResult = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		if (dialogResult != DialogResult.Yes)
		{
			// Cancel stops the caller's import. No keeps the current animals, and the import
			// appends to them.
			return dialogResult;
		}
		// The grid is emptied before any import dialog opens.
		extensions.Clear();
		view.UpdateView();
		return dialogResult;
	}

	private void btnAddAnimal_Click(object sender, EventArgs e)
	{
		AddAnimal();
	}

	private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
	{
		AnimalItems.Barcode barcode = AnimalItems.Barcode.Parse(e.Barcode);
		// A code that does not parse is ignored without a message.
		if (barcode == null)
		{
			return;
		}
		TagData tagData = TagParser.ParseTag(barcode.Eartag);
		// Comparison uses the parsed display form of the tag, the same form used to load the
		// animal.
		if (extensions.FirstOrDefault((LactationExtension item) => item.Eartag == tagData.Wysiwyg) != null)
		{
			PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			// The animal is loaded by the same display form, and null means no animal has that
			// eartag.
			Animal animal = AnimalFactory.Load(tagData.Wysiwyg);
			if (animal == null)
			{
				PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + tagData.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				extensions.Add(new LactationExtension(animal));
			}
		}
		// The view is refreshed even when nothing was added.
		view.UpdateView();
	}

	private void btnBatch_Click(object sender, EventArgs e)
	{
		if (ClearAnimals() == DialogResult.Cancel)
		{
			return;
		}
		using (frmBatchListing frmBatchListing = new frmBatchListing(102, RalveLia.Data.Db.Farm.Connection.GetConnection))
		{
			if (frmBatchListing.ShowDialog() == DialogResult.OK)
			{
				// Selected is read only after OK, and the loaded entries are appended through
				// AddBatch.
				AddBatch(AnimalBatchFactory.LoadBatch(frmBatchListing.Selected.BatchId));
			}
		}
		// This also runs after the listing is cancelled, when it only redraws the list that
		// ClearAnimals may have emptied.
		view.UpdateView();
	}

	private void btnEid_Click(object sender, EventArgs e)
	{
		if (ClearAnimals() == DialogResult.Cancel)
		{
			return;
		}
		using (RalveLia.Cattle.EidItems.frmRead frmRead = new RalveLia.Cattle.EidItems.frmRead(true))
		{
			frmRead.DisplayColumns.Weight = false;
			if (frmRead.ShowDialog() == DialogResult.OK)
			{
				AddEid(frmRead.Tags);
			}
		}
		view.UpdateView();
	}

	private void btnCsv_Click(object sender, EventArgs e)
	{
		if (ClearAnimals() == DialogResult.Cancel)
		{
			return;
		}
		using (OpenFileDialog openFileDialog = new OpenFileDialog())
		{
			openFileDialog.Title = "Import CSV";
			openFileDialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				using RalveLia.Cattle.CsvItems.frmImportCsv frmImportCsv = new RalveLia.Cattle.CsvItems.frmImportCsv(openFileDialog.FileName, true);
				// The import dialog hides weight and shows SCC, which matches the SomaticCellCount
				// that AddEid copies from each ReadItem.
				frmImportCsv.DisplayColumns.Weight = false;
				frmImportCsv.DisplayColumns.Scc = true;
				if (frmImportCsv.ShowDialog() == DialogResult.OK)
				{
					AddEid(frmImportCsv.ReadItems);
				}
			}
		}
		view.UpdateView();
	}

	private void btnPrint_Click(object sender, EventArgs e)
	{
		gridAnimals.PrintGrid();
	}

	private void btnGridSetup_Click(object sender, EventArgs e)
	{
		// Errors and Remove are passed in the same way that DefaultLayout and InitializeLayout
		// treat them as fixed columns.
		using (ValraLin.Grid.Layout.frmSetup frmSetup = new ValraLin.Grid.Layout.frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
		{
			frmSetup.ShowDialog();
		}
		// The form width is computed again because the dialog may have changed columns. It uses
		// the same sum as page 1 but with a floor of 374.
		ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
	}

	private void btnClear_Click(object sender, EventArgs e)
	{
		// No import follows here, so the answer from ClearAnimals is not used.
		ClearAnimals();
	}

	private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
	{
		UltraGridBand band = e.Layout.Bands[0];
		// These add the Errors column that validation writes to and the Remove column that
		// gridAnimals_ClickCell reacts to.
		band.AddColumnErrors();
		band.AddColumnRemove();
		// Test values cannot be null. The four percentages and the yield take two decimal places,
		// and the SCC takes whole numbers.
		band.Columns["MilkYield"].EditorComponent = band.CreateDecimalEditor(false, 2);
		band.Columns["ButterfatPercent"].EditorComponent = band.CreateDecimalEditor(false, 2);
		band.Columns["ProteinPercent"].EditorComponent = band.CreateDecimalEditor(false, 2);
		band.Columns["LactosePercent"].EditorComponent = band.CreateDecimalEditor(false, 2);
		band.Columns["SomaticCellCount"].EditorComponent = band.CreateIntegerEditor(allowNull: false);
		// These column keys must match the bound property names and the keys in DefaultLayout.
		band.Columns["Eartag"].Width = 135;
		band.Columns["ManagementTag"].StaticWidth(75);
		band.Columns["DateOfBirth"].StaticWidth(95);
		band.Columns["CattleStatus"].StaticWidth(105);
		band.Columns["Breed"].StaticWidth(55);
		band.Columns["MilkYield"].StaticWidth(75);
		band.Columns["ButterfatPercent"].StaticWidth(75);
		band.Columns["ProteinPercent"].StaticWidth(75);
		band.Columns["LactosePercent"].StaticWidth(75);
		band.Columns["SomaticCellCount"].StaticWidth(75);
		band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());
		band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "MilkYield", "ButterfatPercent", "ProteinPercent", "LactosePercent", "SomaticCellCount");
		// The identity columns are read-only, so only the five test values can be edited in the
		// grid.
		band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");
		// Remove stays pinned at the right edge when the grid scrolls sideways.
		e.Layout.PinColumnsRight("Remove");
		e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		// The saved layout is loaded after the editors and widths are set.
		gridAnimals.LoadLayout(isMini: true, (Func<GridLayoutTable>)DefaultLayout);
		// The filter strip gets the grid only after the layout has loaded.
		ftrAnimals.Grid = gridAnimals;
	}

	private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
	{
		// Removing an animal asks first. Only the Remove column reacts to a click.
		if (e.Cell.Column.Key == "Remove")
		{
			// ListObject is the bound LactationExtension, so removal acts on the list itself
			// rather than on the grid row.
			LactationExtension lactationExtension = (LactationExtension)e.Cell.Row.ListObject;
			if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + lactationExtension.Eartag + " from the lactation list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				extensions.Remove(lactationExtension);
				view.UpdateView();
			}
		}
	}

	private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
	{
		// The filter changes only what is shown. Validation, the summary count and Save still use
		// every animal.
		view.Filter = e.FilterString;
	}

	private void OnNavigateControl(object sender, KeyEventArgs e)
	{
		// Key presses from the date editor are forwarded to NavigateControl.
		NavigateControl(sender, e);
	}

	protected override void Dispose(bool disposing)
	{
		// Only the designer container is disposed here, and the base handles everything else.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// This is the designer layout. It places the four page panels at the same point and size,
	/// leaves only pnlBasicDetails visible, and wires the event handlers used above.
	/// </summary>
	private void InitializeComponent()
	{
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo barcodeReaderToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance printAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo printToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.Appearance csvAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo csvToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.Appearance eidAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo eidToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.Appearance batchAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo batchToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.Appearance gridSetupAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo gridSetupToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.Appearance clearAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo clearToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", ToolTipImage.Default, null, DefaultableBoolean.Default);
		Infragistics.Win.Appearance addAnimalAppearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo addAnimalToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", ToolTipImage.Default, null, DefaultableBoolean.Default);
		BarcodeReader = new BarcodeReader();
		pnlBasicDetails = new UltraPanel();
		panel8 = new UltraPanel();
		dtpLactation = new DateEditor();
		lblCastrationDate = new UltraLabel();
		hdrPedigree = new DialogSectionHeader();
		pnlAnimals = new UltraPanel();
		gridAnimals = new PhsEditGrid();
		ctrAnimals = new BindingListCounter();
		ftrAnimals = new Strip();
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
		((ISupportInitialize)dtpLactation).BeginInit();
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
		pnlButtons.Location = new Point(0, 463);
		pnlButtons.Size = new Size(368, 48);
		BarcodeReader.BackColor = Color.White;
		BarcodeReader.Dock = DockStyle.Left;
		BarcodeReader.Location = new Point(32, 0);
		BarcodeReader.Name = "BarcodeReader";
		BarcodeReader.RightLine = true;
		BarcodeReader.Size = new Size(32, 32);
		BarcodeReader.StyleSetName = "Toolbar";
		BarcodeReader.TabIndex = 663;
		barcodeReaderToolTip.ToolTipText = "Barcode Reader";
		ToolTipController.SetUltraToolTip(BarcodeReader, barcodeReaderToolTip);
		BarcodeReader.BarcodeRead += new BarcodeReadEventHandler(BarcodeReader_BarcodeRead);
		pnlBasicDetails.ClientArea.Controls.Add(panel8);
		pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
		pnlBasicDetails.Location = new Point(0, 48);
		pnlBasicDetails.Name = "pnlBasicDetails";
		pnlBasicDetails.Size = new Size(368, 416);
		pnlBasicDetails.StyleSetName = "DialogPanel";
		pnlBasicDetails.TabIndex = 103;
		pnlBasicDetails.Tag = "1";
		panel8.ClientArea.Controls.Add(dtpLactation);
		panel8.ClientArea.Controls.Add(lblCastrationDate);
		panel8.Dock = DockStyle.Top;
		panel8.Location = new Point(0, 24);
		panel8.Name = "panel8";
		panel8.Size = new Size(368, 208);
		panel8.TabIndex = 2;
		dtpLactation.AllowNull = false;
		dtpLactation.AutoSize = false;
		dtpLactation.DateButtons.Add(dateButton);
		dtpLactation.Location = new Point(128, 8);
		dtpLactation.Name = "dtpLactation";
		dtpLactation.NonAutoSizeHeight = 21;
		dtpLactation.Size = new Size(200, 23);
		dtpLactation.TabIndex = 1;
		dtpLactation.KeyUp += new KeyEventHandler(OnNavigateControl);
		lblCastrationDate.Location = new Point(0, 8);
		lblCastrationDate.Name = "lblCastrationDate";
		lblCastrationDate.Size = new Size(120, 23);
		lblCastrationDate.StyleSetName = "MandatoryLabel";
		lblCastrationDate.TabIndex = 587;
		lblCastrationDate.Text = "Date:";
		hdrPedigree.Dock = DockStyle.Top;
		hdrPedigree.Location = new Point(0, 0);
		hdrPedigree.Name = "hdrPedigree";
		hdrPedigree.Size = new Size(368, 24);
		hdrPedigree.TabIndex = 647;
		hdrPedigree.Title = "Lactation details";
		pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		pnlAnimals.ClientArea.Controls.Add(gridAnimals);
		pnlAnimals.ClientArea.Controls.Add(ctrAnimals);
		pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
		pnlAnimals.ClientArea.Controls.Add(ultraPanel2);
		pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader3);
		pnlAnimals.Location = new Point(0, 48);
		pnlAnimals.Name = "pnlAnimals";
		pnlAnimals.Size = new Size(368, 416);
		pnlAnimals.StyleSetName = "DialogPanel";
		pnlAnimals.TabIndex = 113;
		pnlAnimals.Tag = "1";
		pnlAnimals.Visible = false;
		gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
		groupByBoxAppearance.BackColor = SystemColors.ActiveBorder;
		groupByBoxAppearance.BackColor2 = SystemColors.ControlDark;
		groupByBoxAppearance.BackGradientStyle = GradientStyle.Vertical;
		groupByBoxAppearance.BorderColor = SystemColors.Window;
		gridAnimals.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
		bandLabelAppearance.ForeColor = SystemColors.GrayText;
		gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
		gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
		promptAppearance.BackColor = SystemColors.ControlLightLight;
		promptAppearance.BackColor2 = SystemColors.Control;
		promptAppearance.BackGradientStyle = GradientStyle.Horizontal;
		promptAppearance.ForeColor = SystemColors.GrayText;
		gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
		gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
		gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
		gridAnimals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
		gridAnimals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
		gridAnimals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
		gridAnimals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
		gridAnimals.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
		gridAnimals.Dock = DockStyle.Fill;
		gridAnimals.LayoutName = null;
		gridAnimals.Location = new Point(0, 78);
		gridAnimals.Name = "gridAnimals";
		gridAnimals.PhsLayout = null;
		gridAnimals.Size = new Size(368, 314);
		gridAnimals.TabIndex = 14;
		gridAnimals.Text = "grid1";
		gridAnimals.InitializeLayout += new InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
		gridAnimals.ClickCell += new ClickCellEventHandler(gridAnimals_ClickCell);
		ctrAnimals.Dock = DockStyle.Bottom;
		ctrAnimals.Location = new Point(0, 392);
		ctrAnimals.Name = "ctrAnimals";
		ctrAnimals.Size = new Size(368, 24);
		ctrAnimals.TabIndex = 661;
		ftrAnimals.BackColor = Color.White;
		ftrAnimals.Dock = DockStyle.Top;
		ftrAnimals.FixedFilter = "";
		ftrAnimals.Location = new Point(0, 56);
		ftrAnimals.Name = "ftrAnimals";
		ftrAnimals.Size = new Size(368, 22);
		ftrAnimals.TabIndex = 660;
		ftrAnimals.FilterChanged += new FilterChangeEventHandler(ftrAnimals_FilterChanged);
		ultraPanel2.ClientArea.Controls.Add(btnPrint);
		ultraPanel2.ClientArea.Controls.Add(btnCsv);
		ultraPanel2.ClientArea.Controls.Add(btnEid);
		ultraPanel2.ClientArea.Controls.Add(btnBatch);
		ultraPanel2.ClientArea.Controls.Add(btnGridSetup);
		ultraPanel2.ClientArea.Controls.Add(btnClear);
		ultraPanel2.ClientArea.Controls.Add(BarcodeReader);
		ultraPanel2.ClientArea.Controls.Add(btnAddAnimal);
		ultraPanel2.Dock = DockStyle.Top;
		ultraPanel2.Location = new Point(0, 24);
		ultraPanel2.Name = "ultraPanel2";
		ultraPanel2.Size = new Size(368, 32);
		ultraPanel2.TabIndex = 655;
		printAppearance.ImageHAlign = HAlign.Center;
		printAppearance.ImageVAlign = VAlign.Middle;
		btnPrint.Appearance = printAppearance;
		btnPrint.Dock = DockStyle.Left;
		btnPrint.ImageSize = new Size(24, 24);
		btnPrint.Location = new Point(160, 0);
		btnPrint.Name = "btnPrint";
		btnPrint.RightLine = true;
		btnPrint.Size = new Size(32, 32);
		btnPrint.StyleSetName = "Toolbar";
		btnPrint.TabIndex = 669;
		printToolTip.ToolTipText = "Print Grid";
		ToolTipController.SetUltraToolTip(btnPrint, printToolTip);
		btnPrint.Click += new EventHandler(btnPrint_Click);
		csvAppearance.ImageHAlign = HAlign.Center;
		csvAppearance.ImageVAlign = VAlign.Middle;
		btnCsv.Appearance = csvAppearance;
		btnCsv.Dock = DockStyle.Left;
		btnCsv.ImageSize = new Size(24, 24);
		btnCsv.Location = new Point(128, 0);
		btnCsv.Name = "btnCsv";
		btnCsv.RightLine = true;
		btnCsv.Size = new Size(32, 32);
		btnCsv.StyleSetName = "Toolbar";
		btnCsv.TabIndex = 671;
		csvToolTip.ToolTipText = "Import CSV File";
		ToolTipController.SetUltraToolTip(btnCsv, csvToolTip);
		btnCsv.Click += new EventHandler(btnCsv_Click);
		eidAppearance.ImageHAlign = HAlign.Center;
		eidAppearance.ImageVAlign = VAlign.Middle;
		btnEid.Appearance = eidAppearance;
		btnEid.Dock = DockStyle.Left;
		btnEid.ImageSize = new Size(24, 24);
		btnEid.Location = new Point(96, 0);
		btnEid.Name = "btnEid";
		btnEid.RightLine = true;
		btnEid.Size = new Size(32, 32);
		btnEid.StyleSetName = "Toolbar";
		btnEid.TabIndex = 665;
		eidToolTip.ToolTipText = "EID Reader";
		ToolTipController.SetUltraToolTip(btnEid, eidToolTip);
		btnEid.Click += new EventHandler(btnEid_Click);
		batchAppearance.ImageHAlign = HAlign.Center;
		batchAppearance.ImageVAlign = VAlign.Middle;
		btnBatch.Appearance = batchAppearance;
		btnBatch.Dock = DockStyle.Left;
		btnBatch.ImageSize = new Size(24, 24);
		btnBatch.Location = new Point(64, 0);
		btnBatch.Name = "btnBatch";
		btnBatch.RightLine = true;
		btnBatch.Size = new Size(32, 32);
		btnBatch.StyleSetName = "Toolbar";
		btnBatch.TabIndex = 1;
		batchToolTip.ToolTipText = "Open Batch";
		ToolTipController.SetUltraToolTip(btnBatch, batchToolTip);
		btnBatch.Click += new EventHandler(btnBatch_Click);
		gridSetupAppearance.ImageHAlign = HAlign.Center;
		gridSetupAppearance.ImageVAlign = VAlign.Middle;
		btnGridSetup.Appearance = gridSetupAppearance;
		btnGridSetup.Dock = DockStyle.Right;
		btnGridSetup.ImageSize = new Size(24, 24);
		btnGridSetup.LeftLine = true;
		btnGridSetup.Location = new Point(304, 0);
		btnGridSetup.Name = "btnGridSetup";
		btnGridSetup.Size = new Size(32, 32);
		btnGridSetup.StyleSetName = "Toolbar";
		btnGridSetup.TabIndex = 667;
		btnGridSetup.TabStop = false;
		gridSetupToolTip.ToolTipText = "Grid Setup";
		ToolTipController.SetUltraToolTip(btnGridSetup, gridSetupToolTip);
		btnGridSetup.Click += new EventHandler(btnGridSetup_Click);
		clearAppearance.ImageHAlign = HAlign.Center;
		clearAppearance.ImageVAlign = VAlign.Middle;
		btnClear.Appearance = clearAppearance;
		btnClear.Dock = DockStyle.Right;
		btnClear.ImageSize = new Size(24, 24);
		btnClear.LeftLine = true;
		btnClear.Location = new Point(336, 0);
		btnClear.Name = "btnClear";
		btnClear.Size = new Size(32, 32);
		btnClear.StyleSetName = "Toolbar";
		btnClear.TabIndex = 2;
		btnClear.TabStop = false;
		clearToolTip.ToolTipText = "Clear Animals";
		ToolTipController.SetUltraToolTip(btnClear, clearToolTip);
		btnClear.Click += new EventHandler(btnClear_Click);
		addAnimalAppearance.ImageHAlign = HAlign.Center;
		addAnimalAppearance.ImageVAlign = VAlign.Middle;
		btnAddAnimal.Appearance = addAnimalAppearance;
		btnAddAnimal.Dock = DockStyle.Left;
		btnAddAnimal.ImageSize = new Size(24, 24);
		btnAddAnimal.Location = new Point(0, 0);
		btnAddAnimal.Name = "btnAddAnimal";
		btnAddAnimal.RightLine = true;
		btnAddAnimal.Size = new Size(32, 32);
		btnAddAnimal.StyleSetName = "Toolbar";
		btnAddAnimal.TabIndex = 0;
		addAnimalToolTip.ToolTipText = "Add Animal";
		ToolTipController.SetUltraToolTip(btnAddAnimal, addAnimalToolTip);
		btnAddAnimal.Click += new EventHandler(btnAddAnimal_Click);
		dialogSectionHeader3.Dock = DockStyle.Top;
		dialogSectionHeader3.Location = new Point(0, 0);
		dialogSectionHeader3.Name = "dialogSectionHeader3";
		dialogSectionHeader3.Size = new Size(368, 24);
		dialogSectionHeader3.TabIndex = 649;
		dialogSectionHeader3.Title = "Cattle lactations";
		pnlNotes.Location = new Point(0, 48);
		pnlNotes.Margin = new Padding(3, 4, 3, 4);
		pnlNotes.Name = "pnlNotes";
		pnlNotes.Size = new Size(368, 416);
		pnlNotes.TabIndex = 114;
		pnlNotes.Visible = false;
		pnlSummary.ClientArea.Controls.Add(ultraPanel3);
		pnlSummary.ClientArea.Controls.Add(summaryBox);
		pnlSummary.ClientArea.Controls.Add(dialogSectionHeader2);
		pnlSummary.Location = new Point(0, 48);
		pnlSummary.Name = "pnlSummary";
		pnlSummary.Size = new Size(368, 416);
		pnlSummary.StyleSetName = "DialogPanel";
		pnlSummary.TabIndex = 115;
		pnlSummary.Tag = "1";
		pnlSummary.Visible = false;
		ultraPanel3.ClientArea.Controls.Add(chkBatch);
		ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader4);
		ultraPanel3.Dock = DockStyle.Top;
		ultraPanel3.Location = new Point(0, 111);
		ultraPanel3.Name = "ultraPanel3";
		ultraPanel3.Size = new Size(368, 64);
		ultraPanel3.TabIndex = 631;
		chkBatch.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		chkBatch.Location = new Point(0, 32);
		chkBatch.Name = "chkBatch";
		chkBatch.Size = new Size(368, 24);
		chkBatch.TabIndex = 655;
		dialogSectionHeader4.Dock = DockStyle.Top;
		dialogSectionHeader4.Location = new Point(0, 0);
		dialogSectionHeader4.Name = "dialogSectionHeader4";
		dialogSectionHeader4.Size = new Size(368, 24);
		dialogSectionHeader4.TabIndex = 649;
		dialogSectionHeader4.Title = "Actions";
		summaryBox.Dock = DockStyle.Top;
		summaryBox.Location = new Point(0, 24);
		summaryBox.Name = "summaryBox";
		summaryBox.QtyFontSize = 20f;
		summaryBox.Size = new Size(368, 87);
		summaryBox.TabIndex = 651;
		dialogSectionHeader2.Dock = DockStyle.Top;
		dialogSectionHeader2.Location = new Point(0, 0);
		dialogSectionHeader2.Name = "dialogSectionHeader2";
		dialogSectionHeader2.Size = new Size(368, 24);
		dialogSectionHeader2.TabIndex = 648;
		dialogSectionHeader2.Title = "Summary";
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(368, 511);
		Controls.Add(pnlBasicDetails);
		Controls.Add(pnlAnimals);
		Controls.Add(pnlSummary);
		Controls.Add(pnlNotes);
		Name = "frmAddLactation";
		Text = "Add Lactation";
		Controls.SetChildIndex(pnlNotes, 0);
		Controls.SetChildIndex(pnlSummary, 0);
		Controls.SetChildIndex(pnlButtons, 0);
		Controls.SetChildIndex(pnlAnimals, 0);
		Controls.SetChildIndex(pnlBasicDetails, 0);
		pnlButtons.ClientArea.ResumeLayout(false);
		pnlButtons.ResumeLayout(false);
		pnlBasicDetails.ClientArea.ResumeLayout(false);
		pnlBasicDetails.ResumeLayout(false);
		panel8.ClientArea.ResumeLayout(false);
		panel8.ResumeLayout(false);
		((ISupportInitialize)dtpLactation).EndInit();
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

	/// <summary>
	/// These constants mirror the panel indices given to wizard.AddPanel.
	/// </summary>
	private static class Page
	{
		public const int BasicDetails = 0;

		public const int Animals = 1;

		public const int Notes = 2;

		public const int Summary = 3;
	}
}
