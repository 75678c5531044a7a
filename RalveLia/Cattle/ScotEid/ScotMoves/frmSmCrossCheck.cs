/*
 * Compares the cattle that the ScotMoves service lists for each holding with the animals recorded
 * on farm, then shows the results as counts on a summary tab and as grids on one tab per category.
 * OnShown starts a background worker, and its DoWork builds a fresh SmCrossCheck.
 * RunWorkerCompleted stores that result in crossCheck, fills the quantity panels and section
 * headers, saves today's cross-check date, resets the tabs and binds the selected one. Each tab's
 * grid is bound only the first time that tab is shown, tracked by a bool kept in the tab's Tag.
 * LoadTab and AssessActiveTab read crossCheck, which is set only when the worker finishes without
 * error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using Bitmap = System.Drawing.Bitmap;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
    public partial class frmSmCrossCheck : EditForm {

        /// <summary>
        /// Holds the service responses keyed by holding number; it is given at construction and
        /// read only inside DoWork.
        /// </summary>
        private readonly SmCattleOnHolding onHolding;
        /// <summary>
        /// Stays null until RunWorkerCompleted runs without an error; LoadTab and AssessActiveTab
        /// dereference it without a check.
        /// </summary>
        private SmCrossCheck crossCheck;
        /// <summary>
        /// Each view wraps one result list and is created once per tab in LoadTab after each
        /// ResetTabs.
        /// </summary>
        private BindingListView<Animal> viewFm;
        private BindingListView<SMAnimal_Structure> viewSm;
        private BindingListView<SmCrossCheckSiteMismatch> viewLocation;
        private BindingListView<SmCrossCheckDifference> viewBreed;
        private BindingListView<SmCrossCheckDifference> viewSex;
        private BindingListView<SmCrossCheckDifference> viewBirthDate;
        private BindingListView<SmCrossCheckParent> viewSire;
        private BindingListView<SmCrossCheckParent> viewGeneticDam;
        private BindingListView<SmCrossCheckParent> viewEtSurrogateDam;

        private IContainer components;
        protected UltraTabControl tbcTabs;
        protected UltraTabPageControl ultraTabPageControl1;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraPanel ultraPanel1;
        private QtyPanel pnlBreed;
        private UltraPanel ultraPanel2;
        private UltraPictureBox picDifferences;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        protected UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlBcmsMovements;
        private QtyPanel pnlSm;
        private QtyPanel pnlRalveLia;
        private UltraPanel pnlBcmsMovementsLogo;
        private UltraPictureBox picOnfarm;
        private UltraLabel ultraLabel31;
        protected UltraLabel ultraLabel8;
        private UltraLabel ultraLabel13;
        private QtyPanel pnlSex;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        protected PhsGrid gridFm;
        protected PhsGrid gridSm;
        protected PhsGrid gridBreed;
        protected PhsGrid gridLocation;
        protected PhsGrid gridSex;
        protected Strip ftrSex;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        protected ImageButton btnPrint;
        private BackgroundWorker crossCheckWorker;
        private QtyPanel pnlLocation;
        private QtyPanel pnlBirthDate;
        protected PhsGrid gridBirthDate;
        protected Strip ftrBirthDate;
        private DialogSectionHeader hdrFm;
        private DialogSectionHeader hdrSm;
        private DialogSectionHeader hdrLocation;
        protected Strip ftrSm;
        protected Strip ftrLocation;
        protected Strip ftrFm;
        protected Strip ftrBreed;
        private DialogSectionHeader hdrBreed;
        private DialogSectionHeader hdrSex;
        private DialogSectionHeader hdrBirthDate;
        private UltraButton btnBack;
        private UltraLabel ultraLabel11;
        private UltraFormattedLinkLabel lblMissingData;
        private UltraPanel ultraPanel3;
        private QtyPanel pnlEtSurrogateDam;
        private QtyPanel pnlGeneticDam;
        private QtyPanel pnlSire;
        private UltraPanel ultraPanel4;
        private UltraPictureBox picParentage;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        protected UltraLabel ultraLabel7;
        private UltraLabel ultraLabel9;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabPageControl ultraTabPageControl10;
        protected PhsGrid gridSire;
        protected Strip ftrSire;
        private DialogSectionHeader hdrSire;
        protected PhsGrid gridGeneticDam;
        protected Strip ftrGeneticDam;
        private DialogSectionHeader hdrGeneticDam;
        protected PhsGrid gridEtSurrogateDam;
        protected Strip ftrEtSurrogateDam;
        private DialogSectionHeader hdrEtSurrogateDam;
        private UltraPanel ultraPanel8;
        private ImageButton btnCopyGeneticDams;
        private UltraPanel ultraPanel7;
        private ImageButton btnCopySires;
        private UltraPanel ultraPanel9;
        private ImageButton btnCopyEtSurrogateDams;

        /// <summary>
        /// Builds the controls, loads the button and logo images, and brings btnBack to the front
        /// of the z-order so no other control is drawn over it.
        /// </summary>
        public frmSmCrossCheck(SmCattleOnHolding onHolding) {
            InitializeComponent();
            this.onHolding = onHolding;
            SetHeader("ScotMoves Cross Check");
            tbcTabs.DrawFilter = new NoFocusRect();
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnCopySires.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
            btnCopyGeneticDams.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
            btnCopyEtSurrogateDams.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
            picParentage.Image = picOnfarm.Image = picDifferences.Image = Common.Images.Logos.Normal.ScotMoves80x80;
            btnBack.BringToFront();
            ActiveControl = tbcTabs;
        }



        /// <summary>
        /// Starts the worker only after the form is on screen, so the status text shows while the
        /// comparison runs; RunWorkerAsync throws if the worker is already busy.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            Status = "Cross Checking";
            crossCheckWorker.RunWorkerAsync();
        }

        /// <summary>
        /// LoadTab sets the button text to "Close" on the summary tab and "Back" on any other tab,
        /// so the text decides whether the click closes the form or returns to Summary.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e) {
            if(btnBack.Text == "Close") {
                Close();
            }
            else {
                tbcTabs.SelectedTab = tbcTabs.Tabs["Summary"];
            }
        }

        /// <summary>
        /// Runs on the background worker thread, so it builds a fresh SmCrossCheck and hands it
        /// back through e.Result instead of touching crossCheck or the grids. Each movement-service
        /// animal either matches one farm animal or is listed as ScotMoves-only, and every farm
        /// animal still unmatched at the end is listed as RalveLia-only.
        /// </summary>
        private void crossCheckWorker_DoWork(object sender, DoWorkEventArgs e) {
            SmCrossCheck result = new SmCrossCheck();
            Status = "Loading cattle on farm";
            List<Location> locations = Globals.Locations;
            // ToList gives this method its own list, so the removals below shrink only this list
            // and not the factory's result.
            List<Animal> animalsOnFarm = AnimalFactory.LoadOnFarm(true).ToList();
            Status = "Comparing data";
            foreach(KeyValuePair<string, SMGetCattleOnHoldingResponse_Structure> pair in onHolding.CattleResponses) {
                foreach(SMAnimal_Structure animal in pair.Value.Animals) {
                    // Copies the holding key onto the service animal, because that key is held
                    // only by the dictionary pair and would otherwise be lost once the animal
                    // lands in a result list.
                    animal.CurrentCPH = pair.Key;
                    // Both tags lose their spaces before the exact, case-sensitive compare, so "UK
                    // 123456 700001" on farm matches "UK123456700001" from the service; Find takes
                    // the first farm animal that matches.
                    Animal match = animalsOnFarm.Find(item => item.Eartag.Replace(" ", "") == animal.AnimalID.Replace(" ", ""));
                    if(match == null) {
                        result.ScotMovesOnly.Add(animal);
                        continue;
                    }
                    // Removing the match means one farm animal can pair with only one listed
                    // animal. If two holdings list the same tag, the second one falls through to
                    // ScotMoves-only, and whatever is left in animalsOnFarm afterwards is exactly
                    // the RalveLia-only set.
                    animalsOnFarm.Remove(match);
                    // Flags a mismatch when the farm animal's location id has no entry in
                    // Globals.Locations or when that site's holding number differs from the
                    // cleaned response key; when no site is found, an empty holding number goes
                    // into the record.
                    if(!locations.TryFirst(item => item.LocationId == match.Location, out Location matchSite) || matchSite.HoldingNumber != HoldingNumber.Clean(pair.Key)) {
                        result.LocationDifferences.Add(new SmCrossCheckSiteMismatch(match, animal, matchSite?.HoldingNumber ?? string.Empty));
                    }
                    // The breed codes are compared ignoring case, so "AAX" and "aax" count as the
                    // same breed.
                    if(!match.Breed.Equals(animal.BreedCode, StringComparison.OrdinalIgnoreCase)) {
                        result.BreedDifferences.Add(new SmCrossCheckDifference(match, animal));
                    }
                    // Any service sex text other than exactly "Male", including an empty value, is
                    // treated as not male before it is compared with the farm record.
                    if(match.IsMale() != (animal.Sex == "Male")) {
                        result.SexDifferences.Add(new SmCrossCheckDifference(match, animal));
                    }
                    // Only the date parts are compared, so the same day at different times is no
                    // difference.
                    if(match.DateOfBirth.Date != animal.DOB.Date) {
                        result.BirthDateDifferences.Add(new SmCrossCheckDifference(match, animal));
                    }
                    // A sire difference is recorded only when the service supplies a sire, so an
                    // empty service value never counts against a sire recorded on farm.
                    if(match.Sire != animal.SireID && !animal.SireID.Empty()) {
                        result.SireDifferences.Add(new SmCrossCheckParent(match, animal));
                    }
                    // Follows the same rule as the sire check: an empty genetic dam from the
                    // service is never reported.
                    if(match.GeneticDam != animal.GeneticDamID && !animal.GeneticDamID.Empty()) {
                        result.GeneticDamDifferences.Add(new SmCrossCheckParent(match, animal));
                    }
                    // A surrogate check applies only when the service dam differs from its genetic
                    // dam. With GeneticDamID "A", DamID "B" and farm EtSurrogateDam "C", a
                    // difference is added; with DamID "A", nothing is checked.
                    if(animal.GeneticDamID != animal.DamID && match.EtSurrogateDam != animal.DamID && !animal.DamID.Empty()) {
                        result.EtSurrogateDamDifferences.Add(new SmCrossCheckParent(match, animal));
                    }
                }
            }
            // After the matching loop, this list holds only the farm animals that no service
            // animal claimed.
            foreach(Animal animal in animalsOnFarm) {
                result.RalveLiaOnly.Add(animal);
            }
            //wait a bit for the animation
            Thread.Sleep(150);
            // The result reaches RunWorkerCompleted on the UI thread; an exception thrown above
            // arrives there as e.Error instead.
            e.Result = result;
        }

        /// <summary>
        /// On error, the method notifies and returns early, so crossCheck stays unchanged, the last
        /// cross-check date is not saved and the tab control is not made visible.
        /// </summary>
        private void crossCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if(e.Error != null) {
                NotifyError(e.Error);
                return;
            }
            crossCheck = (SmCrossCheck) e.Result;
            // The panel quantities and header titles both come from the same list counts, so a
            // panel and its tab heading always agree.
            pnlRalveLia.Qty = crossCheck.RalveLiaOnly.Count;
            pnlSm.Qty = crossCheck.ScotMovesOnly.Count;
            pnlLocation.Qty = crossCheck.LocationDifferences.Count;
            pnlBreed.Qty = crossCheck.BreedDifferences.Count;
            pnlSex.Qty = crossCheck.SexDifferences.Count;
            pnlBirthDate.Qty = crossCheck.BirthDateDifferences.Count;
            pnlSire.Qty = crossCheck.SireDifferences.Count;
            pnlGeneticDam.Qty = crossCheck.GeneticDamDifferences.Count;
            pnlEtSurrogateDam.Qty = crossCheck.EtSurrogateDamDifferences.Count;

            hdrFm.Title = $"RalveLia Only ({crossCheck.RalveLiaOnly.Count})";
            hdrSm.Title = $"ScotMoves Only ({crossCheck.ScotMovesOnly.Count})";
            hdrLocation.Title = $"Location Mismatch ({crossCheck.LocationDifferences.Count})";
            hdrBreed.Title = $"Breed Differences ({crossCheck.BreedDifferences.Count})";
            hdrSex.Title = $"Sex Differences ({crossCheck.SexDifferences.Count})";
            hdrBirthDate.Title = $"Date Of Birth Differences ({crossCheck.BirthDateDifferences.Count})";
            hdrSire.Title = $"Sire Differences ({crossCheck.SireDifferences.Count})";
            hdrGeneticDam.Title = $"Genetic Dam Differences ({crossCheck.GeneticDamDifferences.Count})";
            hdrEtSurrogateDam.Title = $"Et Surrogate Dam Differences ({crossCheck.EtSurrogateDamDifferences.Count})";

            // The missing data link shows only when at least one ScotMoves-only animal has an
            // empty breed code.
            lblMissingData.Visible = crossCheck.ScotMovesOnly.Any(item => item.BreedCode.Empty());
            // The cross-check date is stored and saved only after a successful comparison.
            Globals.BusinessDetails.WebServices.LastScotMovesCrossCheck = DateTime.Today;
            Globals.BusinessDetails.SaveWebServices();

            // The order matters. ResetTabs must give every Tag a bool before LoadTab casts it, and
            // LoadTab skips tabs already marked true. AssessActiveTab may then switch to Summary,
            // which calls LoadTab again through the selection event.
            ResetTabs();
            LoadTab(tbcTabs.SelectedTab);
            AssessActiveTab();
            tbcTabs.Visible = true;
            Status = string.Empty;
        }

        /// <summary>
        /// Each panel's Tag holds the key of its tab, and panels with a zero quantity ignore
        /// clicks, so an empty category tab is never opened this way.
        /// </summary>
        private void QtyPanel_MouseClick(object sender, MouseEventArgs e) {
            QtyPanel pnl = (QtyPanel) sender;
            if(pnl.Qty > 0) {
                tbcTabs.SelectedTab = tbcTabs.Tabs[(string) pnl.Tag];
            }
        }

        /// <summary>
        /// Prints the grid of the current tab under a title; Summary has no case and the print
        /// button is hidden there.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            switch(tbcTabs.SelectedTab.Key) {
                case "Fm":
                    gridFm.PrintGrid("RalveLia Only");
                    break;
                case "Sm":
                    gridSm.PrintGrid("ScotMoves Only");
                    break;
                case "Location":
                    gridLocation.PrintGrid("Location Mismatches");
                    break;
                case "Breed":
                    gridBreed.PrintGrid("Breed Differences");
                    break;
                case "Sex":
                    gridSex.PrintGrid("Sex Differences");
                    break;
                case "BirthDate":
                    gridBirthDate.PrintGrid("Date of Birth Differences");
                    break;
                case "Sire":
                    gridSire.PrintGrid("Sire Differences");
                    break;
                case "GeneticDam":
                    gridGeneticDam.PrintGrid("Genetic Dam Differences");
                    break;
                case "EtSurrogateDam":
                    gridEtSurrogateDam.PrintGrid("Et Surrogate Dam Differences");
                    break;
            }
        }

        /// <summary>
        /// Every tab change, whether made by the user or by code, goes through LoadTab, which keeps
        /// the buttons and the lazy binding in step.
        /// </summary>
        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e) {
            LoadTab(e.Tab);
        }

        private void LoadTab(UltraTab tab) {
            if(tab == null) { // can be null when not initialized
                return;
            }
            // The print button and the back button text are set before the early return, so they
            // update on every tab switch, including a return to a tab that is already bound.
            btnPrint.Visible = tab.Key != "Summary";
            btnBack.Text = tab.Key == "Summary" ? "Close" : "Back";
            // The Tag serves as an "already bound" flag, so a grid's data source is created at
            // most once between resets.
            if((bool) tab.Tag) {
                return;
            }
            switch(tab.Key) {
                case "Fm":
                    gridFm.DataSource = viewFm = new BindingListView<Animal>(crossCheck.RalveLiaOnly);
                    break;
                case "Sm":
                    gridSm.DataSource = viewSm = new BindingListView<SMAnimal_Structure>(crossCheck.ScotMovesOnly);
                    break;
                case "Location":
                    gridLocation.DataSource = viewLocation = new BindingListView<SmCrossCheckSiteMismatch>(crossCheck.LocationDifferences);
                    break;
                case "Breed":
                    gridBreed.DataSource = viewBreed = new BindingListView<SmCrossCheckDifference>(crossCheck.BreedDifferences);
                    break;
                case "Sex":
                    gridSex.DataSource = viewSex = new BindingListView<SmCrossCheckDifference>(crossCheck.SexDifferences);
                    break;
                case "BirthDate":
                    gridBirthDate.DataSource = viewBirthDate = new BindingListView<SmCrossCheckDifference>(crossCheck.BirthDateDifferences);
                    break;
                case "Sire":
                    gridSire.DataSource = viewSire = new BindingListView<SmCrossCheckParent>(crossCheck.SireDifferences);
                    break;
                case "GeneticDam":
                    gridGeneticDam.DataSource = viewGeneticDam = new BindingListView<SmCrossCheckParent>(crossCheck.GeneticDamDifferences);
                    break;
                case "EtSurrogateDam":
                    gridEtSurrogateDam.DataSource = viewEtSurrogateDam = new BindingListView<SmCrossCheckParent>(crossCheck.EtSurrogateDamDifferences);
                    break;
            }
            // This is set even for keys without a case, so an unknown tab is not checked again
            // until the next ResetTabs.
            tab.Tag = true;
        }

        /// <summary>
        /// Sends the user back to Summary when the selected category tab has no rows; hasRecords
        /// starts true so that any key without a case leaves the selection alone.
        /// </summary>
        private void AssessActiveTab() {
            if(tbcTabs.SelectedTab == null || tbcTabs.SelectedTab.Key == "Summary") {
                return;
            }
            bool hasRecords = true;
            switch(tbcTabs.SelectedTab.Key) {
                case "Fm":
                    hasRecords = crossCheck.RalveLiaOnly.Any();
                    break;
                case "Sm":
                    hasRecords = crossCheck.ScotMovesOnly.Any();
                    break;
                case "Location":
                    hasRecords = crossCheck.LocationDifferences.Any();
                    break;
                case "Breed":
                    hasRecords = crossCheck.BreedDifferences.Any();
                    break;
                case "Sex":
                    hasRecords = crossCheck.SexDifferences.Any();
                    break;
                case "BirthDate":
                    hasRecords = crossCheck.BirthDateDifferences.Any();
                    break;
                case "Sire":
                    hasRecords = crossCheck.SireDifferences.Any();
                    break;
                case "GeneticDam":
                    hasRecords = crossCheck.GeneticDamDifferences.Any();
                    break;
                case "EtSurrogateDam":
                    hasRecords = crossCheck.EtSurrogateDamDifferences.Any();
                    break;
            }
            if(!hasRecords) {
                tbcTabs.SelectedTab = tbcTabs.Tabs["Summary"];
            }
        }

        /// <summary>
        /// Marks every tab as unbound so the next LoadTab rebinds it to the current crossCheck;
        /// Summary starts as bound because it has no grid to load.
        /// </summary>
        private void ResetTabs() {
            foreach(UltraTab tab in tbcTabs.Tabs) {
                tab.Tag = false;
            }
            tbcTabs.Tabs["Summary"].Tag = true;
        }
    }
}
