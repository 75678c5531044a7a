/*
 * Shows a home tile with three counts of British Blue breed-society items: registrations,
 * commercial applications and weights. DoWork reads the counts into a private Results object, and
 * Complete copies them onto the three quantity panels. Reset puts the panels back to -1, the value
 * the designer also gives them. Clicking any panel opens the same British Blue breed-society
 * screen.
 */
using Db = RalveLia.Data.Db;
namespace RalveLia.Home.Cattle
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValraLin;
    using ValraLin.Forms;
    using ValraLin.Tiler;

    using RalveLia.Data;
    using RalveLia.Data.WebServices.Abri;

    using RalveLia.Data.Cattle.Enums;
    using Infragistics.Win.Misc;
    using RalveLia.Common.Controls.ColourPanels;
    using ValraLin.Tiler.TileRows;

    public partial class BritishBlue : Tile
    {
        #region Constructor

        public BritishBlue()
        {
            this.InitializeComponent();

            this.key = PanelType.Cattle.BritishBlue;

            this.Button(RalveLia.Common.Images.Size32x32.Normal.BritishBlue);
            this.ButtonToolTip("British Blue Cattle Society", "Displays a summary of information waiting to be submitted to the British Blue Cattle Society. Click a box to load the British Blue Cattle Society screen.");
        }

        #endregion

        #region Protected Methods

        protected override void Reset()
        {
            this.pnlRegistrations.Qty = -1;
            this.pnlCommercial.Qty = -1;
            this.pnlWeight.Qty = -1;
        }
        
        /// <summary>
        /// The three counts are taken while the farm connection opened here is held, and that
        /// connection is disposed when the using block ends. The Results object stored in e.Result
        /// is what Complete casts back, so both methods must agree on that type.
        /// </summary>
        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new Results();
            using (var phsConnection = Db.Farm.Connection.DbConnection)
            {
                phsConnection.Open();

                results.Registrations = AbriApplicationFactory.CountApplicationStatusType(BreedSociety.BritishBlue, 0, BreedSocietyRegistrationType.Registration);
                results.Commercial = AbriApplicationFactory.CountApplicationStatusType(BreedSociety.BritishBlue, 0, BreedSocietyRegistrationType.Commercial);
                results.Weight = AbriWeightFactory.CountApplicationStatus(BreedSociety.BritishBlue, 0);
            }

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            var results = (Results)e.Result;

            this.pnlRegistrations.Qty = results.Registrations;
            this.pnlCommercial.Qty = results.Commercial;
            this.pnlWeight.Qty = results.Weight;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// All three panels are wired to this handler, so it makes no difference which one was
        /// clicked. Each click passes BritishBlue as the load argument.
        /// </summary>
        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            this.Navigate(new FormNavigationItem(Common.MenuSections.CattleBreedSocietyBritishBlueIndex, new FormLoadArgs(BreedSociety.BritishBlue)));
        }

        #endregion Event Handlers

        /// <summary>
        /// Carries the three counts from DoWork to Complete as a single e.Result value.
        /// </summary>
        private class Results
        {
            public int Registrations { get; set; }
            public int Commercial { get; set; }
            public int Weight { get; set; }
        }
    }
}
