/*
 * Builds a tile with three counts for the Aberdeen-Angus society: registrations, intimations and
 * weights. DoWork opens a farm database connection, fills a private Results object from three
 * factory count calls and stores it in e.Result, and Complete copies those counts into the three
 * panels. Reset puts every panel back to -1, and a click on any panel opens the Aberdeen-Angus
 * index screen.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Tiler;
using Infragistics.Win.Misc;
using RalveLia.Common.Controls;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common;
using ValraLin.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Cattle
{
    public partial class AberdeenAngus : Tile
    {
        public AberdeenAngus()
        {
            //General initialisation
            this.InitializeComponent();
            this.key = PanelType.Cattle.AberdeenAngus;

            this.Button(Images.Size32x32.Normal.AberdeenAngus);
            this.ButtonToolTip("Aberdeen-Angus Cattle Society", "Displays a summary of information waiting to be submitted to the Aberdeen-Angus Cattle Society. Click a box to load the Aberdeen-Angus Cattle Society screen.");
        }

        protected override void Reset()
        {
            // -1 is the same value the designer gives each panel, so a reset tile shows what it
            // showed when first built.
            this.pnlRegistrations.Qty = -1;
            this.pnlIntimations.Qty = -1;
            this.pnlWeights.Qty = -1;
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            Results result = new Results();

            using (ValraLin.Data.CyvirenConnection dbconnection = Data.Db.Farm.Connection.DbConnection)
            {
                dbconnection.Open();

                // Registrations and intimations use one count call with the same two leading
                // arguments and differ only in the registration type; weights come from a separate
                // weight factory that takes the same two leading arguments.
                result.Registrations = Data.WebServices.Abri.AbriApplicationFactory.CountApplicationStatusType(1, 0, Data.Cattle.Enums.BreedSocietyRegistrationType.Registration);
                result.Intimtations = Data.WebServices.Abri.AbriApplicationFactory.CountApplicationStatusType(1, 0, Data.Cattle.Enums.BreedSocietyRegistrationType.Intimation);
                result.Weights = Data.WebServices.Abri.AbriWeightFactory.CountApplicationStatus(1, 0);
            }

            e.Result = result;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // The cast expects the Results object that DoWork stored; its Intimtations property
            // feeds the intimations panel.
            Results result = (Results)e.Result;

            this.pnlRegistrations.Qty = result.Registrations;
            this.pnlIntimations.Qty = result.Intimtations;
            this.pnlWeights.Qty = result.Weights;
        }

        /// <summary>
        /// The designer wires all three panels to this handler, and sender is not read, so every
        /// box opens the same screen.
        /// </summary>
        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            // Navigate to the Aberdeen-Angus screen
            base.Navigate(new FormNavigationItem(MenuSections.CattleBreedSocietyAberdeenAngusIndex, new FormLoadArgs(1)));
        }

        #region Sub classes

        private class Results
        {
            public int Registrations { get; set; }
            public int Intimtations { get; set; }
            public int Weights { get; set; }
        }

        #endregion
    }
}
