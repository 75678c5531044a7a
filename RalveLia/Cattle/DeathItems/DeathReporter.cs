/*
 * Works out, from the holding number of the place an animal died, which reporting service its
 * death should be queued for, and shows that choice as a flag image, a description and a tick box.
 * Calculate must run before Save, because it sets the private saveAction field that Save reads.
 * Until Calculate runs, saveAction is None and Save writes nothing. Save creates an application
 * record of type 200 for either CTS or ScotMoves+, and only when the box is ticked.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Images;
using System.Drawing;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.DeathItems
{
    public partial class DeathReporter : UserControl
    {
        public DeathReporter()
        {
            InitializeComponent();
            // Starting with no target means a Save before any Calculate call queues nothing.
            saveAction = DeathReporter.SaveAction.None;
        }

        public void Calculate(Location deathLocation)
        {
            // A missing location is handled like an unrecognised country, so it takes the CTS
            // route with a blank flag.
            if (deathLocation == null)
            {
                CalculateOther();
                return;
            }
            // The country comes from the holding number alone; any result other than England,
            // Scotland or Wales falls through to the default branch.
            Country country = (Country)UkCounties.ToCountry(deathLocation.HoldingNumber);

            switch (country)
            {
                case Country.England:
                    CalculateEngland();
                    break;
                case Country.Scotland:
                    CalculateScotland();
                    break;
                case Country.Wales:
                    CalculateWales();
                    break;
                default:
                    CalculateOther();
                    break;
            }
        }

        public void Save(Transport transport)
        {
            // An unticked box means the user chose not to report, so no application is created.
            if (!chkReport.Checked)
            {
                return;
            }

            switch (saveAction)
            {
                case SaveAction.Cts:
                    CtsApplication c = new CtsApplication { Event = transport, ApplicationType = 200 };
                    c.Update();
                    break;
                // Both branches use application type 200; the ScotMoves+ one sets it through the
                // ISmApplication interface.
                case SaveAction.ScotMovesPlus:
                    SmApplication s = new SmApplication { Movement = transport };
                    ((ISmApplication)s).ApplicationType = 200;
                    s.Update();
                    break;
            }
        }

        private void CalculateEngland()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagEngland27x20);
            // The tick box stays enabled and starts ticked unless CrossCheckOverride is set, which
            // starts it unticked.
            ChangeStatus(true, !CrossCheckOverride, "Add deaths to BCMS submission list");
            saveAction = SaveAction.Cts;
        }

        private void CalculateScotland()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagScotland27x20);
            ChangeStatus(true, !CrossCheckOverride, "Add deaths to ScotMoves+ submission list");
            saveAction = SaveAction.ScotMovesPlus;
        }

        private void CalculateWales()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagWales27x20);
            ChangeStatus(true, !CrossCheckOverride, "Add deaths to BCMS submission list");
            saveAction = SaveAction.Cts;
        }

        private void CalculateOther()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagEmpty27x20);
            ChangeStatus(true, !CrossCheckOverride, "Add deaths to BCMS submission list");
            // Wales, unknown countries and missing locations all share England's CTS route; only
            // Scotland differs.
            saveAction = SaveAction.Cts;
        }

        private void ChangeFlag(Image flag)
        {
            if (picFlag.Image is Image)
            {
                ((Image)picFlag.Image).Dispose();
            }

            picFlag.Image = flag;
        }

        private void ChangeStatus(bool enabled, bool send, string message)
        {
            chkReport.Enabled = enabled;
            chkReport.Checked = send;
            lblDescription.Text = message;
        }

        /// <summary>
        /// This is read only inside Calculate, so changing it afterwards leaves the tick box as it
        /// was until Calculate runs again.
        /// </summary>
        public bool CrossCheckOverride { get; set; }

        private enum SaveAction
        { None, Cts, ScotMovesPlus }
        private SaveAction saveAction;
    }
}
