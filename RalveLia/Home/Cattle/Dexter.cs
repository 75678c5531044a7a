/*
 * Builds a tile with three counts of unsent Dexter society applications: registrations,
 * notifications and unregistered. DoWork opens a farm database connection, runs three Grassroots
 * count calls and hands the totals to Complete in a private Results object through e.Result.
 * Complete writes each total into its panel. Reset returns the panels to -1, and a click on any
 * panel opens the Dexter breed society index.
 */
using System.Windows.Forms;
using ValraLin.Tiler;
using Infragistics.Win.Misc;
using RalveLia.Common.Controls;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common;
using ValraLin.Forms;
using System.ComponentModel;
using Images = RalveLia.Common.Images;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Home.Cattle
{
    public partial class Dexter : Tile
    {
        /// <summary>
        /// Carries the three counts from DoWork to Complete as one object, because e.Result holds a
        /// single value.
        /// </summary>
        private class Results
        {
            public int Registrations { get; set; }
            public int Notifications { get; set; }
            public int Unregistered { get; set; }
        }

        public Dexter()
        {
            //General initialisation
            this.InitializeComponent();
            this.key = PanelType.Cattle.Dexter;

            this.Button(Images.Size32x32.Normal.Dexter);
            this.ButtonToolTip("Dexter Cattle Society", "Displays a summary of information waiting to be submitted to the Dexter Cattle Society. Click a box to load the Dexter Cattle Society screen.");
        }

        /// <summary>
        /// Uses -1, the same value the designer gives each panel, so a reset tile looks as it did
        /// when first built.
        /// </summary>
        protected override void Reset()
        {
            this.pnlRegistrations.Qty = -1;
            this.pnlNotifications.Qty = -1;
            this.pnlUnregistered.Qty = -1;
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            Results result = new Results();

            using (ValraLin.Data.CyvirenConnection dbconnection = Data.Db.Farm.Connection.DbConnection)
            {
                dbconnection.Open();

                // All three counts use the same society and unsent status and differ only in
                // the registration type, so each box counts one type for Dexter.
                result.Registrations = Data.WebServices.Grassroots.GrassrootsApplicationFactory.CountApplicationStatusType(
                    Enums.BreedSociety.Dexter,
                    Data.WebServices.Grassroots.Enums.GrassrootsApplicationStatus.Unsent,
                    Enums.BreedSocietyRegistrationType.Registration);

                result.Notifications = Data.WebServices.Grassroots.GrassrootsApplicationFactory.CountApplicationStatusType(
                    Enums.BreedSociety.Dexter,
                    Data.WebServices.Grassroots.Enums.GrassrootsApplicationStatus.Unsent,
                    Enums.BreedSocietyRegistrationType.Notification);

                result.Unregistered = Data.WebServices.Grassroots.GrassrootsApplicationFactory.CountApplicationStatusType(
                    Enums.BreedSociety.Dexter,
                    Data.WebServices.Grassroots.Enums.GrassrootsApplicationStatus.Unsent,
                    Enums.BreedSocietyRegistrationType.Unregistered);
            }

            e.Result = result;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // The cast expects the Results object that DoWork stored; each property feeds the
            // panel with the matching name.
            Results result = (Results)e.Result;

            this.pnlRegistrations.Qty = result.Registrations;
            this.pnlNotifications.Qty = result.Notifications;
            this.pnlUnregistered.Qty = result.Unregistered;
        }

        /// <summary>
        /// The designer wires all three panels to this handler, and sender is ignored, so each box
        /// leads to the same screen. The Dexter society value passed to FormLoadArgs is the same
        /// one the counts in DoWork use.
        /// </summary>
        private void Application_MouseClick(object sender, MouseEventArgs e)
        {
            // Navigate to the Dexter screen
            base.Navigate(new FormNavigationItem(MenuSections.CattleBreedSocietyDexterIndex, new FormLoadArgs(Enums.BreedSociety.Dexter)));

        }
    }
}
