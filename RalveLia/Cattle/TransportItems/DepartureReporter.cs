/*
 * Decides how a cattle departure should be reported and records that report when the transport is
 * saved. Calculate picks a path from the origin location's country code, sets the flag image,
 * label text and check box, and stores the chosen action in saveAction. Save later reads that
 * field and the check box to create one reporting application for the transport. Calculate must
 * therefore run before Save, and after CrossCheckOverride is set, because it reads that property.
 * When the destination is expected to report the move itself, the check box is hidden and cleared
 * and an info icon appears instead, and double-clicking that icon brings the check box back.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Cattle.Properties;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin.Images.Size24x24;
using Other = ValraLin.Images.Other;

namespace RalveLia.Cattle.TransportItems
{
    public partial class DepartureReporter : UserControl
    {
        #region Private Enum

        /// <summary>
        /// Which reporting application Save creates; None means Calculate has not yet run, so Save
        /// does nothing.
        /// </summary>
        private enum SaveAction
        {
            None,
            Cts,
            ScotMoves,
            ScotMovesPlus,
        }

        #endregion

        #region Private Data Members

        private SaveAction saveAction;

        #endregion

        #region Constructors

        public DepartureReporter()
        {
            InitializeComponent();
            saveAction = SaveAction.None;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// When true, Calculate leaves the check box unchecked on every path that shows it, so
        /// nothing is sent unless the user ticks it. It is read only during Calculate, so changing
        /// it afterwards has no effect until the next call.
        /// </summary>
        public bool CrossCheckOverride { get; set; }

        #endregion

        #region Public Methods

        public void Calculate(Location movedFrom, Location movedTo, bool withinBusiness, bool showground)
        {
            // Without both locations no country rules can be applied, so the move falls back to
            // the same BCMS path used for unknown countries.
            if (movedFrom == null || movedTo == null)
            {
                CalculateOther();
                return;
            }

            // Only the origin's country selects the path; the destination is inspected only on the
            // Scottish branch.
            switch (movedFrom.Country)
            {
                case 9001:
                    CalculateEngland();
                    break;
                case 9002:
                    CalculateScotland(movedTo, withinBusiness, showground);
                    break;
                case 9003:
                    CalculateWales();
                    break;
                default:
                    CalculateOther();
                    break;
            }
        }

        /// <summary>
        /// Creates at most one application for the transport, chosen by the last Calculate. Nothing
        /// is saved when the check box is cleared, including after ChangeStatus hid it for a
        /// slaughterhouse or market destination, or when saveAction is still None.
        /// </summary>
        public void Save(Transport transport)
        {
            if (!chkReport.Checked)
            {
                return;
            }

            switch (saveAction)
            {
                case SaveAction.Cts:
                    new CtsApplication {Event = transport, ApplicationType = 100}.Update();
                    break;
                // The two ScotMoves cases differ only in the application type they assign.
                case SaveAction.ScotMoves:
                    var moveOffApplication = new SmApplication {Movement = transport};
                    ((ISmApplication) moveOffApplication).ApplicationType = 300;
                    moveOffApplication.Update();
                    break;
                case SaveAction.ScotMovesPlus:
                    var moveApplication = new SmApplication {Movement = transport};
                    ((ISmApplication) moveApplication).ApplicationType = 100;
                    moveApplication.Update();
                    break;
            }
        }

        #endregion

        #region Private Methods

        private void CalculateEngland()
        {
            ChangeFlag(Other.Normal.FlagEngland27x20);
            ChangeStatus(true, !CrossCheckOverride, "Add movements to BCMS submission list");
            saveAction = SaveAction.Cts;
        }

        /// <summary>
        /// Checks run in a fixed order: a showground move wins over everything, then a
        /// within-business move to Scotland, then slaughterhouse and market destinations in
        /// Scotland. For example, showground true with a slaughterhouse destination still shows the
        /// check box for ScotMoves+, because the first return skips the later checks.
        /// </summary>
        private void CalculateScotland(Location movedTo, bool withinBusiness, bool showground)
        {
            ChangeFlag(Other.Normal.FlagScotland27x20);
            if (showground)
            {
                ChangeStatus(true, !CrossCheckOverride, "Add movements to ScotMoves+ submission list");
                saveAction = SaveAction.ScotMovesPlus;
                return;
            }

            if (withinBusiness && movedTo.Country == 9002)
            {
                // Animals are being moved within the logged in business and the movement is
                // to Scotland, so it is reported through ScotMoves. Movements outside Scotland
                // or to a different business go through ScotMoves Plus.
                //
                ChangeStatus(true, !CrossCheckOverride, "Add movements to ScotMoves submission list");
                saveAction = SaveAction.ScotMoves;
                return;
            }

            // For slaughterhouse or market destinations in Scotland the check box is hidden and
            // unchecked, so Save sends nothing, yet saveAction is still set to ScotMovesPlus below
            // so that double-clicking the info icon can re-enable sending.
            if (PremisesActivity.IsSlaughterhouse(movedTo.PremisesActivity) && movedTo.Country == 9002)
            {
                ChangeStatus("Movements should be reported by slaughterhouse", Resources.MovementReporterScotMovesMarket);
            }
            else if (movedTo.PremisesActivity == "MRK" && movedTo.Country == 9002)
            {
                ChangeStatus("Movements should be reported by market", Resources.MovementReporterScotMovesMarket);
            }
            else
            {
                ChangeStatus(true, !CrossCheckOverride, "Add movements to ScotMoves+ submission list");
            }

            saveAction = SaveAction.ScotMovesPlus;
        }

        private void CalculateWales()
        {
            ChangeFlag(Other.Normal.FlagWales27x20);
            ChangeStatus(true, !CrossCheckOverride, "Add movements to BCMS submission list");
            saveAction = SaveAction.Cts;
        }

        private void CalculateOther()
        {
            ChangeFlag(Other.Normal.FlagEmpty27x20);
            ChangeStatus(true, !CrossCheckOverride, "Add movements to BCMS submission list");
            saveAction = SaveAction.Cts;
        }

        private void ChangeFlag(Image flag)
        {
            (picFlag.Image as Image)?.Dispose();

            picFlag.Image = flag;
        }

        #region ChangeStatus

        /// <summary>
        /// Switches the control to the reported-elsewhere state: it hides and clears the check box
        /// and shows the info icon with the explanation as its tooltip. The icon image is assigned
        /// only when none is set yet.
        /// </summary>
        private void ChangeStatus(string message, string explanation)
        {
            chkReport.Visible = false;
            chkReport.Checked = false;

            if (picInfo.Image == null)
            {
                picInfo.Image = Normal.Info;
            }

            picInfo.Visible = true;
            InfoToolTipManager.SetUltraToolTip(
                picInfo,
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo
                    {
                        ToolTipImage = Infragistics.Win.ToolTipImage.Info,
                        ToolTipTitle = " Reporting",
                        ToolTipText = "\n" + explanation,
                    });

            lblDescription.Text = message;
        }

        /// <summary>
        /// Returns to the normal state: the check box is shown with the given enabled and checked
        /// values, and the info icon and its tooltip are removed.
        /// </summary>
        private void ChangeStatus(bool enabled, bool send, string message)
        {
            chkReport.Visible = true;
            chkReport.Enabled = enabled;
            chkReport.Checked = send;

            picInfo.Visible = false;
            InfoToolTipManager.SetUltraToolTip(picInfo, null);

            lblDescription.Text = message;
        }

        #endregion ChangeStatus

        /// <summary>
        /// Lets the user leave the reported-elsewhere state: the check box reappears checked
        /// whatever CrossCheckOverride is, with the label text for the stored action. With
        /// saveAction None nothing changes.
        /// </summary>
        private void picInfo_DoubleClick(object sender, System.EventArgs e)
        {
            switch (saveAction)
            {
                case SaveAction.Cts:
                    ChangeStatus(true, true, "Add movements to BCMS submission list");
                    break;
                case SaveAction.ScotMoves:
                    ChangeStatus(true, true, "Add movements to ScotMoves submission list");
                    break;
                case SaveAction.ScotMovesPlus:
                    ChangeStatus(true, true, "Add movements to ScotMoves+ submission list");
                    break;
            }
        }

        #endregion Private Methods
    }
}
