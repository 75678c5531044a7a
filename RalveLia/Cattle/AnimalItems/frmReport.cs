/*
 * Shows the cattle report chooser for a given selection of animals, sorting numbered reports into
 * eight tabs. The constructor stores the list, then registers each tab with a loader method. Every
 * loader builds a SelectionPanel whose left and right columns hold titled ReportGroup entries
 * fetched from ReportIndex by id, then hands the panel to LoadPanel. The overridden properties
 * give the base form the selection, whether it is empty, the shared cattle favourites list and the
 * auto-close setting. The same report id may appear on several tabs.
 */
namespace RalveLia.Cattle.AnimalItems
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;

    using RalveLia.Common.Reports.Selection;
    using RalveLia.Cattle.Reports;
    using RalveLia.Cattle.ReportsItems;
    using RalveLia.Data.Cattle;
    using static RalveLia.Data.Settings;

    using ValraLin;

    /// <summary>
    /// Cattle report form
    /// </summary>
    public sealed partial class frmReport : ReportsItems.frmReport
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="frmReport"/> class
        /// </summary>
        public frmReport(List<Animal> animals)
        {
            this.InitializeComponent();

            // Reading Count here means a null list fails before any tab is set up; an empty list
            // is allowed and shows "(0 cattle selected)".
            this.SetHeader(String.Format("Cattle Reports ({0} cattle selected)", animals.Count));

            // Assigned before the tabs are registered, so a loader that runs during AddTab already
            // finds the list through Animals and HasRecords.
            this.animals = animals;

            // Each tab is registered with its caption and the loader that fills the page it is
            // given.
            this.AddTab("Reports",        this.LoadReports);
            this.AddTab("Breeding",       this.LoadBreeding);
            this.AddTab("Purchase && Sale", this.LoadSale);
            this.AddTab("Weight",         this.LoadWeight);
            this.AddTab("Body Condition", this.LoadBodyCondition);
            this.AddTab("Medical",        this.LoadMedical);
            this.AddTab("Inspection",     this.LoadInspection);
            this.AddTab("Other",          this.LoadOther);

            // Opens on the tab keyed "Favourites" when the shared favourites list holds at least
            // one id, and otherwise on "Reports"; both keys must resolve in tbcTabs for the lookup
            // to return a tab.
            this.tbcTabs.SelectedTab = CattleReports.FavouritesAnimal.Any() ? this.tbcTabs.Tabs["Favourites"] : this.tbcTabs.Tabs["Reports"];
        }

        #endregion // Constructors

        #region Properties (protected)

        /// <summary>
        /// Favourites
        /// </summary>
        protected override List<Int32> Favourites
        {
            // Each read goes to CattleReports.FavouritesAnimal, so the favourites belong to cattle
            // reports in general rather than to this selection.
            get { return CattleReports.FavouritesAnimal; }
        }

        /// <summary>
        /// Animals
        /// </summary>
        protected override List<Animal> Animals
        {
            get { return this.animals; }
        }

        /// <summary>
        /// Has records?
        /// </summary>
        protected override Boolean HasRecords
        {
            // True when the selection holds at least one animal; this value is passed to every
            // ReportIndex.GetReports call below.
            get { return this.animals.Any(); }
        }

        /// <summary>
        /// Auto-close?
        /// </summary>
        protected override Boolean AutoClose
        {
            // Read from the application settings on each access, so the current setting applies
            // whenever the base form asks.
            get { return RalveLia.Data.Settings.Application.CattleAnimalReportsAutoClose; }
        }

        #endregion // Properties

        #region Methods (private, protected)

        #region Load

        /// <summary>
        /// Loads the reports panel
        /// </summary>
		private void LoadReports(UltraTabPageControl page)
		{
            // The panel gets a delegate rather than a list, so each time it asks for favourites it
            // reads the Favourites property afresh.
            var panel = new SelectionPanel(() => this.Favourites);

            // Each ReportGroup pairs a heading with the reports ReportIndex returns for the listed
            // ids, given the current HasRecords flag and favourites. LoadLeft and LoadRight fill
            // the two columns before LoadPanel places the panel on the page.
            panel.LoadLeft(new ReportGroup("Official", ReportIndex.GetReports(this.HasRecords, this.Favourites, 100)),
                           new ReportGroup("Numerical Analysis", ReportIndex.GetReports(this.HasRecords, this.Favourites, 101, 102, 103, 104)));

            panel.LoadRight(new ReportGroup("Genealogy & Progeny", ReportIndex.GetReports(this.HasRecords, this.Favourites, 105, 106)),
                            new ReportGroup("Statistics",          ReportIndex.GetReports(this.HasRecords, this.Favourites, 107, 139)),
                            new ReportGroup("Other",               ReportIndex.GetReports(this.HasRecords, this.Favourites, 109)));

            this.LoadPanel(page, panel);
        }

        /// <summary>
        /// Loads the breeding panel
        /// </summary>
        private void LoadBreeding(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            // Ids 104, 105 and 106 also appear on the Reports tab, so the same report can be
            // reached from more than one tab.
            panel.LoadLeft (new ReportGroup("Breeding", ReportIndex.GetReports(this.HasRecords, this.Favourites, 104, 110, 111, 112, 113, 114)));
            panel.LoadRight(new ReportGroup("Breeding (cont.)", ReportIndex.GetReports(this.HasRecords, this.Favourites, 115, 116, 117)),
                            new ReportGroup("Genealogy & Progeny", ReportIndex.GetReports(this.HasRecords, this.Favourites, 105, 106)));

            this.LoadPanel(page, panel);
        }
        /// <summary>
        /// Loads the purchase / sale panel
        /// </summary>
        private void LoadSale(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            // Id 101 is listed under Sale here and under Numerical Analysis on the Reports tab.
            panel.LoadLeft(new ReportGroup("Purchase", ReportIndex.GetReports(this.HasRecords, this.Favourites, 118, 119)),
                           new ReportGroup("Sale",     ReportIndex.GetReports(this.HasRecords, this.Favourites, 101, 120)));

            panel.LoadRight(new ReportGroup("Pre-Sale",   ReportIndex.GetReports(this.HasRecords, this.Favourites, 122)),
                            new ReportGroup("Slaughter", ReportIndex.GetReports(this.HasRecords, this.Favourites, 121, 137)));

            this.LoadPanel(page, panel);
        }
        /// <summary>
        /// Loads the weight panel
        /// </summary>
        private void LoadWeight(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            panel.LoadLeft (new ReportGroup("Weight",   ReportIndex.GetReports(this.HasRecords, this.Favourites, 103, 123, 124, 125)));
            // The Weaning group reuses ids 110, 111 and 112 from the Breeding tab.
            panel.LoadRight(new ReportGroup("Weaning",   ReportIndex.GetReports(this.HasRecords, this.Favourites, 110, 111, 112)));

            this.LoadPanel(page, panel);
        }
        /// <summary>
        /// Loads the body condition panel
        /// </summary>
        private void LoadBodyCondition(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            panel.LoadLeft(new ReportGroup("Body Condition", ReportIndex.GetReports(this.HasRecords, this.Favourites, 126)));
            // An empty id array with a blank heading gives the right column a group with no ids;
            // the Inspection tab does the same.
            panel.LoadRight(new ReportGroup("", ReportIndex.GetReports(this.HasRecords, this.Favourites, Array.Empty<Int32>())));


            this.LoadPanel(page, panel);
        }

        /// <summary>
        /// Loads the medical panel
        /// </summary>
        private void LoadMedical(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            panel.LoadLeft(new ReportGroup("Official",     ReportIndex.GetReports(this.HasRecords, this.Favourites, 127)), 
                           new ReportGroup("Antibiotics", ReportIndex.GetReports(this.HasRecords, this.Favourites, 128, 129)),
                           new ReportGroup("Testing",     ReportIndex.GetReports(this.HasRecords, this.Favourites, 130, 131)));

            panel.LoadRight(new ReportGroup("Treatments",                   ReportIndex.GetReports(this.HasRecords, this.Favourites, 132, 133, 138)), 
                            new ReportGroup("Alnorthumbria Veterinary Group",   ReportIndex.GetReports(this.HasRecords, this.Favourites, 134)));

            this.LoadPanel(page, panel);
        }

        /// <summary>
        /// Loads the inspection panel
        /// </summary>
        private void LoadInspection(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            // Id 100 is also the only id in the Official group on the Reports tab.
            panel.LoadLeft(new ReportGroup("RPA", ReportIndex.GetReports(this.HasRecords, this.Favourites, 100, 135)));
            panel.LoadRight(new ReportGroup("", ReportIndex.GetReports(this.HasRecords, this.Favourites, Array.Empty<Int32>())));

            this.LoadPanel(page, panel);
        }

        /// <summary>
        /// Loads the other panel
        /// </summary>
        private void LoadOther(UltraTabPageControl page)
        {
            var panel = new SelectionPanel(() => this.Favourites);

            // Ids 140 and 108 appear on no other tab, nor does 136 in the Stocktake group below.
            panel.LoadLeft(new ReportGroup("Other", ReportIndex.GetReports(this.HasRecords, this.Favourites, 140, 108)));

            panel.LoadRight(new ReportGroup("Stocktake", ReportIndex.GetReports(this.HasRecords, this.Favourites, 136)));

            this.LoadPanel(page, panel);
        }

        #endregion // Load methods

        #endregion // Methods

        #region Fields

        /// <summary>
        /// Animal to report upon
        /// </summary>
        private readonly List<Animal> animals;

        #endregion // Fields
    }
}
