/*
 * Runs a three-page wizard that reads lactation records from a file the user picks, shows them in
 * a grid for review, and saves the rows that matched an animal. Going forward from Basic Details
 * opens a file picker and starts a background worker that calls NmrImport.ImportFile. Its
 * completion handler refills the shared list, then marks and filters the rows and turns navigation
 * back on. The Animals page checks that the list is not empty, and the Summary page totals the
 * rows with an Eartag. Save writes those rows on one connection, adds their animals to a batch,
 * and then commits. The grid, the counter, the filter, the summary and Save all read the same data
 * list through view, so any change to data must be followed by view.UpdateView.
 */
using System;
using BatchType = RalveLia.Data.Common.Enums.BatchType;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Validation;
using ValraLin.Controls;
using RalveLia.Common.Controls;
using RalveLia.Common.Images;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using System.Windows.Forms;
using RalveLia.Cattle.Properties;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.LactationItems
{
    /// <summary>
    /// Relies on the WizardForm base to raise the validation and navigation events and to call
    /// Save, and picks out each page by its Page index.
    /// </summary>
    public class frmNmrImport : WizardForm
    {
		/// <summary>
		/// These indexes must match the panels passed to AddPanel and the e.Index values checked in
		/// the wizard events.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Animals = 1;
			public const int Summary = 2;
		}

        /// <summary>
        /// The list instance is never replaced, only cleared and refilled, so the binding set up in
        /// the constructor stays valid.
        /// </summary>
        private readonly BindingList<Lactation> data;
		private readonly BindingListView<Lactation> view;
		/// <summary>
		/// When true, FilterRows limits the view to rows with an empty Eartag. btnWarning_Click
		/// toggles it, and each completed import sets it back to false.
		/// </summary>
		private bool warningFilter;

		private IContainer components;
		private UltraPanel pnlAnimals;
		private CyvirenEditGrid gridAnimals;
		private BindingListCounter ctrAnimals;
		private Strip ftrAnimals;
		private UltraPanel ultraPanel2;
		private ImageButton btnPrint;
		private DialogSectionHeader dialogSectionHeader3;
		private UltraPanel pnlSummary;
		private UltraPanel ultraPanel3;
		private DialogBatcher chkBatch;
		private DialogSectionHeader dialogSectionHeader4;
		private SummaryBox summaryBox;
		private DialogSectionHeader dialogSectionHeader2;
		/// <summary>
		/// Reads the file off the UI thread. Its IsBusy flag is checked before opening the picker
		/// and again when the form tries to close.
		/// </summary>
		private BackgroundWorker importWorker;
		private DialogSectionHeader hdrPedigree;
		private UltraPanel panel8;
		private UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		private UltraPanel pnlBasicDetails;
		private UltraPanel ultraPanel1;
		private DialogSectionHeader dialogSectionHeader1;
		private IntDropDown ddIdType;
		private UltraLabel lblIdType;
		private ImageButton btnWarning;


		/// <summary>
		/// Binds the grid and the counter to the shared view, loads the toolbar icons, fills the ID
		/// type list with value 0 preselected, and registers the three panels under their Page
		/// indexes.
		/// </summary>
		public frmNmrImport()
		{
			InitializeComponent();
			this.SetHeader("Import NMR Lactations");

			// This gives a layout name such as
			// "RalveLia.Cattle.LactationItems.frmNmrImport.Animals".
			this.gridAnimals.LayoutName = this.GetType()?.ToString() + ".Animals";
			// data holds every imported row. view is the filtered projection shown by the grid and
			// the counter, so changes to data need view.UpdateView.
			this.gridAnimals.DataSource = view = new BindingListView<Lactation>(data = new BindingList<Lactation>());
			this.ctrAnimals.List = view;
			warningFilter = false;
			
			this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			this.btnWarning.LoadImages(RalveLia.Common.Images.Size24x24.Normal.WarningGrey, RalveLia.Common.Images.Size24x24.Hot.WarningGrey);

            ddIdType.Populate(RalveLia.Data.Cattle.Enums.NmrIdType.ValuePairs());
            ddIdType.Value = 0;

			this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
			this.wizard.AddPanel(Page.Animals, this.pnlAnimals);
			this.wizard.AddPanel(Page.Summary, this.pnlSummary);
			
            PageCounterVisible(false);
		}

		/// <summary>
		/// Runs the ID type check and returns CheckValidation's result for the Basic Details page.
		/// OnWizardValidation calls it.
		/// </summary>
		private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);
            IdType_Validation();
			return CheckValidation(Page.BasicDetails);
		}

		/// <summary>
		/// With rows present, ValidateRows adds one warning for each unmatched row. Whether those
		/// warnings block navigation depends on CheckValidation. Status shows "Validating" only
		/// while the check runs.
		/// </summary>
		private bool ValidationAnimals()
		{
			this.Status = "Validating";

			this.ClearErrors(Page.Animals);
			// An empty import list fails this page.
			if(!data.Any())
				AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
			else
			    ValidateRows();

			this.Status = string.Empty;

			return CheckValidation(Page.Animals);
		}

		/// <summary>
		/// The WizardForm base calls this. Each row with a non-empty Eartag gets the shared group
		/// id and its animal's current status, and is updated. Its animal is then resynced. After
		/// the loop, the distinct animal ids go to chkBatch.SaveBatch.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";

			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open(true);

				this.Status = "Updating Records";
                // One group id is shared by every lactation saved in this run.
                int groupId = EventFactory.NextGroupId();
				// Rows with an empty Eartag are unmatched and are never saved, so the progress
				// count uses the same filter as the loop below.
				this.ProgressStart(data.Count(item => !item.Eartag.Empty()));
				foreach (var item in data.Where(item => !item.Eartag.Empty()))
				{
                    item.EventGroup = groupId;
                    // The status is read from the animal before Update and ReSync run, so it is
                    // the status the animal had when this lactation was saved.
                    item.CattleStatusAtEvent = item.Animal.CattleStatus;
					item.Update();
                    item.Animal.ReSync();
					this.ProgressOne();
				}
				this.ProgressEnd();

				// DistinctBy keeps one id per animal. So an animal with two imported lactations is
				// added to the batch only once.
				chkBatch.SaveBatch(conn, BatchType.CattleAnimal, data.Where(item => !item.Eartag.Empty()).DistinctBy(item => item.Animal.AnimalId).Select(item => item.Animal.AnimalId));

				// Nothing is committed until every lactation and the batch have been written on
				// this connection.
				conn.Commit();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// RunWorkerCompleted writes to this form's controls, so the form stays open until the
			// import has finished.
			if(importWorker.IsBusy)
				e.Cancel = true;
		}
		
		/// <summary>
		/// Only Basic Details and Animals are checked here. For Summary, e.Passed is left as the
		/// base call set it.
		/// </summary>
		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);
			switch(e.Index)
			{
				case Page.BasicDetails:
					e.Passed = ValidationBasicDetails();
					break;

				case Page.Animals:
					e.Passed = ValidationAnimals();
					break;
			}
		}

		/// <summary>
		/// The picker opens only when going forward from Basic Details while no import is running.
		/// If the user cancels the picker, e.Cancel is not set here.
		/// </summary>
		protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
		{
			base.OnWizardBeforeNavigation(e);

			if(e.Index == Page.BasicDetails && e.IsForward && !importWorker.IsBusy)
			{
				using (var fileDialog = new OpenFileDialog())
				{
                    fileDialog.Title	        = "Import NMR Lactation File";
                    fileDialog.Filter		    = @"Common Seperated Files (*.csv)|*.csv|All files (*.*)|*.*";
                    fileDialog.DefaultExt       = "csv";
                    fileDialog.AddExtension     = true;
					if(fileDialog.ShowDialog() == DialogResult.OK)
					{
                        BackButtonEnabled(true);
                        // Next stays off while the worker runs, so the rows cannot be validated
                        // before they arrive.
                        NextButtonEnabled(false);
						// The file name travels as the worker argument, and importWorker_DoWork
						// casts it back to string.
						importWorker.RunWorkerAsync(fileDialog.FileName);
					    // Navigation goes on to the Animals page while the file loads. Next stays
					    // disabled until RunWorkerCompleted turns it back on.
					    return;
					}
				}
			}
			else if(e.Index == Page.Animals && !e.IsForward)
			{
				// Going back empties the list, so moving forward again asks for a new file.
				if(CyvirenMessageDialog.Show("Import NMR Lactation File", "Back will clear the animals imported<br/><br/>" + "Are you sure you want to continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					ClearAnimals();
				else
					e.Cancel = true;
			}
		}

		/// <summary>
		/// Each page gets its own ReSizeForm value: 640 for the grid page and 374 for the other
		/// two.
		/// </summary>
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch(e.Index)
			{
				case Page.BasicDetails:
                    ReSizeForm(374);
					break;
				case Page.Animals:
					ReSizeForm(640);
					break;
                case Page.Summary:
					// Example: two matched rows with yields 4000 and 6000 and butterfat 4.1 and
					// 3.9, plus one unmatched row, fill the box with 2, "Yield: 10000.00" and
					// "Butterfat %:4.00".
					ReSizeForm(374);
					// The totals and averages count only rows with an Eartag, the same rows that
					// Save writes; with none, the averages are left blank.
					summaryBox.Fill(data.Count(item => !item.Eartag.Empty()), 
						String.Format("Yield: {0:#0.00}", data.Where(item => !item.Eartag.Empty()).Sum(item => item.MilkYield)), 
						String.Format("Butterfat %:{0:#0.00}", data.Where(item => !item.Eartag.Empty()).Average(item => (decimal?)item.ButterfatPercent)),
						String.Format("Protein %:{0:#0.00}", data.Where(item => !item.Eartag.Empty()).Average(item => (decimal?)item.ProteinPercent)));
                    break;
			}
		}

		/// <summary>
		/// Removes each row's old tip before checking it. Each row whose Animal eartag is empty
		/// then gets both a page-level warning and a marker in the grid's Errors column.
		/// </summary>
		private void ValidateRows()
		{
			// Old markers are cleared first so that validating again does not stack duplicates.
			gridAnimals.ClearErrors("Errors");
			using(var conn = Farm.Connection.DbConnection)
			{
				conn.Open();
				foreach(var row in gridAnimals.Rows)
				{
					var item = (Lactation)row.ListObject;
					gridAnimals.RemoveTip(row, "Errors");
					// Unmatched rows are flagged with Information importance. They stay in the
					// list and are skipped at save.
					if(item.Animal.Eartag.Empty())
					{
						AddError(Page.Animals, new ValidationItem("Animal " + item.ManagementTag + " not found, the row will not be imported", ValidationItem.Severities.Warning));
						gridAnimals.AddError(row, ValidationItem.Severities.Warning, "Animal not found, the row will not be imported", "Errors");
					}
				}
			}
		}

		private void FilterRows()
		{
			// Unmatched rows have an empty Eartag. With the warning filter on and a strip filter
			// of "MilkYield > 5000", the view filter becomes "Eartag='' AND MilkYield > 5000".
			// With it off, only the strip filter applies.
			view.Filter = warningFilter ? "Eartag=''" + (ftrAnimals.FilterString.Empty() ? String.Empty : " AND " + ftrAnimals.FilterString) : ftrAnimals.FilterString;
		}

		/// <summary>
		/// Only the list and the view are reset here. The grid markers and the warning button keep
		/// their state until the next import replaces them.
		/// </summary>
		private void ClearAnimals()
		{
			data.Clear();
            view.UpdateView();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.gridAnimals.PrintGrid();
		}


		/// <summary>
		/// Flips the filter, applies it again, and swaps the icon: the coloured warning icon when
		/// the filter is on, the grey one when it is off.
		/// </summary>
		private void btnWarning_Click(object sender, EventArgs e)
		{
			warningFilter = !warningFilter;
			FilterRows();
			if(warningFilter)
				this.btnWarning.LoadImages(ValraLin.Images.Size24x24.Normal.Warning, ValraLin.Images.Size24x24.Hot.Warning);
		    else
				this.btnWarning.LoadImages(RalveLia.Common.Images.Size24x24.Normal.WarningGrey, RalveLia.Common.Images.Size24x24.Hot.WarningGrey);
		}

		/// <summary>
		/// The list returned here becomes e.Result. Any exception thrown by ImportFile reaches
		/// RunWorkerCompleted as e.Error.
		/// </summary>
		private void importWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Reading File";
            e.Result = NmrImport.ImportFile((string)e.Argument);
		}

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the rows from any earlier import are left as they were.
            if (e.Error != null)
            {
                // The early return skips the button calls below. So after a failed read Next stays
                // disabled, while Back, enabled before the worker started, lets the user clear the
                // list and choose again.
                NotifyError(Resources.Nmr_ImportError, e.Error);
                return;
            }

            // A new import replaces the rows from any earlier import.
            data.Clear();
            // Rows are added to the existing list instance, so the view and the grid binding carry
            // on unchanged.
            foreach (var item in (List<Lactation>)e.Result)
            {
                data.Add(item);
            }

			// The warning filter is reset so that every newly imported row is shown at first.
			warningFilter = false;
			// ValidateRows runs before FilterRows, which follows the now-reset warning filter.
			ValidateRows();
			FilterRows();

			// The warning button only appears when at least one row is unmatched.
			btnWarning.Visible = data.Any(item => item.Eartag.Empty());

            // Refreshing the view last lets the grid and the counter show the new rows and the
            // filter together.
            view.UpdateView();

            // Turns back on the navigation that OnWizardBeforeNavigation turned off before
            // starting the worker.
            BackButtonEnabled(true);
            NextButtonEnabled(true);
            Status = String.Empty;
		}

		/// <summary>
		/// Adds the Errors and Remove columns, sets the column order and widths, right-aligns the
		/// numeric columns, and shows three of them with two decimals. It also makes the band
		/// view-only and turns off row and cell selection.
		/// </summary>
		private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			band.AddColumnErrors();
			// Clicks in the Remove column are handled in gridAnimals_ClickCell.
			band.AddColumnRemove();
			band.ColumnsShowInOrder("Errors", "Eartag", "ManagementTag", "MilkYield", "ButterfatPercent", "ProteinPercent", "LactosePercent", "SomaticCellCount", "Remove");

			band.Columns["Eartag"]		        .Width  = 135;
			band.Columns["ManagementTag"]	    .StaticWidth(70);
			band.Columns["MilkYield"]	        .StaticWidth(70);
            band.Columns["ButterfatPercent"]    .StaticWidth(70);
            band.Columns["ProteinPercent"]      .StaticWidth(70);
            band.Columns["LactosePercent"]      .StaticWidth(70);
			band.Columns["SomaticCellCount"]    .StaticWidth(65);

			band.CellAppearance(HAlign.Right, "MilkYield", "ButterfatPercent", "ProteinPercent", "LactosePercent", "SomaticCellCount");

			band.Columns["MilkYield"].Format			= "#0.00";
			band.Columns["ButterfatPercent"].Format		= "#0.00";
			band.Columns["ProteinPercent"].Format		= "#0.00";
            band.Columns["LactosePercent"].Format       = "#0.00";
			band.Columns["MilkYield"].Header.Caption    = "Yield";
            band.Columns["ButterfatPercent"].Header.Caption = "BF %";
			band.Columns["ProteinPercent"].Header.Caption = "P %";
            band.Columns["LactosePercent"].Header.Caption = "L %";
			band.Columns["SomaticCellCount"].Header.Caption = "SCC";
			band.ViewOnly();

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.Override.SelectTypeRow = SelectType.None;
			e.Layout.Override.SelectTypeCell = SelectType.None;

			// The filter strip is bound to the grid only once the grid layout exists.
			ftrAnimals.Grid = gridAnimals;
		}

		/// <summary>
		/// Only clicks in the Remove column act, and the row is removed only after a Yes answer.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
		{
			if(e.Cell.Column.Key == "Remove")
			{
			    var item = (Lactation)e.Cell.Row.ListObject;
				if(CyvirenMessageDialog.Show("Remove","Are you sure you want to remove the lactation for animal " + item.ManagementTag + " from the import list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				// The row is removed from the underlying list, and then the view is refreshed so
				// the grid and the counter update.
				data.Remove(item);
				view.UpdateView();
			}
		}

		private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			FilterRows();
		}

        private void ddIdType_Validating(object sender, CancelEventArgs e)
        {
            IdType_Validation();
        }

        /// <summary>
        /// When nothing is selected, the error is tied to both the drop-down and its label.
        /// </summary>
        private void IdType_Validation()
        {
            // The old error is cleared first because this check runs on both Validating and page
            // validation.
            ClearError(Page.BasicDetails, ddIdType);
            if (ddIdType.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("ID type"), ddIdType, lblIdType);
        }

		/// <summary>
		/// Disposes the designer components before the base form disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout. The three page panels share one location and size, and only
		/// pnlBasicDetails starts visible. The grid, counter, filter strip and toolbar sit docked
		/// in pnlAnimals, and the worker's two handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNmrImport));
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Filter unmatched records", ToolTipImage.Default, null, DefaultableBoolean.Default);
			this.pnlAnimals = new UltraPanel();
			this.gridAnimals = new CyvirenEditGrid();
			this.ctrAnimals = new BindingListCounter();
			this.ftrAnimals = new Strip();
			this.ultraPanel2 = new UltraPanel();
			this.btnPrint = new ImageButton();
			this.dialogSectionHeader3 = new DialogSectionHeader();
			this.pnlSummary = new UltraPanel();
			this.ultraPanel3 = new UltraPanel();
			this.chkBatch = new DialogBatcher();
			this.dialogSectionHeader4 = new DialogSectionHeader();
			this.summaryBox = new SummaryBox();
			this.dialogSectionHeader2 = new DialogSectionHeader();
			this.importWorker = new BackgroundWorker();
			this.hdrPedigree = new DialogSectionHeader();
			this.panel8 = new UltraPanel();
			this.ultraFormattedLinkLabel2 = new UltraFormattedLinkLabel();
			this.pnlBasicDetails = new UltraPanel();
			this.ultraPanel1 = new UltraPanel();
			this.ddIdType = new IntDropDown();
			this.lblIdType = new UltraLabel();
			this.dialogSectionHeader1 = new DialogSectionHeader();
			this.btnWarning = new ImageButton();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlAnimals.ClientArea.SuspendLayout();
			this.pnlAnimals.SuspendLayout();
			((ISupportInitialize)this.gridAnimals).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((ISupportInitialize)this.ddIdType).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlAnimals
			// 
			this.pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
			this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
			this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
			this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
			this.pnlAnimals.Name = "pnlAnimals";
			this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
			this.pnlAnimals.StyleSetName = "DialogPanel";
			this.pnlAnimals.TabIndex = 686;
			this.pnlAnimals.Tag = "1";
			this.pnlAnimals.Visible = false;
			// 
			// gridAnimals
			// 
			this.gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
			this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridAnimals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gridAnimals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridAnimals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.gridAnimals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gridAnimals.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gridAnimals.Dock = DockStyle.Fill;
			this.gridAnimals.LayoutName = null;
			this.gridAnimals.Location = new System.Drawing.Point(0, 78);
			this.gridAnimals.Name = "gridAnimals";
			this.gridAnimals.CyvirenLayout = null;
			this.gridAnimals.Size = new System.Drawing.Size(368, 314);
			this.gridAnimals.TabIndex = 14;
			this.gridAnimals.Text = "grid1";
			this.gridAnimals.InitializeLayout += new InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
			this.gridAnimals.ClickCell += new ClickCellEventHandler(this.gridAnimals_ClickCell);
			// 
			// ctrAnimals
			// 
			this.ctrAnimals.Dock = DockStyle.Bottom;
			this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
			this.ctrAnimals.Name = "ctrAnimals";
			this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
			this.ctrAnimals.TabIndex = 661;
			this.ctrAnimals.Text = "Lactations";
			// 
			// ftrAnimals
			// 
			this.ftrAnimals.BackColor = System.Drawing.Color.White;
			this.ftrAnimals.Dock = DockStyle.Top;
			this.ftrAnimals.FixedFilter = "";
			this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
			this.ftrAnimals.Name = "ftrAnimals";
			this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
			this.ftrAnimals.TabIndex = 660;
			this.ftrAnimals.FilterChanged += new FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.btnWarning);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
			this.ultraPanel2.Dock = DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel2.TabIndex = 655;
			// 
			// btnPrint
			// 
			appearance4.ImageHAlign = HAlign.Center;
			appearance4.ImageVAlign = VAlign.Middle;
			this.btnPrint.Appearance = appearance4;
			this.btnPrint.Dock = DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint.Location = new System.Drawing.Point(0, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size(32, 32);
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 669;
			ultraToolTipInfo1.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 649;
			this.dialogSectionHeader3.Title = "Lactations";
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 687;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.ultraPanel3.Dock = DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel3.TabIndex = 631;
			// 
			// chkBatch
			// 
			this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBatch.Location = new System.Drawing.Point(0, 32);
			this.chkBatch.Name = "chkBatch";
			this.chkBatch.Size = new System.Drawing.Size(368, 24);
			this.chkBatch.TabIndex = 655;
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 649;
			this.dialogSectionHeader4.Title = "Actions";
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 651;
			this.summaryBox.Unit = "records";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 648;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "NMR";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.panel8.Dock = DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 104);
			this.panel8.TabIndex = 2;
			// 
			// ultraFormattedLinkLabel2
			// 
			appearance5.FontData.BoldAsString = "False";
			appearance5.FontData.ItalicAsString = "False";
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 9.75F;
			appearance5.FontData.StrikeoutAsString = "False";
			appearance5.FontData.UnderlineAsString = "False";
			this.ultraFormattedLinkLabel2.Appearance = appearance5;
			this.ultraFormattedLinkLabel2.Dock = DockStyle.Top;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 104);
			this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
			this.ultraFormattedLinkLabel2.TabIndex = 654;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 685;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ddIdType);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblIdType);
			this.ultraPanel1.Dock = DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 48);
			this.ultraPanel1.TabIndex = 657;
			// 
			// ddIdType
			// 
			this.ddIdType.AutoSize = false;
			this.ddIdType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddIdType.DropDownStyle = DropDownStyle.DropDown;
			this.ddIdType.Location = new System.Drawing.Point(128, 8);
			this.ddIdType.Name = "ddIdType";
			this.ddIdType.Size = new System.Drawing.Size(200, 23);
			this.ddIdType.TabIndex = 1;
			this.ddIdType.Validating += new CancelEventHandler(this.ddIdType_Validating);
			// 
			// lblIdType
			// 
			this.lblIdType.Location = new System.Drawing.Point(16, 8);
			this.lblIdType.Name = "lblIdType";
			this.lblIdType.Size = new System.Drawing.Size(104, 23);
			this.lblIdType.StyleSetName = "OptionalLabel";
			this.lblIdType.TabIndex = 607;
			this.lblIdType.Text = "ID Type:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 128);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 656;
			this.dialogSectionHeader1.Title = "Settings";
			// 
			// btnWarning
			// 
			appearance6.ImageHAlign = HAlign.Center;
			appearance6.ImageVAlign = VAlign.Middle;
			this.btnWarning.Appearance = appearance6;
			this.btnWarning.Dock = DockStyle.Right;
			this.btnWarning.ImageSize = new System.Drawing.Size(24, 24);
			this.btnWarning.LeftLine = true;
			this.btnWarning.Location = new System.Drawing.Point(336, 0);
			this.btnWarning.Name = "btnWarning";
			this.btnWarning.Size = new System.Drawing.Size(32, 32);
			this.btnWarning.StyleSetName = "Toolbar";
			this.btnWarning.TabIndex = 670;
			this.btnWarning.TabStop = false;
			ultraToolTipInfo2.ToolTipText = "Filter unmatched records";
			this.ToolTipController.SetUltraToolTip(this.btnWarning, ultraToolTipInfo2);
			this.btnWarning.Click += new EventHandler(this.btnWarning_Click);
			// 
			// frmNmrImport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlAnimals);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmNmrImport";
			this.Text = "NMR Lactation Import";
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlAnimals, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlAnimals.ClientArea.ResumeLayout(false);
			this.pnlAnimals.ResumeLayout(false);
			((ISupportInitialize)this.gridAnimals).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((ISupportInitialize)this.ddIdType).EndInit();
			this.ResumeLayout(false);
		}
    }
}
