using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ValraLin;
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.TransportItems
{
    public partial class ArrivalReporter : UserControl
    {
        /// <summary>
        /// The action to be taken on saving
        /// </summary>
        private enum SaveAction
        {
            /// <summary>
            /// Do nothing
            /// </summary>
            None,
            /// <summary>
            /// Send to Cts (bcms)
            /// </summary>
            Cts,
            /// <summary>
            /// Send to ScotMoves (epd)
            /// </summary>
            ScotMoves,
            /// <summary>
            /// Send to ScotMovesPlus (ground)
            /// </summary>
            ScotMovesPlus
        }

        private SaveAction saveAction;

        public ArrivalReporter()
        {
            InitializeComponent();
            // The designer ticks chkReport by default, so Save does nothing until Calculate has
            // chosen an action.
            saveAction = SaveAction.None;
        }

        /// <summary>
        /// Gets or sets whether the CrossCheck is being used
        /// </summary>
        public bool CrossCheckOverride { get; set; }

        /// <summary>
        /// Calculates the arrival reporter
        /// </summary>
        /// <param name="movedFrom"> The moved from </param>
        /// <param name="movedTo"> The moved to. </param>
        /// <param name="withinBusiness"> The within business. </param>
        /// <param name="showground"> The showground. </param>
        public void Calculate(Data.Contacts.Location movedFrom, Data.Contacts.Location movedTo, bool withinBusiness, bool showground)
        {
            // A missing origin or destination falls back to the same BCMS default as an unlisted
            // country.
            if (movedFrom == null || movedTo == null) { CalculateOther(); return; }

            // Determine what to display
            switch (movedTo.Country)
            {
                // Only 9002 looks at the origin and flags. England, Wales and every other
                // destination go to Cts.
                case 9001:
                    CalculateEngland();
                    break;
                case 9002:
                    CalculateScotland(movedFrom, withinBusiness, showground);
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
        /// Save the entry
        /// </summary>
        /// <param name="transport"> The transport </param>
        public void Save(Data.Cattle.Transport transport)
        {
            // An unticked or hidden box means nothing is queued, whatever saveAction holds.
            if (!chkReport.Checked) { return; }

            switch (saveAction)
            {
                case SaveAction.Cts:
                    new Data.WebServices.Cts.CtsApplication { Event = transport, ApplicationType = 100 }.Update();
                    break;
                case SaveAction.ScotMoves:
                    var scotMovesApplication = new SmApplication { Movement = transport };
                    ((Data.WebServices.ScotEid.ScotMoves.Interfaces.ISmApplication)scotMovesApplication).ApplicationType = 300;
                    scotMovesApplication.Update();
                    break;
                case SaveAction.ScotMovesPlus:
                    var scotMovesPlusApplication = new SmApplication { Movement = transport };
                    ((Data.WebServices.ScotEid.ScotMoves.Interfaces.ISmApplication)scotMovesPlusApplication).ApplicationType = 100;
                    scotMovesPlusApplication.Update();
                    break;
            }
        }

        /// <summary>
        /// Calculates for england
        /// </summary>
        private void CalculateEngland()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagEngland27x20);

            // With CrossCheckOverride the box starts unticked but stays enabled, so the user can
            // still opt in.
            ChangeStatus(true, !CrossCheckOverride, "Add movements to BCMS submission list");

            saveAction = SaveAction.Cts;
        }

        /// <summary>
        /// Calculates for scotland
        /// </summary>
        /// <param name="movedFrom"> The moved from location </param>
        /// <param name="withinBusiness"> Whether the movement is within the business </param>
        /// <param name="showground"> Whether the movement is related to a showground </param>
        private void CalculateScotland(Data.Contacts.Location movedFrom, bool withinBusiness, bool showground)
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagScotland27x20);

            // Showground is checked first, so it wins over the within-business and slaughterhouse
            // or market rules.
            if (showground)
            {
                ChangeStatus(true, !CrossCheckOverride, "Add movements to ScotMoves+ submission list");
                saveAction = SaveAction.ScotMovesPlus;
                return;
            }

            // Within-business only goes to ScotMoves when the origin is also 9002. Otherwise it
            // falls through to the premises checks.
            if (withinBusiness && movedFrom.Country == 9002)
            {
                ChangeStatus(true, !CrossCheckOverride, "Add movements to ScotMoves submission list");
                saveAction = SaveAction.ScotMoves;
                return;
            }

            // These checks also need the origin to be 9002. A slaughterhouse or market elsewhere
            // gets a ticked ScotMoves+ box.
            if (Data.Contacts.PremisesActivity.IsSlaughterhouse(movedFrom.PremisesActivity) && movedFrom.Country == 9002)
            {
                ChangeStatus("Movements should be reported by slaughterhouse", Properties.Resources.MovementReporterScotMovesMarket);
            }
            else if (movedFrom.PremisesActivity == "MRK" && movedFrom.Country == 9002)
            {
                ChangeStatus("Movements should be reported by market", Properties.Resources.MovementReporterScotMovesMarket);
            }
            else
            {
                ChangeStatus(true, !CrossCheckOverride, "Add movements to ScotMoves+ submission list");
            }
            // Set even when the box is hidden, so that double-clicking the info icon can still
            // queue a ScotMoves+ submission.
            saveAction = SaveAction.ScotMovesPlus;
        }

        /// <summary>
        /// Calculates for wales
        /// </summary>
        private void CalculateWales()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagWales27x20);

            ChangeStatus(true, !CrossCheckOverride, "Add movements to BCMS submission list");

            saveAction = SaveAction.Cts;
        }

        /// <summary>
        /// Calculates for other
        /// </summary>
        private void CalculateOther()
        {
            ChangeFlag(ValraLin.Images.Other.Normal.FlagEmpty27x20);

            ChangeStatus(true, !CrossCheckOverride, "Add movements to BCMS submission list");

            saveAction = SaveAction.Cts;
        }

        /// <summary>
        /// Changes the flag.
        /// </summary>
        /// <param name="flag"> The flag </param>
        private void ChangeFlag(System.Drawing.Image flag)
        {
            (picFlag.Image as System.Drawing.Image)?.Dispose();            
            picFlag.Image = flag;
        }

        /// <summary>
        /// Changes the status.
        /// </summary>
        /// <param name="message"> The message </param>
        /// <param name="explanation"> The explanation. </param>
        private void ChangeStatus(string message, string explanation)
        {
            chkReport.Visible = false;
            // Hidden and unticked, so Save queues nothing unless the user overrides through the
            // info icon.
            chkReport.Checked = false;

            // The info image is assigned once and reused on later calls.
            if (picInfo.Image == null) { picInfo.Image = ValraLin.Images.Size24x24.Normal.Info; }
            picInfo.Visible = true;

            InfoToolTipManager.SetUltraToolTip(picInfo, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo { ToolTipImage = Infragistics.Win.ToolTipImage.Info, ToolTipTitle = " Reporting", ToolTipText = $"\n{explanation}" });

            lblDescription.Text = message;
        }

        /// <summary>
        /// Changes the status.
        /// </summary>
        /// <param name="enabled"> if set to <c> true</c> [enabled]. </param>
        /// <param name="send"> if set to <c> true</c> [send]. </param>
        /// <param name="message"> The message </param>
        private void ChangeStatus(bool enabled, bool send, string message)
        {
            chkReport.Visible = true;
            chkReport.Enabled = enabled;
            chkReport.Checked = send;

            picInfo.Visible = false;

            // Clears the explanation so the hidden icon keeps no stale tooltip.
            InfoToolTipManager.SetUltraToolTip(picInfo, null);

            lblDescription.Text = message;
        }

        /// <summary>
        /// Handles the DoubleClick event of the info picture.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The eventargs </param>
        private void picInfo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the info icon overrides the slaughterhouse or market advice. It
            // shows the box again, ticked whatever CrossCheckOverride says. With SaveAction.None
            // nothing changes.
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
    }
}
