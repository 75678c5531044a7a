/*
 * Collects one editable weight record per animal from a set of births, shows the records in a
 * filterable grid, and submits them one at a time to the ScotEid BES weight service. The
 * constructor builds the shared `weights` list and pre-fills some records from weaning data.
 * Toolbar buttons and grid clicks then edit those records directly and refresh `view`. On Save,
 * `Validation` must pass first. After that, `sendWorker` sends every record not yet marked
 * Complete. Each response comes back to the UI thread, where the matching row is either marked
 * green and locked or given an error, and a summary is shown once the run ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Validation;
using RalveLia.Common;
using RalveLia.Common.Images;
using Size16x16 = RalveLia.Common.Images.Size16x16;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using static RalveLia.Data.Settings;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.Bes;
using RalveLia.Data.WebServices.ScotEid.Bes.Enums;

namespace RalveLia.Cattle.ScotEid.Bes
{
    /// <summary>
    /// An EditForm whose Save button reads Submit. Once validation passes, it sends the grid's
    /// weight records through a BackgroundWorker.
    /// </summary>
    public class frmSendWeight : EditForm
    {
    	// The settings object this form's code names Application.
    	private static RalveLia.Data.SettingsProvider.Common.Application Application => RalveLia.Data.Settings.Application;
        #region Declarations

        /// <summary>
        /// The master list of records, created once in the constructor. The view, the grid, the
        /// worker and every button handler read or change these same item objects.
        /// </summary>
        private readonly BindingList<BesWeightExtension> weights;
        /// <summary>
        /// Filtered wrapper over `weights` that is bound to the grid. Handlers that change item
        /// properties directly call `UpdateView` on it afterwards to show the new values.
        /// </summary>
        private BindingListView<BesWeightExtension> view;
        /// <summary>
        /// Responses from the most recent send. It stays null until the first send, and
        /// `RunWorkerCompleted` reads it to build the summary.
        /// </summary>
        private List<BesWeightMessenger> messengers;

        #endregion Declarations

        #region Constructor

        public frmSendWeight(IEnumerable<Birth> births)
        {
            // Must run before anything else here, because it creates `gridAnimals`, the buttons
            // and `sendWorker`, which `Preparation` uses.
            InitializeComponent();

            // One record per birth, in input order. The births sequence is enumerated only here.
            weights = new BindingList<BesWeightExtension>(births.Select(birth => new BesWeightExtension(birth.Animal)).ToList());

            foreach (var weight in weights)
            {
                // Only eligible animals with a recorded weaning date are pre-filled. BLANK_DATE
                // marks a date that was never set.
                if (weight.Animal.SbesStatus != RalveLia.Data.Cattle.Enums.SbesCalvingStatus.CalvingSent || weight.Animal.WeaningDate == Constants.BLANK_DATE) { continue; }

                // Weights are whole numbers to match the integer editor on the Weight column.
                // Math.Round uses banker's rounding, so 250.5 becomes 250 and 251.5 becomes 252.
                weight.Weight = (int)Math.Round(weight.Animal.WeaningWeight);
                weight.WeightDate = weight.Animal.WeaningDate;
                // Setting a type keeps pre-filled rows from failing the `WeightType == 0` check in
                // `Validation`.
                weight.WeightType = (int)BesWeightType.Automatic;
            }

            // Runs after the records are pre-filled, so the grid binds to the finished values.
            Preparation();
        }

        #endregion Constructor

        #region Preparation

        private void Preparation()
        {
            SetHeader("Submit Weights");

            // The layout is saved under this form's type name, so each form keeps its own grid
            // layout.
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // The grid is bound to the view, not to `weights`. The strip filter therefore decides
            // which records appear in `gridAnimals.Rows`, and both `Validation` and
            // `ProgressChanged` depend on that.
            gridAnimals.DataSource = view = new BindingListView<BesWeightExtension>(weights);

            btnLoadLast.LoadImages(Size24x24.Normal.Scales, Size24x24.Hot.Scales);
            btnPopulate.LoadImages(Size24x24.Normal.Fill, Size24x24.Hot.Fill);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
        }

        #endregion Preparation

        #region Validation

        /// <summary>
        /// Clears old errors, then checks each visible row. Row errors get a category, and the
        /// form-level messages are built from the category counts. Rows already marked Complete are
        /// checked as well.
        /// </summary>
        protected override bool Validation()
        {
            // Both form and grid errors are cleared first, so errors from an earlier Save don't
            // pile up or outlive a correction.
            ClearAllErrors();
            gridAnimals.ClearErrors("Errors");

            foreach (var row in gridAnimals.Rows)
            {
                // `ListObject` is the item from `weights` itself, so this checks the live values.
                var item = (BesWeightExtension)row.ListObject;

                // Zero means no value has been picked from the Type drop-down.
                if (item.WeightType == 0)
                {
                    gridAnimals.AddError(row, 0, "Please select the weight type", 1, "Errors");
                }

                if (item.WeightDate == null)
                {
                    gridAnimals.AddError(row, 0, "Please enter the date weighed", 1, "Errors");
                }
                else
                {
                    // The age range is checked only for eligible animals, and both ends are
                    // allowed: 119 and 401 days fail, 120 and 400 pass.
                    var age = item.Animal.AgeInDaysOn((DateTime)item.WeightDate);

                    if (item.Animal.SbesStatus == RalveLia.Data.Cattle.Enums.SbesCalvingStatus.CalvingSent && age < 120)
                    {
                        // The number after the message is the error category. Category 1 is a
                        // missing field and category 2 is an age outside the range. The summaries
                        // below count each category separately.
                        gridAnimals.AddError(row, 1, "A weight between 120-400 days must also be submitted", 2, "Errors");
                    }
                    else if (item.Animal.SbesStatus == RalveLia.Data.Cattle.Enums.SbesCalvingStatus.CalvingSent && age > 400)
                    {
                        gridAnimals.AddError(row, 1, "A weight between 120-400 days must also be submitted", 2, "Errors");
                    }
                }

                // A zero weight counts as missing, which is also the value Clear leaves behind.
                if (item.Weight == decimal.Zero)
                {
                    gridAnimals.AddError(row, 0, "Please enter the weight", 1, "Errors");
                }
            }

            // The `weights.Any` check also covers records hidden by the filter. For example, if a
            // filter hides the only animal with no weight, `CountErrors(1)` is 0 but `Any` is
            // true, so the form still reports the error.
            if (gridAnimals.CountErrors(1, "Errors") > 0 || weights.Any(item => item.WeightType == 0 || item.WeightDate == null || item.Weight == decimal.Zero))
            {
                AddError(-1, new ValidationItem("Please enter weights for all animals", 0));
            }

            // Only rows present in the grid can add category 2 errors.
            if (gridAnimals.CountErrors(2, "Errors") > 0)
            {
                AddError(-1, new ValidationItem("A weight between 120-400 days must also be submitted for some animals", 1));
            }

            return CheckAllValidation();
        }

        #endregion

        #region Sending

        /// <summary>
        /// Validation runs before any state changes, so a failed check leaves the buttons and
        /// status untouched.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            // A second click while sending would call RunWorkerAsync on a busy worker, which
            // throws.
            if (sendWorker.IsBusy) { return; }

            if (!Validation()) { return; }

            Status = "Preparing";
            // Blanking the button texts while the worker runs stops another Save or Cancel until
            // RunWorkerCompleted sets them back.
            SaveText = string.Empty;
            CancelText = string.Empty;

            sendWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. It makes one service call per pending record, in order, and
        /// hands each response to `ProgressChanged`.
        /// </summary>
        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts at 1, so the status for the first animal reads "1/N".
            var index = 1;
            // The list is rebuilt on each send but filled in ProgressChanged on the UI thread, so
            // RunWorkerCompleted counts the responses from this run only.
            messengers = new List<BesWeightMessenger>();

            // `ToList` takes a snapshot, so records marked Complete during the run don't change
            // the loop. On a later Save only the unsent ones go out. For example, if 7 of 10
            // succeed, the next Save sends 3, and the summary counts 3.
            var pending = weights.Where(item => !item.Complete).ToList();

            foreach (var weight in pending)
            {
                Status = $"Sending {weight.Eartag}{Environment.NewLine}{Environment.NewLine}{index}/{pending.Count}";
                // The cast to DateTime relies on Validation having run first in OnSaveClick, which
                // rejects any row without a date.
                var response = BesWeightMessenger.SubmitWeight(weight.Animal, weight.Weight, weight.WeightType, (DateTime)weight.WeightDate, weight.CreepFed);
                index++;
                // The percentage is unused. The response travels in UserState so that grid updates
                // happen on the UI thread.
                sendWorker.ReportProgress(0, response);
            }
        }

        /// <summary>
        /// Raised on the UI thread for each `ReportProgress` call, so the grid and `messengers` can
        /// be changed here.
        /// </summary>
        private void sendWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var response = (BesWeightMessenger)e.UserState;
            messengers.Add(response);

            // The grid shows only the rows that pass the current view filter. When the animal has
            // no row, its response is still counted and its item is marked Complete, but no
            // error is shown.
            var sent = weights.FirstOrDefault(item => item.Animal.AnimalId == response.Animal.AnimalId);
            // Records are matched by AnimalId. If two records share an animal, only the first one
            // found is updated here.
            if (sent != null) { sent.Complete = response.Success; }

            // The search uses the AnimalId cell. That bound column is hidden by `InitializeLayout`
            // but still exists on every row.
            var row = gridAnimals.Rows.FirstOrDefault(item => (int)item.GetCellValue("AnimalId") == response.Animal.AnimalId);

            if (row == null) { return; }

            if (!response.Success)
            {
                gridAnimals.AddError(row, 0, ScotEidError.TranslateMessage(response.Error), "Errors");
            }

            ((BesWeightExtension)row.ListObject).Complete = response.Success;
            // This re-runs InitializeRow so a successful row turns green and its cells are locked.
            row.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Raised on the UI thread after `DoWork` returns or throws.
        /// </summary>
        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in `DoWork` arrives here. Responses reported before it have
            // already updated their rows, and the button texts are restored so the user can submit
            // again.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                Status = string.Empty;
                SaveText = "Save";
                CancelText = "Cancel";
                return;
            }

            // With no weights, All returns true and the message reports 0 weights submitted.
            if (messengers.All(item => item.Success))
            {
                // Save is left blank and Cancel becomes Close, so after full success the form can
                // only be closed.
                ProgressComplete($"All {messengers.Count} weights submitted successfully");
                CancelText = "Close";
                return;
            }

            // For example, 10 sent and 7 successful gives "Only 7/10 were successfully submitted".
            var message = $"Only {messengers.Count(item => item.Success)}/{messengers.Count} were successfully submitted{Environment.NewLine}Hover over the error symbol on each line for the reason failed";
            PhsMessageDialog.Show("Submit Weights", message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // After a partial failure the button texts are restored so the user can correct rows
            // and submit again.
            Status = string.Empty;
            SaveText = "Save";
            CancelText = "Cancel";
        }

        #endregion Sending

        #region Events

        #region Buttons

        #region ClickEvents

        /// <summary>
        /// Yes overwrites and No fills only empty weights, both from each animal's last recorded
        /// weight. Records without a last weight date are skipped.
        /// </summary>
        private void btnLoadLast_Click(object sender, EventArgs e)
        {
            var result = PhsMessageDialog.Show("Load Last Weights", $"Would you like to load the last weight for all animals?{Environment.NewLine}If you click No the last weight will only be set{Environment.NewLine}for animals currently without a weight", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result == DialogResult.Cancel) { return; }

            // Leaving edit mode first commits any cell being typed in, so the Weight == 0 test and
            // the overwrite see the committed value.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            if (result == DialogResult.Yes)
            {
                // Yes overwrites every row not yet submitted. No (below) fills only rows whose
                // weight is still 0. Submitted rows are never changed.
                foreach (var weight in weights.Where(item => !item.Complete && item.Animal.LastWeightDate != Constants.BLANK_DATE))
                {
                    // Rounded the same way as the weaning weight in the constructor. The date and
                    // type are set too, so the row passes validation.
                    weight.Weight = (int)Math.Round(weight.Animal.LastWeight);
                    weight.WeightDate = weight.Animal.LastWeightDate;
                    weight.WeightType = (int)BesWeightType.Automatic;
                }
            }
            else
            {
                // For example, a record holding 0 gets the last weight, while one already holding
                // 310 keeps 310.
                foreach (var weight in weights.Where(item => !item.Complete && item.Weight == 0 && item.Animal.LastWeightDate != Constants.BLANK_DATE))
                {
                    weight.Weight = (int)Math.Round(weight.Animal.LastWeight);
                    weight.WeightDate = weight.Animal.LastWeightDate;
                    weight.WeightType = (int)BesWeightType.Automatic;
                }
            }

            // Item properties were changed directly, so the view is refreshed to show the new
            // values.
            view.UpdateView();
        }

        /// <summary>
        /// Opens the bulk-populate dialog over the records. Edits are committed first so the dialog
        /// sees current values.
        /// </summary>
        private void btnPopulate_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            // The dialog works on a copy of the list that holds the same items, so any edits it
            // makes show up after UpdateView.
            using (var dialog = new frmPopulateWeight(weights.ToList()))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The view is refreshed only on OK. The dialog works on the same item objects,
                    // though, so its changes are already in place.
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Prints the grid as it stands, so rows hidden by the filter are left out.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Anything other than Yes leaves every record unchanged.
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear all the weights?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) { return; }

            // Only Weight is reset. Date, type and creep-fed values are kept.
            foreach (var weight in weights.Where(item => !item.Complete)) { weight.Weight = 0; }

            // Refreshes the grid so it shows the cleared weights.
            view.UpdateView();
        }

        #endregion ClickEvents

        #endregion Buttons

        #region Grids

        #region MainGrid

        /// <summary>
        /// Raised when the grid binds. It hides every column except the editable weight fields, the
        /// tags and the errors column, then orders, sizes, captions and styles them, and adds the
        /// load-last button column.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Every bound column is hidden first, and only the ones listed below are shown again.
            band.ColumnsHidden(true);
            band.AddColumnErrors();

            // This unbound column acts as a per-row "load last weight" button, handled in
            // gridAnimals_ClickCell. NoEdit means a click doesn't enter edit mode.
            var column = band.Columns.Add("LoadLastWeight", "");
            column.DataType = typeof(EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Size16x16.Normal.Scales;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            band.Columns["Eartag"].Hidden = false;
            band.Columns["ManagementTag"].Hidden = false;
            band.Columns["Weight"].Hidden = false;
            band.Columns["WeightDate"].Hidden = false;
            band.Columns["WeightType"].Hidden = false;
            band.Columns["CreepFed"].Hidden = false;

            var index = 0;

            band.Columns["Errors"].Header.VisiblePosition = index++;
            band.Columns["Eartag"].Header.VisiblePosition = index++;
            band.Columns["ManagementTag"].Header.VisiblePosition = index++;
            band.Columns["Weight"].Header.VisiblePosition = index++;
            band.Columns["WeightDate"].Header.VisiblePosition = index++;
            band.Columns["WeightType"].Header.VisiblePosition = index++;
            band.Columns["CreepFed"].Header.VisiblePosition = index++;
            // The last column takes the final position, so index is not incremented here.
            band.Columns["LoadLastWeight"].Header.VisiblePosition = index;

            // Weight takes integers only, which is why every code path that sets a weight rounds
            // to int.
            band.Columns["Weight"].EditorComponent = band.CreateIntegerEditor(false, false);
            band.Columns["WeightType"].Style = ColumnStyle.DropDownList;
            band.Columns["WeightDate"].Style = ColumnStyle.Date;
            // Bounds for the date editor. `Validation` then applies the 120–400 day age check.
            band.Columns["WeightDate"].MinValue = new DateTime(1900, 1, 1);
            band.Columns["WeightDate"].MaxValue = new DateTime(3000, 1, 1);

            band.Columns["Eartag"].Width = 125;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["WeightDate"].StaticWidth(95);
            band.Columns["WeightType"].StaticWidth(85);
            band.Columns["CreepFed"].StaticWidth(80);

            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["WeightDate"].Header.Caption = "Date";
            band.Columns["WeightType"].Header.Caption = "Type";
            band.Columns["CreepFed"].Header.Caption = "Creep Fed";

            // The Type drop-down takes its values from `BesWeightType`. The record stores the
            // selected int, and 0 means nothing picked.
            band.Columns["WeightType"].CreateValueList(BesWeightType.ValuePairs(), null);
            band.CellAppearance(Application.EditColour, HAlign.Right, "Weight");
            band.CellAppearance(Application.EditColour, HAlign.Left, "WeightDate", "WeightType", "CreepFed");
            // Tags are display-only and identify the animal on each row.
            band.ViewOnly("Eartag", "ManagementTag");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Links the filter strip to this grid. Its `FilterChanged` event feeds `view.Filter`.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only rows whose weight has been submitted get restyled and locked against further
            // edits.
            if (!((BesWeightExtension)e.Row.ListObject).Complete) { return; }

            // Complete rows get a green row background and a tick in the errors cell. The loop
            // below also colours every cell.
            e.Row.Appearance.BackColor = Color.FromArgb(210, 255, 210);
            e.Row.Cells["Weight"].Activation = Activation.NoEdit;
            e.Row.Cells["WeightDate"].Activation = Activation.NoEdit;
            e.Row.Cells["WeightType"].Activation = Activation.NoEdit;
            e.Row.Cells["CreepFed"].Activation = Activation.NoEdit;

            e.Row.Cells["Errors"].Appearance.Image = ValraLin.Images.Size16x16.Normal.Tick;

            foreach (UltraGridCell cell in e.Row.Cells) { cell.Appearance.BackColor = Color.LightGreen; }
        }

        /// <summary>
        /// Handles the per-row load-last button. Clicks on any other column are ignored.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "LoadLastWeight") { return; }

            var weight = (BesWeightExtension)e.Cell.Row.ListObject;

            // Submitted rows are never changed, matching the locked cells set in `InitializeRow`.
            if (weight.Complete) { return; }

            // A LastWeight of zero is treated as having no previous weight. Unlike the bulk load,
            // only Weight is set here, and the date and type are left as they are.
            if (weight.Animal.LastWeight == decimal.Zero)
            {
                PhsMessageDialog.Show("Last Weight", "No previous weights found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                weight.Weight = (int)Math.Round(weight.Animal.LastWeight);
            }

            // The weight was set on the item directly, so the view is refreshed to show it.
            view.UpdateView();
        }

        #endregion MainGrid

        #region Filter

        /// <summary>
        /// Rows the filter hides drop out of `gridAnimals.Rows`. That changes which rows
        /// `Validation` marks and which rows `ProgressChanged` can find.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        #endregion Filter

        #endregion Grids

        #endregion Events

        #region Designer

        /// <summary>
        /// Holds designer components and is disposed together with the form.
        /// </summary>
        private IContainer components;
        private UltraPanel pnlAnimals;
        private PhsEditGrid gridAnimals;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraPanel ultraPanel2;
        private ImageButton btnClear;
        private Strip ftrAnimals;
        private ImageButton btnPrint;
        private ImageButton btnLoadLast;
        /// <summary>
        /// `WorkerReportsProgress` is enabled in `InitializeComponent`. Without it, the
        /// `ReportProgress` call in `DoWork` would throw `InvalidOperationException`.
        /// </summary>
        private BackgroundWorker sendWorker;
        private ImageButton btnPopulate;

        /// <summary>
        /// Disposes the components container, then lets the base form release its controls.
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
        /// Creates and lays out the panels, grid, filter strip and toolbar buttons, and wires every
        /// event handler this form uses, including the three `sendWorker` events.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var toolTipInfo1 = new UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
            var appearance5 = new Infragistics.Win.Appearance();
            var toolTipInfo2 = new UltraToolTipInfo("Blanket Populate Data", ToolTipImage.Default, null, DefaultableBoolean.Default);
            var appearance6 = new Infragistics.Win.Appearance();
            var toolTipInfo3 = new UltraToolTipInfo("Clear Weights", ToolTipImage.Default, null, DefaultableBoolean.Default);
            var appearance7 = new Infragistics.Win.Appearance();
            var toolTipInfo4 = new UltraToolTipInfo("Load Last Weights", ToolTipImage.Default, null, DefaultableBoolean.Default);
            pnlAnimals = new UltraPanel();
            gridAnimals = new PhsEditGrid();
            ftrAnimals = new Strip();
            ultraPanel2 = new UltraPanel();
            btnPrint = new ImageButton();
            btnPopulate = new ImageButton();
            btnClear = new ImageButton();
            btnLoadLast = new ImageButton();
            dialogSectionHeader3 = new DialogSectionHeader();
            sendWorker = new BackgroundWorker();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlAnimals.ClientArea.SuspendLayout();
            pnlAnimals.SuspendLayout();
            ((ISupportInitialize)gridAnimals).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            SuspendLayout();
            //
            // pnlButtons
            //
            pnlButtons.Location = new Point(0, 463);
            pnlButtons.Size = new Size(608, 48);
            //
            // pnlAnimals
            //
            pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlAnimals.ClientArea.Controls.Add(gridAnimals);
            pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
            pnlAnimals.ClientArea.Controls.Add(ultraPanel2);
            pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlAnimals.Location = new Point(0, 48);
            pnlAnimals.Name = "pnlAnimals";
            pnlAnimals.Size = new Size(608, 416);
            pnlAnimals.StyleSetName = "DialogPanel";
            pnlAnimals.TabIndex = 113;
            pnlAnimals.Tag = "1";
            //
            // gridAnimals
            //
            gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = SystemColors.ActiveBorder;
            appearance1.BackColor2 = SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = SystemColors.Window;
            gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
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
            gridAnimals.Size = new Size(608, 338);
            gridAnimals.TabIndex = 14;
            gridAnimals.Text = "grid1";
            gridAnimals.InitializeLayout += gridAnimals_InitializeLayout;
            gridAnimals.InitializeRow += gridAnimals_InitializeRow;
            gridAnimals.ClickCell += gridAnimals_ClickCell;
            //
            // ftrAnimals
            //
            ftrAnimals.BackColor = Color.White;
            ftrAnimals.Dock = DockStyle.Top;
            ftrAnimals.FixedFilter = "";
            ftrAnimals.Location = new Point(0, 56);
            ftrAnimals.Name = "ftrAnimals";
            ftrAnimals.Size = new Size(608, 22);
            ftrAnimals.TabIndex = 660;
            ftrAnimals.FilterChanged += ftrAnimals_FilterChanged;
            //
            // ultraPanel2
            //
            ultraPanel2.ClientArea.Controls.Add(btnPrint);
            ultraPanel2.ClientArea.Controls.Add(btnPopulate);
            ultraPanel2.ClientArea.Controls.Add(btnClear);
            ultraPanel2.ClientArea.Controls.Add(btnLoadLast);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new Point(0, 24);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new Size(608, 32);
            ultraPanel2.TabIndex = 655;
            //
            // btnPrint
            //
            appearance4.ImageHAlign = HAlign.Center;
            appearance4.ImageVAlign = VAlign.Middle;
            btnPrint.Appearance = appearance4;
            btnPrint.Dock = DockStyle.Left;
            btnPrint.ImageSize = new Size(24, 24);
            btnPrint.Location = new Point(64, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.RightLine = true;
            btnPrint.Size = new Size(32, 32);
            btnPrint.StyleSetName = "Toolbar";
            btnPrint.TabIndex = 669;
            toolTipInfo1.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(btnPrint, toolTipInfo1);
            btnPrint.Click += btnPrint_Click;
            //
            // btnPopulate
            //
            appearance5.ImageHAlign = HAlign.Center;
            appearance5.ImageVAlign = VAlign.Middle;
            btnPopulate.Appearance = appearance5;
            btnPopulate.Dock = DockStyle.Left;
            btnPopulate.ImageSize = new Size(24, 24);
            btnPopulate.Location = new Point(32, 0);
            btnPopulate.Name = "btnPopulate";
            btnPopulate.RightLine = true;
            btnPopulate.Size = new Size(32, 32);
            btnPopulate.StyleSetName = "Toolbar";
            btnPopulate.TabIndex = 671;
            toolTipInfo2.ToolTipText = "Blanket Populate Data";
            ToolTipController.SetUltraToolTip(btnPopulate, toolTipInfo2);
            btnPopulate.Click += btnPopulate_Click;
            //
            // btnClear
            //
            appearance6.ImageHAlign = HAlign.Center;
            appearance6.ImageVAlign = VAlign.Middle;
            btnClear.Appearance = appearance6;
            btnClear.Dock = DockStyle.Right;
            btnClear.ImageSize = new Size(24, 24);
            btnClear.LeftLine = true;
            btnClear.Location = new Point(576, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(32, 32);
            btnClear.StyleSetName = "Toolbar";
            btnClear.TabIndex = 2;
            btnClear.TabStop = false;
            toolTipInfo3.ToolTipText = "Clear Weights";
            ToolTipController.SetUltraToolTip(btnClear, toolTipInfo3);
            btnClear.Click += btnClear_Click;
            //
            // btnLoadLast
            //
            appearance7.ImageHAlign = HAlign.Center;
            appearance7.ImageVAlign = VAlign.Middle;
            btnLoadLast.Appearance = appearance7;
            btnLoadLast.Dock = DockStyle.Left;
            btnLoadLast.ImageSize = new Size(24, 24);
            btnLoadLast.Location = new Point(0, 0);
            btnLoadLast.Name = "btnLoadLast";
            btnLoadLast.RightLine = true;
            btnLoadLast.Size = new Size(32, 32);
            btnLoadLast.StyleSetName = "Toolbar";
            btnLoadLast.TabIndex = 670;
            toolTipInfo4.ToolTipText = "Load Last Weights";
            ToolTipController.SetUltraToolTip(btnLoadLast, toolTipInfo4);
            btnLoadLast.Click += btnLoadLast_Click;
            //
            // dialogSectionHeader3
            //
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new Size(608, 24);
            dialogSectionHeader3.TabIndex = 649;
            dialogSectionHeader3.Title = "Weights";
            //
            // sendWorker
            //
            sendWorker.WorkerReportsProgress = true;
            sendWorker.DoWork += sendWorker_DoWork;
            sendWorker.ProgressChanged += sendWorker_ProgressChanged;
            sendWorker.RunWorkerCompleted += sendWorker_RunWorkerCompleted;
            //
            // frmSendWeight
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(608, 511);
            Controls.Add(pnlAnimals);
            Name = "frmSendWeight";
            SaveText = "Submit";
            Text = "Scottish Beef Efficiency Scheme";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlAnimals, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlAnimals.ClientArea.ResumeLayout(false);
            pnlAnimals.ResumeLayout(false);
            ((ISupportInitialize)gridAnimals).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
