/*
 * Shows a reporting section for a calving, with one checkbox for the birth and one for the cow's
 * death, and later queues the ticked items as web-service applications. Calculate must run first.
 * It reads the birth location's holding number to pick a per-country path, which sets the flag
 * image, the checkbox states and labels, and the saveAction field. Save then reads the checkboxes
 * together with saveAction and cowDied to decide which CTS or ScotMoves+ application to create and
 * update. Without a Calculate call saveAction stays None and Save creates nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using ValraLin.Data.Enums;
using ValraLin.Images.Other;
using RalveLia.Data;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Constants = ValraLin.Data.Constants;

namespace RalveLia.Cattle.BirthItems
{
    public partial class BirthReporter : UserControl
    {
        /// <summary>
        /// Chosen by the Calculate* paths and read by Save; None means Save submits nothing even if
        /// the boxes are ticked.
        /// </summary>
        private SaveAction saveAction;
        /// <summary>
        /// Kept from Calculate so that Save ignores the death checkbox when the cow did not die.
        /// </summary>
        private bool cowDied;
        public BirthReporter()
        {
            InitializeComponent();

            saveAction = SaveAction.None;
        }

        /// <summary>
        /// Read only inside the Calculate* paths: when true the birth checkbox starts unticked
        /// though still enabled, so it must be set before Calculate to take effect.
        /// </summary>
        public bool CrossCheckOverride { get; set; }

        
        public void Calculate(int calvingResult, Location birthLocation, bool cowDeath)
        {
            cowDied = cowDeath;

            // 88 is the designed height and pnlCowDied is 24 high, so 64 cuts the control off just
            // above the death row.
            Height = cowDied ? 88 : 64;
            pnlCowDied.Visible = cowDied;

            // A null location goes the same way as an unrecognised country code, to the fallback
            // path that still reports through CTS.
            if (birthLocation == null)
                CalculateOther(calvingResult);
            else
                switch (ValraLin.Data.HoldingNumber.ToCountry(birthLocation.HoldingNumber))
                {
                    case 9001: CalculateEngland(calvingResult); break;
                    case 9002: CalculateScotland(calvingResult); break;
                    case 9003: CalculateWales(calvingResult); break;
                    default: CalculateOther(calvingResult); break;
                }
        }

        /// <summary>
        /// Submits according to the state Calculate left; cowDeath is only used when that call said
        /// the cow died and the death box is still ticked.
        /// </summary>
        public void Save(Birth birth, Death cowDeath)
        {
            if (chkBirth.Checked)
            {
                switch (saveAction)
                {
                    case SaveAction.Cts:
                        new CtsApplication() { Event = birth, ApplicationType = Data.WebServices.Cts.Enums.CtsApplicationType.PassportApplication }.Update();
                        break;
                    case SaveAction.ScotMovesPlus:
                        var birthApplication = new SmApplication { Movement = birth };
                        ((ISmApplication)birthApplication).ApplicationType = birth.CalvingResult == 0 ? 0 : 1;
                        birthApplication.Update();
                        break;
                }
            }

            if (cowDied && chkCowDeath.Checked)
            {
                switch (saveAction)
                {
                    case SaveAction.Cts:
                        new CtsApplication() { Event = cowDeath, ApplicationType = Data.WebServices.Cts.Enums.CtsApplicationType.DeathNotification }.Update();
                        break;
                    case SaveAction.ScotMovesPlus:
                        var deathApplication = new SmApplication { Movement = cowDeath };
                        ((ISmApplication)deathApplication).ApplicationType = 200;
                        deathApplication.Update();
                        break;
                }
            }
        }

        // no need to record if died before tagged - quoting "TAG NO All animals which have died prior to the time when they are required to be tagged in accordance with Article 8(3) (see below) are exempt from an individual animal letter of tagging order. ALL OTHER FIELDS All animals of bovine species born or imported since 1 July 2002 and still on the holding on 1/1/2005 must have a passport. Animals that are dead can be issued with a Replacement or Duplicate Passport."
        private void CalculateEngland(int calvingResult)
        {
            ChangeFlag(Normal.FlagEngland27x20);

            // A calving result of 0 is the only case that offers the birth; any other value
            // disables and unticks the box, so Save skips it.
            if (calvingResult == 0)
                ChangeBirthStatus(true, !CrossCheckOverride, "Add birth to BCMS submission list");
            else
                ChangeBirthStatus(false, false, "No need to report if died before being tagged");

            // The death row is always enabled and ticked here, but Save only acts on it when
            // Calculate was told the cow died.
            ChangeCowDeathStatus(true, true, "Add death to BCMS submission list");

            saveAction = SaveAction.Cts;
        }

        private void CalculateScotland(int calvingResult)
        {
            ChangeFlag(Normal.FlagScotland27x20);

            // Unlike the other paths, the birth is offered whatever the calving result, which is
            // passed in but not read.
            ChangeBirthStatus(true, !CrossCheckOverride, "Add birth to ScotMoves+ submission list");
            ChangeCowDeathStatus(true, true, "Add death to ScotMoves+ submission list");

            saveAction = SaveAction.ScotMovesPlus;
        }

        private void CalculateWales(int calvingResult)
        {
            ChangeFlag(Normal.FlagWales27x20);

            if (calvingResult == 0)
                ChangeBirthStatus(true, !CrossCheckOverride, "Add birth to BCMS submission list");
            else
                ChangeBirthStatus(false, false, "No need to report if died before being tagged");

            ChangeCowDeathStatus(true, true, "Add death to BCMS submission list");

            saveAction = SaveAction.Cts;
        }

        /// <summary>
        /// Fallback for a null location or any unmatched country code: an empty flag and the same
        /// CTS reporting as the England path.
        /// </summary>
        private void CalculateOther(int calvingResult)
        {
            ChangeFlag(Normal.FlagEmpty27x20);

            if (calvingResult == 0)
                ChangeBirthStatus(true, !CrossCheckOverride, "Add birth to BCMS submission list");
            else
                ChangeBirthStatus(false, false, "No need to report if died before being tagged");

            ChangeCowDeathStatus(true, true, "Add death to BCMS submission list");

            saveAction = SaveAction.Cts;
        }

        /// <summary>
        /// The previous image is disposed before the new one is assigned; the null-conditional
        /// skips disposal when no image is set yet.
        /// </summary>
        private void ChangeFlag(Image flag)
        {
            (picFlag.Image as Image)?.Dispose();

            picFlag.Image = flag;
        }

        /// <summary>
        /// enabled decides whether the user may change the box, and send sets its starting tick,
        /// which Save later reads.
        /// </summary>
        private void ChangeBirthStatus(bool enabled, bool send, string message)
        {
            chkBirth.Enabled = enabled;
            chkBirth.Checked = send;
            lblBirth.Text = message;
        }

        private void ChangeCowDeathStatus(bool enabled, bool send, string message)
        {
            chkCowDeath.Enabled = enabled;
            chkCowDeath.Checked = send;
            lblCowDeath.Text = message;
        }

        /// <summary>
        /// Each country path overwrites this, so calling Calculate again replaces the earlier
        /// choice.
        /// </summary>
        private enum SaveAction
        {
            None,
            Cts,
            ScotMovesPlus,
        }
    }
}
