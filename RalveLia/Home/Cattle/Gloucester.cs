/*
 * Fills a home-screen tile with three application counts for society 302 from
 * GrassrootsApplicationFactory and opens that society's screen when any box is clicked. DoWork
 * gathers the counts into a private Results object and passes it on through e.Result. Complete
 * casts it back and copies each count to its box, and Reset returns all three boxes to -1.
 */
using System.ComponentModel;
using System.Windows.Forms;

using RalveLia.Data;
using ValraLin;

using ValraLin.Forms;
using ValraLin.Tiler;

using RalveLia.Common;
using RalveLia.Common.Images;
using Size32x32 = RalveLia.Common.Images.Size32x32;

namespace RalveLia.Home.Cattle
{
    public partial class Gloucester : Tile
    {
        #region Constructors

        public Gloucester()
        {
            InitializeComponent();

            this.key = PanelType.Cattle.Gloucester;

            this.Button(Size32x32.Normal.Gloucester);

            this.ButtonToolTip("Gloucester Cattle Society", "Displays a summary of information waiting to be submitted to the Gloucester Cattle Society. Click a box to load the Gloucester Cattle Society screen.");
        }

        #endregion

        #region Background Worker

        protected override void Reset()
        {
            // Each box also starts at -1 in the designer, so Reset restores that value.
            this.pnlRegistrations.Qty = -1;
            this.pnlNotifications.Qty = -1;
            this.pnlUnregistered.Qty = -1;
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new Results();

            using (var pc = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                pc.Open();

                // All three calls pass 302 and 0 and differ only in the last argument, 1, 3 or 5,
                // which selects the count shown in each box.
                results.Registrations = RalveLia.Data.WebServices.Grassroots.GrassrootsApplicationFactory.CountApplicationStatusType(302, 0, 1);
                results.Notifications = RalveLia.Data.WebServices.Grassroots.GrassrootsApplicationFactory.CountApplicationStatusType(302, 0, 3);
                results.Unregistered = RalveLia.Data.WebServices.Grassroots.GrassrootsApplicationFactory.CountApplicationStatusType(302, 0, 5);
            }

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // Requires DoWork to have stored a Results object in e.Result.
            Results results = (Results)e.Result;

            this.pnlRegistrations.Qty = results.Registrations;
            this.pnlNotifications.Qty = results.Notifications;
            this.pnlUnregistered.Qty = results.Unregistered;
        }

        #endregion

        #region Events

        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same 302 as DoWork, whichever of the three boxes was clicked.
            this.Navigate(new FormNavigationItem(MenuSections.CattleBreedSocietyGloucesterIndex, new FormLoadArgs(302)));
        }

        #endregion

        private class Results
        {
            public int Registrations { get; set; }
            public int Notifications { get; set; }
            public int Unregistered { get; set; }
        }
    }
}
