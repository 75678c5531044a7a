/*
 * Shows a tabbed report picker and either runs the chosen report straight away or hands it back to
 * the caller. The "Favourites" tab is built here from the Favourites ids. Other tabs are
 * registered through AddTab and are filled lazily the first time they are selected, with each
 * tab's Tag marking it as loaded. Each selection panel raises an integer report id that the big
 * switch routes to a Select method. That method either stores a RunReport delegate, opens a
 * sub-dialog, or passes a LoadNext navigation request outward. Adding or removing a favourite
 * saves settings and clears every tab's loaded flag so the panels are rebuilt.
 */
using RalveLia.Common.Reports.Selection;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Interfaces;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

// ReSharper disable LoopCanBeConvertedToQuery

namespace RalveLia.Cattle.ReportsItems
{
    /// <summary>
    /// Report selection screen
    /// </summary>

    public class frmReport : EditForm
    {
        /// <summary>
        /// Default class constructor
        /// </summary>
        public frmReport()
        {
            // The designer code creates tbcTabs and the Favourites tab, so it must run before
            // either is touched below.
            InitializeComponent();

            tbcTabs.DrawFilter = new NoFocusRect();

            // The star image is loaded from the application's image resources, which is skipped
            // when the form is hosted by the designer.
            if (DesignMode)
                return;


            // Looks up the tab by the "Favourites" key that InitializeComponent assigns; the same
            // key string is matched in the tab-change and remove-favourite handlers.
            tbcTabs.Tabs["Favourites"].Appearance.Image = RalveLia.Common.Images.Size20x20.Normal.StarYellow;
        }

        /// <summary>
        /// Report favourites property overridden in descendants
        /// </summary>
        protected virtual List<int> Favourites => new List<int>();

        /// <summary>
        /// Animals property overridden in descendants
        /// </summary>
        protected virtual List<Animal> Animals => new List<Animal>();

        /// <summary>
        /// Purchases property overridden in descendants
        /// </summary>

        protected virtual List<Purchase> Purchases => new List<Purchase>();

        /// <summary>
        /// Sale property overridden in descendants
        /// </summary>

        protected virtual List<Sale> Sales => new List<Sale>();

        /// <summary>
        /// Has records property overridden in descendants
        /// </summary>

        protected virtual bool HasRecords => false;

        /// <summary>
        /// Autoclose property overridden in descendants
        /// </summary>

        protected virtual bool AutoClose => false;

        /// <summary>
        /// Report action
        /// </summary>

        public Action RunReport { get; private set; }

        /// <summary>
        /// Load next navigation item
        /// </summary>

        public FormNavigationItem LoadNext { get; private set; }

        /// <summary>
        /// Create ultra tab with key
        /// </summary>

        protected bool AddTab(string key, Action<UltraTabPageControl> loader)
        {
            // The key is used as both the tab key and the visible caption, so a descendant's key
            // must be the text it wants shown.
            var tab = tbcTabs.Tabs.Add(key, key);

            // Loaders are stored by tab index rather than key, and the designer-made Favourites
            // tab at index 0 is never registered. That is why the tab-change handler treats
            // Favourites separately. Dictionary.Add throws if an index is registered twice.
            TabLoaders.Add(tab.Index, loader);

            // Always returns true; nothing in this method reports failure.
            return true;
        }

        /// <summary>
        /// Filled only by AddTab and read by tbcTabs_SelectedTabChanging; any non-favourites tab
        /// not added through AddTab has no entry and would throw KeyNotFoundException on selection.
        /// </summary>
        protected Dictionary<int, Action<UltraTabPageControl>> TabLoaders = new Dictionary<int, Action<UltraTabPageControl>>();

        /// <summary>
        /// Load favourites tab
        /// </summary>

