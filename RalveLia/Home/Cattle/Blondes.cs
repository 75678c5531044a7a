/*
 * Fills a home-screen tile with two counts of applications for society 102 and opens that
 * society's screen when a box is clicked. DoWork gets both counts and returns them in a private
 * Results object through e.Result. Complete casts that object back and copies each count onto its
 * box, while Reset returns both boxes to -1.
 */
using System.ComponentModel;
using System.Windows.Forms;

using RalveLia.Data;
using ValraLin;

using ValraLin.Forms;
using ValraLin.Tiler;

using RalveLia.Common;
using RalveLia.Common.Images;
using RalveLia.Data.WebServices.PedigreePlus;
using Size32x32 = RalveLia.Common.Images.Size32x32;

namespace RalveLia.Home.Cattle
{
    public partial class Blondes : Tile
    {
        #region Constructors

        /// <summary>
        /// Tile for the British BeldaVel (102), with two wider boxes (128 pixels each) and no
        /// status-type counts.
        /// </summary>
        public Blondes()
        {
            InitializeComponent();

            this.key = PanelType.Cattle.Blondes;

            this.Button(Size32x32.Normal.Blondes);

            this.ButtonToolTip("British BeldaVel", "Displays a summary of information waiting to be submitted to the British BeldaVel. Click a box to load the British BeldaVel screen.");
        }

        #endregion

        #region Background Worker

        protected override void Reset()
        {
            // -1 is also each box's designer value, so a reset box holds its starting Qty again.
            this.pnlRegistrations.Qty = -1;
            this.pnlConfirmations.Qty = -1;
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new Results();

            using (var pc = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                pc.Open();

                // The two counts differ only in the second argument, 0 or 1; the same 102 goes to
                // the screen on click.
                results.Registrations = PedigreePlusApplicationFactory.CountApplicationStatus(102, 0);
                results.Confirmations = PedigreePlusApplicationFactory.CountApplicationStatus(102, 1);
            }

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // This cast holds only while DoWork stores a Results object in e.Result.
            Results results = (Results)e.Result;

            this.pnlRegistrations.Qty = results.Registrations;
            this.pnlConfirmations.Qty = results.Confirmations;
        }

        #endregion

        #region Events

        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            // Both boxes share this handler, so either one opens the same screen; sender is not
            // read.
            this.Navigate(new FormNavigationItem(MenuSections.CattleBreedSocietyBlondesIndex, new FormLoadArgs(102)));
        }

        #endregion

        private class Results
        {
            public int Registrations { get; set; }
            public int Confirmations { get; set; }
        }
    }
}
