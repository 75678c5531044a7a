/*
 * Decides, from where a sheep movement starts and ends, what reporting guidance the control shows
 * and whether an off-movement submission is queued on save. Calculate branches on the origin
 * country; each branch sets the flag image, shows either an info line with tooltip or the report
 * checkbox, and sets the private saveAction field. Save later reads that field and the checkbox,
 * so Calculate must run before Save for any submission to be created.
 */
using Country = ValraLin.Data.Enums.Country;
using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using OtherImages = ValraLin.Images.Other.Normal;
using SizedImages = ValraLin.Images.Size24x24.Normal;

namespace RalveLia.Sheep.TransportItems
{
    public partial class DepartureReporter : UserControl
    {
        public DepartureReporter()
        {
            InitializeComponent();

            // Until Calculate runs, Save has nothing to do.
            saveAction = SaveAction.None;
        }        
        #region Methods

        /// <summary>
        /// A null origin or destination is handled like an unknown country; Country is an int
        /// compared against enum values cast to int.
        /// </summary>
        public void Calculate(Location movedFrom, Location movedTo, int recordEntryType)
        {
            if (movedFrom == null || movedTo == null)
            {
                CalculateOther();
                return;
            }

            switch (movedFrom.Country)
            {
                case (int) Country.England:
                    CalculateEngland(movedFrom, movedTo, recordEntryType);
                    break;

                case (int) Country.Scotland:
                    CalculateScotland();
                    break;

                case (int) Country.Wales:
                    CalculateWales();
                    break;

                default:
                    CalculateOther();
                    break;
            }
        }

        /// <summary>
        /// Info-only outcomes leave chkReport hidden and unchecked, so for them this returns here
        /// whatever saveAction holds; only the checkbox outcomes can reach the switch.
        /// </summary>
        public void Save(string groupId)
        {
            if (!chkReport.Checked)
            {
                return;
            }

            switch (saveAction)
            {
                case SaveAction.LivestockInformation:
                {
                    // One off-movement application per group id; groupId is passed through
                    // unchecked.
                    var submission = new LiApplication()
                    {
                        GroupId = groupId,
                        ApplicationType = RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums.LiApplicationType.Off
                    };

                    submission.Update();
                    break;
                }
            } 
        }

        private void CalculateEngland(Location movedFrom, Location movedTo, int recordEntryType)
        {
            ChangeFlag(OtherImages.FlagEngland27x20);

            // An entry type of 1 only shows guidance and never queues a submission.
            if (recordEntryType == 1)
            {
                ChangeStatus("Keep a copy of the movement document", ReporterMessages.HoldingEnglandFreeText);

                saveAction = SaveAction.None;

                return;
            }

            switch (movedTo.Country)
            {
                case (int) Country.England:
                    // These four premises activities use the info-only status, which unchecks the
                    // box, so Save skips them even though saveAction is set.
                    switch (movedTo.PremisesActivity)
                    {
                        case "AC":
                            ChangeStatus("No need to report off movements to a assembly centre", ReporterMessages.DepartureSpecialDestination);
                            saveAction = SaveAction.LivestockInformation;
                            break;

                        case "CC":
                            ChangeStatus("No need to report off movements to a collection centre", ReporterMessages.DepartureSpecialDestination);
                            saveAction = SaveAction.LivestockInformation;
                            break;

                        case "MRK":
                            ChangeStatus("No need to report off movements to a market", ReporterMessages.DepartureSpecialDestination);
                            saveAction = SaveAction.LivestockInformation;
                            break;

                        case "SH":
                            ChangeStatus("No need to report off movements to a slaughterhouse", ReporterMessages.DepartureSpecialDestination);
                            saveAction = SaveAction.LivestockInformation;
                            break;

                        default:
                            // The box is enabled, and pre-checked only when the origin holding
                            // reports sheep movements and the destination activity exactly matches
                            // an entry in the comma-separated LiSheepReportOff setting. For
                            // example "AF,LR" with activity "LR" checks it, but "AF, LR" does not,
                            // because entries are not trimmed.
                            ChangeStatus(true, HasSheepMovementResponsiblity(movedFrom) && RalveLia.Data.Globals.BusinessDetails.WebServices.LiSheepReportOff.Split(',').Any(item => item == movedTo.PremisesActivity), "Add to Livestock Information submission list");

                            saveAction = SaveAction.LivestockInformation;
                            break;
                    }
                    break;

                case (int) Country.Scotland:
                    // Cross-border destinations are offered unchecked, so the user must opt in.
                    ChangeStatus(true, false, "Report movements destined for Scotland (optional)");

                    saveAction = SaveAction.LivestockInformation;
                    break;

                case (int) Country.Wales:
                    ChangeStatus(true, false, "Report movements destined for Wales (optional)");

                    saveAction = SaveAction.LivestockInformation;
                    break;

                default:
                    // Destinations outside the three named countries get the same rule as an
                    // unlisted English premises activity.
                    ChangeStatus(true, HasSheepMovementResponsiblity(movedFrom) && RalveLia.Data.Globals.BusinessDetails.WebServices.LiSheepReportOff.Split(',').Any(item => item == movedTo.PremisesActivity), "Add to Livestock Information submission list");

                    saveAction = SaveAction.LivestockInformation;
                    break;
            }
        }