        protected void LoadFavourites(UltraTabPageControl page)
        {
            // The panel gets a delegate rather than a list, so it reads the current Favourites
            // whenever it calls it, not only at construction.
            var panel = new SelectionPanel(() => Favourites);

            // Load favourites
            if (Favourites.Count < 7)
            {
                // Up to six favourites fit in the left column; the right column is filled by the
                // overload that takes no id array.
                panel.LoadLeft(new ReportGroup("Favourites", ReportIndex.GetReports(HasRecords, Favourites, Favourites.ToArray())));
                panel.LoadRight(new ReportGroup("", ReportIndex.GetReports(HasRecords, Favourites)));
            }
            else
            {
                // Seven or more favourites are split: for example 9 favourites put ids 0–5 on the
                // left and the remaining 3 on the right under "Favourites (cont.)".
                panel.LoadLeft(new ReportGroup("Favourites", ReportIndex.GetReports(HasRecords, Favourites, Favourites.Take(6).ToArray())));
                panel.LoadRight(new ReportGroup("Favourites (cont.)", ReportIndex.GetReports(HasRecords, Favourites, Favourites.Skip(6).ToArray())));
            }

            // Report buttons
            panel.LoadReport += Report_LoadReport;
            panel.AddFavourite += Report_AddFavourite;
            panel.RemoveFavourite += Report_RemoveFavourite;

            // Any earlier panel is removed first, so rebuilding after a favourite change replaces
            // the old content instead of stacking a second panel.
            page.Controls.Clear();
            page.Controls.Add(panel);
            panel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Load panel to tab
        /// </summary>

        protected void LoadPanel(UltraTabPageControl page, SelectionPanel panel)
        {
            // A tab loader can build its own SelectionPanel and pass it here to get the same load
            // and favourite wiring as the Favourites tab. Each panel should be passed only once,
            // or its events would call these handlers twice.
            panel.LoadReport += Report_LoadReport;
            panel.AddFavourite += Report_AddFavourite;
            panel.RemoveFavourite += Report_RemoveFavourite;

            page.Controls.Clear();
            page.Controls.Add(panel);
            panel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Load tab contents on tab change
        /// </summary>

        private void tbcTabs_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // The tab change can fire while the designer builds the form, when no loaders or
            // settings are available.
            if (DesignMode)
                return;


            // Tag is null before a tab's first load and is only ever set to a bool by this class.
            // Tag true means the page content is current, so reselecting it does no work.
            if (e.Tab.Tag != null && (bool) e.Tab.Tag)
                return;


            // Favourites is rebuilt by LoadFavourites because it has no TabLoaders entry.
            if (e.Tab.Key == "Favourites")
            {
                LoadFavourites(e.Tab.TabPage); 
            }
            else
            {
                TabLoaders[e.Tab.Index](e.Tab.TabPage);
            }

            // Marked after loading, so a loader that throws leaves the tab unmarked and it is
            // tried again on the next selection.
            e.Tab.Tag = true;
        }

        /// <summary>
        /// Handle report load
        /// </summary>

        private void Report_LoadReport(object sender, Int32EventArgs e)
        {
            // Maps the id raised by a selection panel to its Select method: 100–140 are cattle and
            // medical reports, and 300 and 301 are sale certificates. Any other id is ignored
            // without a message.
            switch (e.Value)
            {
                case 100:
                    SelectMovementBook();
                    break;

                case 101:
                    SelectProfitAnalysis();
                    break;

                case 102:
                    SelectAgeAnalysis();
                    break;

                case 103:
                    SelectWeightAnalysis();
                    break;

                case 104:
                    SelectCalvingInterval();
                    break;

                case 105:
                    SelectGenealogyChart();
                    break;

                case 106:
                    SelectProgenyReport();
                    break;

                case 107:
                    SelectOnFarmAtStats();
                    break;

                case 108:
                    SelectAnimalHistory();
                    break;

                case 109:
                    SelectJobSheet();
                    break;

                case 110:
                    SelectWeaningReport();
                    break;

                case 111:
                    SelectWeaningReminder();
                    break;

                case 112:
                    SelectWeaningPercentage();
                    break;

                case 113:
                    SelectAgeAtFirstCalving();
                    break;

                case 114:
                    SelectCalvingStatistics();
                    break;

                case 115:
                    SelectCalvingCycles();
                    break;

                case 116:
                    SelectCalvingMonths();
                    break;

                case 117:
                    SelectCalvingPerformance();
                    break;

                case 118:
                    SelectPurchaseReport();
                    break;

                case 119:
                    SelectCalfCollection();
                    break;

                case 120:
                    SelectMartAnalysis();
                    break;

                case 121:
                    SelectSlaughterReport();
                    break;

                case 122:
                    SelectClosingReport();
                    break;

                case 123:
                    SelectWeightCard();
                    break;

                case 124:
                    SelectEightWeekWeightProgress();
                    break;

                case 125:
                    SelectWeightGainPrediction();
                    break;

                case 126:
                    SelectBodyConditionCard();
                    break;

                case 127:
                    SelectMedicineBook();
                    break;

                case 128:
                    SelectAntibioticUsage();
                    break;

                case 129:
                    SelectEsvacAntibioticUsage();
                    break;

                case 130:
                    SelectTbTestingSheet();
                    break;

                case 131:
                    SelectJohnesTestingSheet();
                    break;

                case 132:
                    SelectTreatmentsBetween();
                    break;

                case 133:
                    SelectTreatmentReasons();
                    break;

                case 134:
                    SelectCalvingBenchmarking();
                    break;

                case 135:
                    SelectInspectionReport();
                    break;

                case 136:
                    SelectStocktakeCalving();
                    break;

                case 137:
                    SelectViaMeatGrid();
                    break;

                case 138:
                    SelectTreatmentCount();
                    break;

                case 139:
                    SelectAnnualInventory();
                    break;

                case 140:
                    SelectMonthlyStock();
                    break;

                // The 300 range uses Sales instead of Animals as its data.
                case 300:
                    SelectAuctionCertificate();
                    break;

                case 301:
                    SelectTransportCertificate();
                    break;
            }
        }

        /// <summary>
        /// Handle adding favourite
        /// </summary>

        private void Report_AddFavourite(object sender, Int32EventArgs e)
        {
            // Duplicate ids are ignored, so a report appears at most once among the favourites and
            // settings are not saved again.
            if (Favourites.Contains(e.Value))
                return;

            // Favourites is read again on every access, so this addition is kept only if the
            // overriding property returns the same stored list each time.
            // Settings.CattleReports.Save then persists it.
            Favourites.Add(e.Value);
            Settings.CattleReports.Save();

            // Every tab, Favourites included, is marked unloaded so each panel is rebuilt with the
            // new favourites when it is next selected. The tab being viewed is not reloaded here.
            foreach (var tab in tbcTabs.Tabs)
                tab.Tag = false;
        }

        /// <summary>
        /// Handle removing favourite
        /// </summary>

        private void Report_RemoveFavourite(object sender, Int32EventArgs e)
        {
            // Removing an id that is not a favourite does nothing and does not save.
            if (!Favourites.Contains(e.Value))
                return;

            Favourites.Remove(e.Value);
            Settings.CattleReports.Save();

            foreach (var tab in tbcTabs.Tabs)
                tab.Tag = false;

            // SelectedTabChanging does not fire for the tab already on screen, so the Favourites
            // page is rebuilt at once; otherwise the removed report would stay visible.
            if (tbcTabs.SelectedTab.Key == "Favourites")
                LoadFavourites(tbcTabs.Tabs["Favourites"].TabPage);
        }

        /// <summary>
        /// Report options
        /// </summary>

        private void SelectMovementBook()
        {
            // The stored delegate is what the caller runs after an OK close, so it must be
            // assigned before DialogResult is set.
            RunReport = Reports.Create.MovementBook;

            // With AutoClose, setting DialogResult closes the modal form with OK and the caller is
            // expected to invoke RunReport. Without it, the report runs now and the picker stays
            // open for another choice.
            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectProfitAnalysis()
        {
            // The lambda reads Animals only when RunReport is invoked, not when the report is
            // picked, so an AutoClose caller gets the Animals value current at that later time.
            RunReport = () => Reports.Create.ProfitAnalysis(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectAgeAnalysis()
        {
            RunReport = () => Reports.Create.AgeAnalysis(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectWeightAnalysis()
        {
            RunReport = () => Reports.Create.WeightAnalysis(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectCalvingInterval()
        {
            RunReport = () => Reports.Create.CalvingInterval(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectGenealogyChart()
        {
            RunReport = () => Reports.Create.Genealogy(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectProgenyReport()
        {
            RunReport = () => Reports.Create.ProgenyReport(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        /// <summary>
        /// Report options
        /// </summary>

        private void SelectCalvingMonths()
        {
            // Opens a separate dialog instead of setting RunReport, so this choice never produces
            // an OK result from this form.
            using (var loadReport = new RalveLia.Cattle.Reports.CalvingMonths.frmCalvingMonths())
            {
                // Only an Abort result from the sub-dialog is passed on; any other result leaves
                // this picker open.
                if (loadReport.ShowDialog() != DialogResult.Abort)
                    return;

                // The sub-dialog's navigation request is copied before it is disposed, then this
                // form also closes with Abort so its caller can read LoadNext.
                LoadNext = loadReport.LoadNext;
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Same Abort and LoadNext hand-off as SelectCalvingMonths, using the on-farm statistics
        /// dialog.
        /// </summary>
        private void SelectOnFarmAtStats()
        {
            using (var loadReport = new RalveLia.Cattle.AnimalItems.OnFarmStatistics.frmStats())
            {
                if (loadReport.ShowDialog() != DialogResult.Abort)
                    return;

                LoadNext = loadReport.LoadNext;
                DialogResult = DialogResult.Abort;
            }
        }

        private void SelectAnnualInventory()
        {
            // Bound as a method group, so this report takes no animal list from the form.
            RunReport = Reports.Create.AnnualInventory;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectAnimalHistory()
        {
            RunReport = () => Reports.Create.HistoryReport(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectJobSheet()
        {
            RunReport = () => Reports.Create.JobSheet(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectWeightCard()
        {
            RunReport = () => Reports.Create.WeightCard(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectEightWeekWeightProgress()
        {
            RunReport = () => Reports.Create.WeightEightWeeks(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectWeightGainPrediction()
        {
            // Animals with LastWeightDate equal to Constants.BLANK_DATE count as unweighed. An
            // empty Animals list skips this block and opens the dialog with no animals.
            if (Animals.Any(a => a.LastWeightDate == Constants.BLANK_DATE))
            {
                var animalsWithout = Animals.Where(a => a.LastWeightDate == Constants.BLANK_DATE).ToList();

                // If every selected animal is unweighed, for example 4 of 4, the report is refused
                // with a message and nothing opens.
                if (animalsWithout.Count == Animals.Count)
                {
                    CyvirenMessageDialog.Show("Weight Gain Prediction", $"None of the {Animals.Count} selected have weights so the report cannot be generated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // With some weighed, for example 3 of 10 unweighed, the user sees the 3 eartags
                // and must answer Yes to continue; No closes the prompt and nothing opens.
                if (CyvirenMessageDialog.Show("Weight Gain Prediction", $"The {animalsWithout.Count} cattle below do not have weights, would you like to continue without these animals?<br/><br/>{string.Join("<br/> • ", animalsWithout.Select(a => a.Eartag))}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }


            // Only weighed animals are passed on; in the example above the dialog receives 7.
            // Animals is read again here, so it is filtered separately from the earlier checks.
            using (var loadReport = new RalveLia.Cattle.Reports.WeightGainPrediction.frmWeightGainPrediction(Animals.Where(a => a.LastWeightDate != Constants.BLANK_DATE).ToList()))
            {
                // This report ignores AutoClose and never sets RunReport, so the picker stays open
                // whatever the dialog returns.
                loadReport.ShowDialog();
            }
        }

        /// <summary>
        /// Medical options
        /// </summary>

        private void SelectMedicineBook()
        {
            // Medicine reports come from the RalveLia.Medical report factory and take no animal
            // list.
            RunReport = RalveLia.Medical.Reports.Create.MedicineBook;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectAntibioticUsage()
        {
            RunReport = RalveLia.Medical.Reports.Create.AntibioticUsage;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectEsvacAntibioticUsage()
        {
            RunReport = RalveLia.Medical.Reports.Create.SvacCalculation;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectTbTestingSheet()
        {
            RunReport = () => Reports.Create.TbTest(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectJohnesTestingSheet()
        {
            RunReport = () => Reports.Create.JohnesTest(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectTreatmentsBetween()
        {
            RunReport = Reports.Create.TreatmentsBetween;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectTreatmentReasons()
        {
            // The dialog's result is ignored, and neither RunReport nor DialogResult changes.
            using (var loadReport = new RalveLia.Cattle.Reports.TreatmentReasons.frmTreatmentReason())
                loadReport.ShowDialog();
        }

        private void SelectTreatmentCount()
        {
            RunReport = () => Reports.Create.TreatmentCount(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectCalvingBenchmarking()
        {
            // Opens the calving benchmarking dialog modally and ignores its result, like the
            // treatment reasons choice.
            using (var loadReport = new RalveLia.Medical.Pelrivo.frmPelrivoCalving())
                loadReport.ShowDialog();
        }

        private void SelectWeaningReport()
        {
            RunReport = () => Reports.Create.WeaningReport(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectWeaningReminder()
        {
            RunReport = () => Reports.Create.WeaningReminder(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectWeaningPercentage()
        {
            RunReport = Reports.Create.WeaningPercentage;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectAgeAtFirstCalving()
        {
            RunReport = Reports.Create.AgeAtFirstCalf;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectCalvingStatistics()
        {
            RunReport = Reports.Create.CalvingStatistics;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectCalvingCycles()
        {
            // Opens the calving cycle dialog modally; RunReport and DialogResult stay as they
            // were.
            using (var loadReport = new RalveLia.Cattle.BirthItems.frmCalvingCycle())
                loadReport.ShowDialog();
        }

        private void SelectCalvingPerformance()
        {
            RunReport = () => Reports.Create.CalvingPerformance(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectBodyConditionCard()
        {
            RunReport = () => Reports.Create.BodyConditionCard(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectStocktakeCalving()
        {
            RunReport = Reports.Create.StocktakeCalving;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectMartAnalysis()
        {
            RunReport = Reports.Create.MartAnalysis;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectSlaughterReport()
        {
            RunReport = () => Reports.Create.SlaughterReport(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectPurchaseReport()
        {
            RunReport = () => Reports.Create.PurchaseReport(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectCalfCollection()
        {
            RunReport = () => Reports.Create.CalfCollection(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectViaMeatGrid()
        {
            RunReport = () => Reports.Create.ViaGradeGrid(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectInspectionReport()
        {
            RunReport = Reports.Create.RpaInspection;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectClosingReport()
        {
            RunReport = () => Reports.Create.ClosingReport(Animals);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectMonthlyStock()
        {
            RunReport = Reports.Create.MonthlyStock;

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectAuctionCertificate()
        {
            // Sales is read when RunReport runs, not when the certificate is chosen.
            RunReport = () => Reports.Create.AuctionCertificate(Sales);

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        private void SelectTransportCertificate()
        {
            // OfType keeps only the sales that implement IMovement; any other sale is left out of
            // the certificate without notice.
            RunReport = () => Reports.Create.TransportCertificate(Sales.OfType<IMovement>().ToList());

            if (AutoClose)
            {
                DialogResult = DialogResult.OK;
            }
            else
                RunReport();
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the base class disposes the form and
            // its controls.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Protected so descendants can register their own tabs on it through AddTab.
        /// </summary>
        protected UltraTabControl tbcTabs;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl11;

        /// <summary>
        /// Builds the tab control with a single Favourites tab on ultraTabPageControl11 and hooks
        /// SelectedTabChanging, which drives lazy loading. The tab control is docked to fill the
        /// area above pnlButtons, and the form is given the Print theme.
        /// </summary>
        private void InitializeComponent()
        {
            var favouritesTab = new UltraTab();
            this.ultraTabPageControl11 = new UltraTabPageControl();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.tbcTabs = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tbcTabs).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();

            this.pnlButtons.Location = new System.Drawing.Point(0, 495);
            this.pnlButtons.Size = new System.Drawing.Size(738, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";

            this.ultraTabPageControl11.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(734, 420);

            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(734, 387);

            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl11);
            this.tbcTabs.Dock = DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(738, 447);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 678;
            favouritesTab.Key = "Favourites";
            favouritesTab.TabPage = this.ultraTabPageControl11;
            favouritesTab.Text = "Favourites";
            this.tbcTabs.Tabs.AddRange(new UltraTab[] { favouritesTab });
            this.tbcTabs.SelectedTabChanging += new SelectedTabChangingEventHandler(this.tbcTabs_SelectedTabChanging);

            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 420);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 543);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmReport";
            this.SaveText = "";
            this.ShowSettings = true;
            this.Text = "Print";
            this.Theme = Theme.Print;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.tbcTabs).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
