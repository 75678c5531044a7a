/*
 * Counts the cattle on farm at a chosen date, either on every holding or on one, and breaks the
 * count down by age band and sex or by cattle status. Showing the form, pressing Enter in a
 * criteria control or clicking the refresh panel calls RunCounter. RunCounter copies the criteria
 * into fields and starts one of two background workers, which fill ageList or statusList. The
 * matching completed handler binds that list to the grid, and the grid's layout handler picks
 * columns from the same copied breakdown flag. Preview sends the last list to a report, and
 * clicking a count cell stores a navigation item in LoadNext and closes the form with Abort.
 */
using RalveLia.Contacts;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    /// <summary>
    /// The result lists and the criteria fields are written by the worker threads and by
    /// RunCounter, then read on the UI thread by the completed handlers, the report, the grid
    /// layout and the cell clicks.
    /// </summary>
    public class frmStats : EditForm
    {
        /// <summary>
        /// The view bound to the grid after a successful age count; it wraps ageList.
        /// </summary>
        private BindingListView<RalveLia.Data.Cattle.OnFarmStat> ageView;
        /// <summary>
        /// The age bands with their male and female counts. It stays null until an age count or the
        /// dividers dialog fills it, and each age run replaces it with fresh bands.
        /// </summary>
        private List<RalveLia.Data.Cattle.OnFarmStat> ageList;
        /// <summary>
        /// The view bound to the grid after a successful status count; it wraps statusList.
        /// </summary>
        private BindingListView<StatusStat> statusView;
        /// <summary>
        /// One entry per cattle status with its count, rebuilt by each status run.
        /// </summary>
        private List<StatusStat> statusList;
        private DateTime date;
        /// <summary>
        /// A value of -1 makes both workers load every animal on farm instead of filtering by
        /// location.
        /// </summary>
        private int holding;
        private bool ageBreakdown;

        private IContainer components;
        private UltraPanel pnlSettings;
        private DateEditor dtpDate;
        private UltraLabel lblEartag;
        private DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// Runs ageWorker_DoWork when the age breakdown is chosen.
        /// </summary>
        private BackgroundWorker ageWorker;
        private UltraPanel ultraPanel2;
        private PhsGrid gridStats;
        private HoldingDropDown ddHolding;
        private UltraLabel lblHolding;
        private UltraPanel pnlWarning;
        private UltraLabel lblWarningDiv;
        private UltraPictureBox picRefresh;
        private UltraLabel ultraLabel1;
        private YesNoRadio radBreakdown;
        /// <summary>
        /// Runs statusWorker_DoWork when the status breakdown is chosen.
        /// </summary>
        private BackgroundWorker statusWorker;
        private UltraPanel pnlGrid;
        private DialogSectionHeader hdrStats;

        /// <summary>
        /// Restores the last saved date and breakdown choice, but no count starts until OnShown.
        /// </summary>
        public frmStats()
        {
            this.InitializeComponent();

            // When no date has been stored, the form opens on today.
            this.dtpDate.Value = Settings.Cattle.OnFarmStatsDate == ValraLin.Data.Constants.BCMS_BLANK_DATE ?
                DateTime.Today : Settings.Cattle.OnFarmStatsDate;

            this.radBreakdown.Value = Settings.Cattle.OnFarmStatsBreakdownByAge;

            this.SetHeader("Cattle On Farm At Statistics");
            this.picRefresh.Image = Images.Size24x24.Normal.Refresh;
            this.ActiveControl = this.dtpDate;
        }

        /// <summary>
        /// Read by the caller after the form closes with Abort; it stays null unless a count cell
        /// was clicked.
        /// </summary>
        public FormNavigationItem LoadNext { get; private set; }

        /// <summary>
        /// Checks the disclaimer, copies the controls into the criteria fields, then starts exactly
        /// one worker. The result arrives later in that worker's completed handler, so nothing here
        /// waits for the count.
        /// </summary>
        private void RunCounter()
        {
            // Only one count runs at a time. A second request while a worker is busy is dropped,
            // not queued.
            if (this.ageWorker.IsBusy || this.statusWorker.IsBusy)
            {
                return;
            }

            // The disclaimer dialog is shown modally, only while the setting says it has not been
            // accepted.
            if (!Data.Settings.Cattle.OnFarmStatsDisclaimer)
            {
                using (frmDisclaimer f = new frmDisclaimer())
                {
                    f.ShowDialog();
                }
            }

            // The disclaimer is checked again after the dialog because accepting it there changes
            // the setting; if it is still unaccepted, the whole form closes with Cancel and
            // nothing is counted.
            if (!Data.Settings.Cattle.OnFarmStatsDisclaimer)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // The buttons are blanked while counting and restored in the completed handler, even
            // after an error.
            this.SaveText = string.Empty;
            this.CancelText = string.Empty;
            this.hdrStats.Title = "Statistics";
            this.Status = "Preparing";
            // These fields are a snapshot of the criteria. The workers, the report, the grid
            // layout and the drill-down all read them rather than the controls, and CheckRun
            // compares them with the controls.
            this.date = this.dtpDate.Value;
            this.holding = this.ddHolding.HoldingId;
            this.ageBreakdown = this.radBreakdown.Value;
            // The age worker and the status worker fill different lists, and the flag saved just
            // above decides which one runs.
            if (this.ageBreakdown)
            {
                this.ageWorker.RunWorkerAsync();
                return;
            }

            this.statusWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Called by the three ValueChanged handlers and after each successful bind. Editing the
        /// criteria never starts a count; it only reveals the refresh panel.
        /// </summary>
        private void CheckRun()
        {
            // The refresh panel shows only while the controls differ from the criteria of the last
            // run.
            this.pnlWarning.Visible = this.date != dtpDate.Value ||
                this.holding != this.ddHolding.HoldingId ||
                this.ageBreakdown != this.radBreakdown.Value;
        }

        /// <summary>
        /// Counting starts only once the form is visible, so the disclaimer and the progress show
        /// over it.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.RunCounter();
        }

        /// <summary>
        /// The Preview button. It does nothing while a count runs, and it reports the list of the
        /// last run under the breakdown of that run, whatever the radio button now shows.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (this.ageWorker.IsBusy || this.statusWorker.IsBusy)
            {
                return;
            }

            // The caption is the short date alone for all holdings, or the holding's location name
            // followed by " on " and the short date for a single holding.
            if(this.ageBreakdown)
            {
                Reports.Create.OnFarmAtStatsAge(
                    this.ageList,
                    holding == -1 ? this.date.ToShortDateString() : string.Format(
                        "{0} on {1:d}",
                        Globals.Holdings.FindLocationName(this.holding),
                        this.date));
                return;
            }

            // The status report takes only each status name with its count.
            RalveLia.Cattle.Reports.Create.OnFarmAtStatsStatus(
                this.statusList.Select(item => Tuple.Create(item.Name, item.Qty)).ToList(),
                holding == -1 ? this.date.ToShortDateString() : string.Format(
                    "{0} on {1:d}",
                    Globals.Holdings.FindLocationName(this.holding),
                    this.date));
        }

        /// <summary>
        /// Opens the age dividers dialog from the settings button, which optBreakdown_ValueChanged
        /// shows only while Age is selected.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            // Dividers apply only to the age breakdown.
            if(!this.radBreakdown.Value)
            {
                return;
            }

            // The dialog gets a copy of the current bands, or bands built from the saved markers
            // if nothing has been counted yet. After OK, the markers are re-read from settings and
            // the count runs again.
            using (frmDividers f = new frmDividers((this.ageList ?? OnFarmStatFactory.FromCsv(Settings.Cattle.OnFarmStatsMarkers)).ToList()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // This list is overwritten again by ageWorker_DoWork, which rebuilds the bands
                    // from the same saved markers.
                    this.ageList = OnFarmStatFactory.FromCsv(Settings.Cattle.OnFarmStatsMarkers);
                    this.RunCounter();
                }
            }
        }

        /// <summary>
        /// Saves the criteria for the next opening and blocks closing while a worker is busy.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while a count runs, but the criteria are still saved on every
            // attempt, including a refused one.
            if (this.ageWorker.IsBusy || this.statusWorker.IsBusy)
            {
                e.Cancel = true;
            }

            // Only the breakdown and the date are saved; the holding choice is not.
            Settings.Cattle.OnFarmStatsBreakdownByAge = this.radBreakdown.Value;
            Settings.Cattle.OnFarmStatsDate = this.dtpDate.Value;
            Settings.Cattle.Save();
        }

        /// <summary>
        /// Runs on a worker thread. It loads the animals on farm at the saved date, works out each
        /// animal's age in months on that date, and adds it to an age band with its sex.
        /// </summary>
        private void ageWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Loading Animals";
            var locations = Globals.Locations;

            // The bands are rebuilt from the saved markers on every run, so counts from an earlier
            // run never carry over.
            this.ageList = OnFarmStatFactory.FromCsv(Settings.Cattle.OnFarmStatsMarkers);

            List<Animal> animalList;
            if (this.holding == -1)
            {
                // With -1, every animal on farm at the date is loaded, with no location lookup.
                animalList = AnimalFactory.LoadOnFarmAt(this.date);
            }
            else
            {
                // An animal whose location is not found gives a null holding, which never equals
                // the chosen holding, so it is left out of a single-holding count.
                animalList = AnimalFactory.OnFarmAtLocation(this.date)
                    .Where(item => locations.FindId(item.Item2)?.Holding == this.holding)
                    .Select(item => item.Item1)
                    .ToList();
            }

            this.Status = "Checking";
            foreach (Animal animal in animalList)
            {
                int age = animal.AgeInMonthsOn(this.date);

                // Each animal goes into the first band whose Add returns true, and the break stops
                // it being counted in a later band too. An animal that fits no band is left out of
                // every total.
                foreach (OnFarmStat item in this.ageList)
                {
                    if (item.Add(age, animal.IsMale()))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. On error the grid keeps its previous data and title, but Preview
        /// and Close come back either way.
        /// </summary>
        private void ageWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                this.hdrStats.Title = string.Format("Statistics - {0:dd/MM/yyyy}", this.date);
                // Binding a new data source makes the grid raise InitializeLayout, which lays out
                // the age columns because ageBreakdown is still true.
                this.gridStats.DataSource = this.ageView = new BindingListView<OnFarmStat>(this.ageList);
                // This runs again after binding so the refresh warning shows if the criteria were
                // edited while the count was running.
                this.CheckRun();
                this.ageView.UpdateView();
                this.pnlGrid.Visible = true;
                this.Status = string.Empty;
            }

            this.SaveText = "Preview";
            this.CancelText = "Close";
        }

        /// <summary>
        /// Runs on a worker thread. It loads animals the same way as the age worker, finds each
        /// animal's status on the saved date, and counts it against the matching status entry,
        /// reporting progress as it goes.
        /// </summary>
        private void statusWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Loading Animals";
            // A fresh list from CreateList starts every count at zero, so nothing carries over
            // from an earlier run.
            this.statusList = StatusStat.CreateList();

            // The connection is opened here and disposed when the block ends, even if the loop
            // throws.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                var locations = Globals.Locations;

                List<Animal> animalList;
                if (holding == -1)
                {
                    animalList = AnimalFactory.LoadOnFarmAt(this.date);
                }
                else
                {
                    animalList = AnimalFactory.OnFarmAtLocation(this.date)
                        .Where(item => locations.FindId(item.Item2)?.Holding == holding)
                        .Select(item => item.Item1)
                        .ToList();
                }

                this.Status = "Checking";
                // Progress has one step per animal loaded.
                base.ProgressStart(animalList.Count);
                foreach (Animal animal in animalList)
                {
                    // The lookup is made once per animal, for the saved date.
                    int status = EventFactory.GetCattleStatusAt(animal.AnimalId, this.date);

                    // When there is no status event at the chosen date, the animal's current
                    // status is used instead.
                    if (status == -1)
                    {
                        status = animal.CattleStatus;
                    }

                    // A status with no entry in the list, including -1, is not counted, so the
                    // grid total can be lower than the number of animals loaded.
                    StatusStat stat = this.statusList.Find(item => item.Status == status);
                    // Increments go to the shared entry in statusList, so one entry collects every
                    // animal with that status.
                    if (stat != null)
                    {
                        stat.Qty++;
                    }

                    base.ProgressOne();
                }

                // Progress is closed only after the loop finishes. An exception in the loop skips
                // this call and reaches the completed handler as e.Error.
                base.ProgressEnd();
            }
        }

        /// <summary>
        /// Works like the age completed handler but binds statusList, and the grid then gets the
        /// Name and Qty layout.
        /// </summary>
        private void statusWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                this.hdrStats.Title = string.Format("Statistics - {0:dd/MM/yyyy}", this.date);
                this.gridStats.DataSource = this.statusView = new BindingListView<StatusStat>(this.statusList);
                this.CheckRun();
                this.statusView.UpdateView();
                this.pnlGrid.Visible = true;
                this.Status = string.Empty;
            }

            this.SaveText = "Preview";
            this.CancelText = "Close";
        }

        /// <summary>
        /// Lays out the single band from the breakdown flag of the last run. Each new data source
        /// raises this again, so the columns always match the list that was bound.
        /// </summary>
        private void gridStats_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only band 0 exists, since the display layout is single-band with a band depth of 1.
            UltraGridBand band = e.Layout.Bands[0];

            if(this.ageBreakdown)
            {
                // These column keys must match the property names of OnFarmStat and StatusStat.
                // The layout follows the breakdown of the last run, not the radio button.
                band.ColumnsShowInOrder("Description", "Male", "Female", "Total");
                band.Columns["Male"].StaticWidth(75);
                band.Columns["Female"].StaticWidth(75);
                band.Columns["Total"].StaticWidth(75);

                band.Columns["Male"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                band.Columns["Female"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                band.Columns["Total"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                // The hand cursor marks the cells that gridStats_ClickCell turns into a
                // drill-down.
                band.Columns["Male"].CellAppearance.Cursor = Cursors.Hand;
                band.Columns["Female"].CellAppearance.Cursor = Cursors.Hand;
                band.Columns["Total"].CellAppearance.Cursor = Cursors.Hand;

                // The sort on Lower keeps the age bands in ascending order.
                band.Columns["Lower"].SortIndicator = SortIndicator.Ascending;

                // Summaries are cleared first so binding a new data source does not add a second
                // set.
                band.Summaries.Clear();
                band.Summaries.Add(SummaryType.Sum, band.Columns["Male"]);
                band.Summaries.Add(SummaryType.Sum, band.Columns["Female"]);
                band.Summaries.Add(SummaryType.Sum, band.Columns["Total"]);
            }
            else
            {
                // The status layout shows only the status name and its count.
                band.ColumnsShowInOrder("Name", "Qty");
                band.Columns["Qty"].StaticWidth(95);

                band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                band.Columns["Qty"].CellAppearance.Cursor = Cursors.Hand;

                band.Summaries.Clear();
                band.Summaries.Add(SummaryType.Sum, band.Columns["Qty"]);
            }

            foreach (SummarySettings item in band.Summaries)
            {
                // Totals show thousands separators, so 1234 shows as "1,234".
                item.DisplayFormat = "{0:#,##0}";
                item.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            // With the caption hidden, the footer row shows only the summed figures.
            band.SummaryFooterCaption = string.Empty;
            e.Layout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Turns a click on a count cell into a navigation request for the caller. Every case uses
        /// the same target number, and the load-arguments number and the object list change with
        /// the column.
        /// </summary>
        private void gridStats_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // Qty exists only in the status layout, so the row object is always a StatusStat
                // here; the status value becomes the third argument.
                case "Qty":
                    this.LoadNext = new FormNavigationItem(
                        20100,
                        new FormLoadArgs(
                            35,
                            new List<object>
                            {
                                        this.date,
                                        this.holding,
                                        ((StatusStat)e.Cell.Row.ListObject).Status
                            }));
                    // Abort closes the form with LoadNext set. The arguments carry the date and
                    // holding of the last run, with -1 meaning all holdings.
                    this.DialogResult = DialogResult.Abort;
                    break;
                case "Male":
                    // Male, Female and Total exist only in the age layout, so the cast to
                    // OnFarmStat matches the bound list. The band limits follow the date and
                    // holding, and true marks males.
                    OnFarmStat male = (OnFarmStat)e.Cell.Row.ListObject;
                    this.LoadNext = new FormNavigationItem(
                        20100,
                        new FormLoadArgs(
                            37,
                            new List<object>
                            {
                                        this.date,
                                        this.holding,
                                        male.Lower,
                                        male.Upper,
                                        true
                            }));
                    this.DialogResult = DialogResult.Abort;
                    break;
                case "Female":
                    OnFarmStat female = (OnFarmStat)e.Cell.Row.ListObject;
                    this.LoadNext = new FormNavigationItem(
                        20100,
                        new FormLoadArgs(
                            37,
                            new List<object>
                            {
                                        this.date,
                                        this.holding,
                                        female.Lower,
                                        female.Upper,
                                        false
                            }));
                    this.DialogResult = DialogResult.Abort;
                    break;
                // Unlike Male and Female, Total passes no sex flag.
                case "Total":
                    OnFarmStat total = (OnFarmStat)e.Cell.Row.ListObject;
                    this.LoadNext = new FormNavigationItem(
                        20100,
                        new FormLoadArgs(
                            36,
                            new List<object>
                            {
                                        this.date,
                                        this.holding,
                                        total.Lower,
                                        total.Upper
                            }));
                    this.DialogResult = DialogResult.Abort;
                    break;
                // Any other column does not navigate.
                default:
                    return;
            }
        }

        /// <summary>
        /// Uses the same busy and disclaimer checks as every other way of starting a count.
        /// </summary>
        private void picRefresh_Click(object sender, EventArgs e)
        {
            this.RunCounter();
        }

        /// <summary>
        /// Changing the date only flags the criteria as stale; it does not recount.
        /// </summary>
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }

        private void ddHolding_ValueChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }

        /// <summary>
        /// Switching the breakdown hides the settings button for Status, and the grid keeps its old
        /// layout until a new count binds a list.
        /// </summary>
        private void optBreakdown_ValueChanged(object sender, EventArgs e)
        {
            // The settings button is shown only for the age breakdown.
            this.ShowSettings = this.radBreakdown.Value;
            this.CheckRun();
        }

        /// <summary>
        /// The date, holding and breakdown controls all share this handler, wired in
        /// InitializeComponent.
        /// </summary>
        private void Run_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the date, holding or breakdown control runs the count again.
            if (e.KeyCode == Keys.Return)
            {
                this.RunCounter();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler: KeyUp and ValueChanged for the three criteria
        /// controls, the refresh click, both workers and the grid events. The grid panel starts
        /// hidden until a completed handler shows it, and the Save button is labelled Preview.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance refreshAppearance = new Infragistics.Win.Appearance();
            UltraToolTipInfo refreshToolTip = new UltraToolTipInfo(
                "Click here to refresh\r\nthe statistics using\r\nthe new criteria",
                Infragistics.Win.ToolTipImage.Default,
                null,
                Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            this.pnlSettings = new UltraPanel();
            this.radBreakdown = new YesNoRadio();
            this.pnlWarning = new UltraPanel();
            this.lblWarningDiv = new UltraLabel();
            this.picRefresh = new UltraPictureBox();
            this.ddHolding = new HoldingDropDown();
            this.dtpDate = new DateEditor();
            this.ultraLabel1 = new UltraLabel();
            this.lblHolding = new UltraLabel();
            this.lblEartag = new UltraLabel();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.ageWorker = new BackgroundWorker();
            this.ultraPanel2 = new UltraPanel();
            this.pnlGrid = new UltraPanel();
            this.gridStats = new PhsGrid();
            this.hdrStats = new DialogSectionHeader();
            this.statusWorker = new BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((ISupportInitialize)this.radBreakdown).BeginInit();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            ((ISupportInitialize)this.dtpDate).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlGrid.ClientArea.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize)this.gridStats).BeginInit();
            this.SuspendLayout();

            // pnlButtons
            this.pnlButtons.Size = new Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";

            // pnlSettings
            this.pnlSettings.ClientArea.Controls.Add(this.radBreakdown);
            this.pnlSettings.ClientArea.Controls.Add(this.pnlWarning);
            this.pnlSettings.ClientArea.Controls.Add(this.ddHolding);
            this.pnlSettings.ClientArea.Controls.Add(this.dtpDate);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlSettings.ClientArea.Controls.Add(this.lblHolding);
            this.pnlSettings.ClientArea.Controls.Add(this.lblEartag);
            this.pnlSettings.Dock = DockStyle.Top;
            this.pnlSettings.Location = new Point(0, 24);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new Size(368, 88);
            this.pnlSettings.StyleSetName = "DialogPanel";
            this.pnlSettings.TabIndex = 626;
            this.pnlSettings.TabStop = false;

            // radBreakdown
            this.radBreakdown.Location = new Point(104, 56);
            this.radBreakdown.Name = "radBreakdown";
            this.radBreakdown.Size = new Size(200, 24);
            this.radBreakdown.TabIndex = 3;
            this.radBreakdown.TextFalse = "Status";
            this.radBreakdown.TextTrue = "Age";
            this.radBreakdown.ValueChanged += new EventHandler(this.optBreakdown_ValueChanged);
            this.radBreakdown.KeyUp += new KeyEventHandler(this.Run_KeyUp);

            // pnlWarning
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningDiv);
            this.pnlWarning.ClientArea.Controls.Add(this.picRefresh);
            this.pnlWarning.Dock = DockStyle.Right;
            this.pnlWarning.Location = new Point(328, 0);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new Size(40, 88);
            this.pnlWarning.TabIndex = 591;

            // lblWarningDiv
            this.lblWarningDiv.Dock = DockStyle.Left;
            this.lblWarningDiv.Location = new Point(0, 0);
            this.lblWarningDiv.Name = "lblWarningDiv";
            this.lblWarningDiv.Size = new Size(1, 88);
            this.lblWarningDiv.StyleSetName = "CustomControlDivider";
            this.lblWarningDiv.TabIndex = 592;

            // picRefresh
            refreshAppearance.BackColor = Color.FromArgb(255, 255, 180);
            refreshAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            refreshAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picRefresh.Appearance = refreshAppearance;
            this.picRefresh.BackColor = Color.FromArgb(255, 255, 180);
            this.picRefresh.BackColorInternal = Color.FromArgb(255, 255, 180);
            this.picRefresh.BorderShadowColor = Color.Empty;
            this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picRefresh.Cursor = Cursors.Hand;
            this.picRefresh.Dock = DockStyle.Fill;
            this.picRefresh.Location = new Point(0, 0);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new Size(40, 88);
            this.picRefresh.StyleSetName = "Custom";
            this.picRefresh.TabIndex = 592;
            refreshToolTip.ToolTipText = "Click here to refresh\r\nthe statistics using\r\nthe new criteria";
            this.ToolTipController.SetUltraToolTip(this.picRefresh, refreshToolTip);
            this.picRefresh.Click += new EventHandler(this.picRefresh_Click);

            // ddHolding
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new Point(104, 32);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "(All holdings)";
            this.ddHolding.Size = new Size(232, 23);
            this.ddHolding.TabIndex = 2;
            this.ddHolding.ValueChanged += new EventHandler(this.ddHolding_ValueChanged);
            this.ddHolding.KeyUp += new KeyEventHandler(this.Run_KeyUp);

            // dtpDate
            this.dtpDate.AutoSize = false;
            this.dtpDate.DateButtons.Add(dateButton);
            this.dtpDate.Location = new Point(104, 8);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NonAutoSizeHeight = 21;
            this.dtpDate.Size = new Size(200, 23);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.ValueChanged += new EventHandler(this.dtpDate_ValueChanged);
            this.dtpDate.KeyUp += new KeyEventHandler(this.Run_KeyUp);

            // ultraLabel1
            this.ultraLabel1.Location = new Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(88, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Breakdown:";

            // lblHolding
            this.lblHolding.Location = new Point(24, 32);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new Size(72, 23);
            this.lblHolding.StyleSetName = "OptionalLabel";
            this.lblHolding.TabIndex = 588;
            this.lblHolding.Text = "Holding:";

            // lblEartag
            this.lblEartag.Location = new Point(24, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new Size(72, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Date:";

            // dialogSectionHeader3
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 627;
            this.dialogSectionHeader3.Title = "Date";

            // ageWorker
            this.ageWorker.DoWork += new DoWorkEventHandler(this.ageWorker_DoWork);
            this.ageWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ageWorker_RunWorkerCompleted);

            // ultraPanel2
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlGrid);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlSettings);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel2.Dock = DockStyle.Fill;
            this.ultraPanel2.Location = new Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new Size(368, 414);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 676;

            // pnlGrid
            this.pnlGrid.ClientArea.Controls.Add(this.gridStats);
            this.pnlGrid.ClientArea.Controls.Add(this.hdrStats);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.Location = new Point(0, 112);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new Size(368, 302);
            this.pnlGrid.TabIndex = 631;
            this.pnlGrid.Visible = false;

            // gridStats
            this.gridStats.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = SystemColors.Window;
            this.gridStats.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = SystemColors.GrayText;
            this.gridStats.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.gridStats.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            promptAppearance.ForeColor = SystemColors.GrayText;
            this.gridStats.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.gridStats.DisplayLayout.MaxBandDepth = 1;
            this.gridStats.DisplayLayout.MaxColScrollRegions = 1;
            this.gridStats.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridStats.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.gridStats.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridStats.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridStats.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridStats.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridStats.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.gridStats.Dock = DockStyle.Fill;
            this.gridStats.LayoutName = null;
            this.gridStats.Location = new Point(0, 24);
            this.gridStats.Name = "gridStats";
            this.gridStats.PhsLayout = null;
            this.gridStats.Size = new Size(368, 278);
            this.gridStats.StyleSetName = "PrintScreen";
            this.gridStats.TabIndex = 630;
            this.gridStats.Text = "grid1";
            this.gridStats.InitializeLayout += new InitializeLayoutEventHandler(this.gridStats_InitializeLayout);
            this.gridStats.ClickCell += new ClickCellEventHandler(this.gridStats_ClickCell);

            // hdrStats
            this.hdrStats.Dock = DockStyle.Top;
            this.hdrStats.Location = new Point(0, 0);
            this.hdrStats.Name = "hdrStats";
            this.hdrStats.Size = new Size(368, 24);
            this.hdrStats.TabIndex = 630;
            this.hdrStats.Title = "Statistics";

            // statusWorker
            this.statusWorker.DoWork += new DoWorkEventHandler(this.statusWorker_DoWork);
            this.statusWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.statusWorker_RunWorkerCompleted);

            // frmStats
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(368, 510);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmStats";
            this.SaveText = "Preview";
            this.ShowSettings = true;
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            ((ISupportInitialize)this.radBreakdown).EndInit();
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            ((ISupportInitialize)this.dtpDate).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlGrid.ClientArea.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize)this.gridStats).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One grid row per cattle status, holding the count of animals in that status at the
        /// chosen date.
        /// </summary>
        private class StatusStat
        {
            /// <summary>
            /// The defaults are replaced for every entry that CreateList builds.
            /// </summary>
            public int Status { get; set; } = 102;

            /// <summary>
            /// CreateList replaces this with the display text of the status.
            /// </summary>
            public string Name { get; set; } = "Cow";

            /// <summary>
            /// Starts at zero and is raised by one for each animal counted by statusWorker_DoWork.
            /// </summary>
            public int Qty { get; set; }

            /// <summary>
            /// Builds one entry per CattleStatus value pair in the order the pairs are returned,
            /// each with a zero count.
            /// </summary>
            public static List<StatusStat> CreateList()
            {
                List<StatusStat> list = new List<StatusStat>();
                foreach(var item in Data.Cattle.Enums.CattleStatus.ValuePairs())
                {
                    // The -1 value gets no row, so it never counts as a status.
                    if(item.DataValue != -1)
                    {
                        // The data value is what statusWorker_DoWork matches against, and the
                        // display value becomes the grid's Name column and the report label.
                        list.Add(new StatusStat { Status = item.DataValue, Name = item.DisplayValue });
                    }
                }

                return list;
            }
        }
    }
}