        private void CalculateScotland()
        {
            ChangeFlag(OtherImages.FlagScotland27x20);

            ChangeStatus("Keep pink sheet of the movement document", ReporterMessages.DeparturePinkCopy);

            saveAction = SaveAction.None;
        }

        private void CalculateWales()
        {
            ChangeFlag(OtherImages.FlagWales27x20);

            ChangeStatus("Keep a copy of the movement document", ReporterMessages.Wales);

            saveAction = SaveAction.None;
        }

        private void CalculateOther()
        {
            ChangeFlag(OtherImages.FlagEmpty27x20);

            ChangeStatus("Check local rules on reporting movements", ReporterMessages.MovementOtherCountry);

            saveAction = SaveAction.None;
        }

        /// <summary>
        /// Defaults to true when the location is null, its Holding is -1, or the holding lookup
        /// finds nothing.
        /// </summary>
        private bool HasSheepMovementResponsiblity(Location location)
        {
            if (location == null || location.Holding == -1)
            {
                return true;
            }

            return RalveLia.Data.Globals.Holdings.FindPrimaryKey(location.Holding)?.SheepMovementReporting ?? true;
        }

        #endregion Methods

        #region Presentation methods

        /// <summary>
        /// Disposes the image currently shown before assigning the new one.
        /// </summary>
        private void ChangeFlag(System.Drawing.Image flag)
        {
            (picFlag.Image as System.Drawing.Image)?.Dispose();

            picFlag.Image = flag;
        }

        /// <summary>
        /// Info mode: hides and unchecks the checkbox and shows the info icon, which is loaded only
        /// the first time. The explanation is prefixed with a newline to separate it from the
        /// tooltip title.
        /// </summary>
        private void ChangeStatus(string message, string explanation)
        {
            chkReport.Visible = false;
            chkReport.Checked = false;

            if (picInfo.Image == null)
            {
                picInfo.Image = SizedImages.Info;
            }

            picInfo.Visible = true;

            InfoToolTipManager.SetUltraToolTip(picInfo, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo()
            {
                ToolTipImage = Infragistics.Win.ToolTipImage.Info,
                ToolTipTitle = " Reporting",
                ToolTipText = "\n" + explanation
            });

            lblDescription.Text = message;
        }

        /// <summary>
        /// Checkbox mode: send sets the initial checked state; passing null to SetUltraToolTip
        /// removes the info tooltip left by the other overload.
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

        #endregion Presentation methods

        #region Types

        /// <summary>
        /// None makes Save a no-op; LivestockInformation makes it create an off-movement
        /// application when the box is checked.
        /// </summary>
        private enum SaveAction
        {
            None,
            LivestockInformation,
        }

        #endregion Types
    }
}
