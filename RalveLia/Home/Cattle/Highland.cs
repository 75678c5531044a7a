/*
 * Fills a home-screen tile with three application counts for society 101 from
 * PedigreePlusApplicationFactory and opens that society's screen when any box is clicked. DoWork
 * gathers the counts into a private Results object and passes it on through e.Result. Complete
 * casts it back and sets each box, and Reset returns all three boxes to -1.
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
    public partial class Highland : Tile
    {
        #region Constructors

        public Highland()
        {
            InitializeComponent();

            this.key = PanelType.Cattle.Highland;

            this.Button(Size32x32.Normal.Highland);

            this.ButtonToolTip("Highland Cattle Society", "Displays a summary of information waiting to be submitted to the Highland Cattle Society. Click a box to load the Highland Cattle Society screen.");
        }

        #endregion

        #region Background Worker

        protected override void Reset()
        {
            // -1 matches each box's designer value.
            this.pnlRegistrations.Qty = -1;
            this.pnlNotifications.Qty = -1;
            this.pnlConfirmations.Qty = -1;
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new Results();

            using (var pc = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                pc.Open();

                // Registrations and notifications pass the same 101 and 0 and differ only in the
                // last argument, 1 or 3.
                results.Registrations = PedigreePlusApplicationFactory.CountApplicationStatusType(101, 0, 1);
                results.Notifications = PedigreePlusApplicationFactory.CountApplicationStatusType(101, 0, 3);
                // Unlike the two counts above, this one takes no third argument and uses 1, not 0,
                // as its second.
                results.Confirmations = PedigreePlusApplicationFactory.CountApplicationStatus(101, 1);
            }

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // Requires DoWork to have stored a Results object in e.Result.
            Results results = (Results)e.Result;

            this.pnlRegistrations.Qty = results.Registrations;
            this.pnlNotifications.Qty = results.Notifications;
            this.pnlConfirmations.Qty = results.Confirmations;
        }

        #endregion

        #region Events

        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same 101 as the counts in DoWork, whichever box was clicked.
            this.Navigate(new FormNavigationItem(MenuSections.CattleBreedSocietyHighlandIndex, new FormLoadArgs(101)));
        }

        #endregion

        private class Results
        {
            public int Registrations { get; set; }
            public int Notifications { get; set; }
            public int Confirmations { get; set; }
        }
    }
}
