/*
 * Works out, from the country of a movement's departure and arrival locations, what reporting each
 * side needs, and shows that as an off row and an on row under a header with one or two flags.
 * Calculate picks a handler per side, and each handler either shows an enabled checkbox or a
 * hidden checkbox with an info icon and tooltip. Each handler also records in saveActionOff or
 * saveActionOn whether that side can be saved as a Livestock Information application. Save reads
 * those two fields and the checkbox states, so Calculate must run first for Save to act on the
 * current locations.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using ValraLin.Data.Preferences;

namespace RalveLia.Sheep.TransportItems
{
    public partial class HoldingReporter : UserControl
    {
        #region Enumerations

        /// <summary>
        /// Whether a side of the movement produces a Livestock Information application when Save
        /// runs.
        /// </summary>
        private enum SaveAction
        {
            None,
            LivestockInformation,
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set by Calculate and its handlers and read only by Save; both start at None, so Save
        /// does nothing before a Calculate that reaches a handler.
        /// </summary>
        private SaveAction saveActionOff;
        private SaveAction saveActionOn;

        #endregion

        #region Constructor

        /// <summary>
        /// The designer sets both checkboxes to checked, but the save actions start at None, so
        /// nothing is sent until Calculate has run.
        /// </summary>
        public HoldingReporter()
        {
            this.InitializeComponent();

            this.saveActionOff = SaveAction.None;
            this.saveActionOn = SaveAction.None;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Null locations return before anything changes, so the flags, rows and save actions from
        /// the previous call stay in place.
        /// </summary>
        public void Calculate(Location movedFrom, Location movedTo, int recordEntryType)
        {
            if (movedFrom == null || movedTo == null)
            {
                return;
            }

            int fromCountry = movedFrom.Country;
            int toCountry = movedTo.Country;

            // Flags are refreshed before any early return, so they follow the locations even when
            // the on row ends up hidden.
            this.ChangeFlags(fromCountry, toCountry);

            // ScotlandScotland
            if (fromCountry == 9002 && toCountry == 9002)
            {
                // A move within Scotland (or, below, within Wales) gets one combined instruction
                // on the off row, and the on row is hidden.
                this.ChangeOffStatus("Send white sheet of movement document to SAMU", ReporterMessages.ArrivalInScotland);
                this.HideOn();
                this.saveActionOff = SaveAction.None;
                this.saveActionOn = SaveAction.None;
                return;
            }

            // WalesWales
            if (fromCountry == 9003 && toCountry == 9003)
            {
                this.ChangeOffStatus("Post completed movement document to EIDCyrmu", ReporterMessages.Wales);
                this.HideOn();
                this.saveActionOff = SaveAction.None;
                this.saveActionOn = SaveAction.None;
                return;
            }

            // Any other pair, including England to England, shows both rows, each filled by its
            // own switch below.
            this.ShowOn();

            // From
            switch (fromCountry)
            {
                // From England
                case 9001:

                    this.EnglandOff(movedFrom, recordEntryType);
                    break;

                // From Scotland
                case 9002:

                    this.ScotlandOff();
                    break;

                // From Wales
                case 9003:

                    this.WalesOff();
                    break;

                // From Other
                default:

                    this.OtherOff();
                    break;
            }

            // To
            switch (toCountry)
            {
                // To England
                case 9001:

                    this.EnglandOn(movedTo, recordEntryType);
                    break;

                // To Scotland
                case 9002:

                    this.ScotlandOn();
                    break;

                // To Wales
                case 9003:

                    this.WalesOn();
                    break;

                // To Other
                default:

                    this.OtherOn();
                    break;
            }
        }

        /// <summary>
        /// Example: an England to England move from identification with both boxes left checked
        /// sends one application of type 3; if the user clears the on box, only type 1 is sent.
        /// </summary>
        public void Save(string groupId)
        {
            // Nothing to send when neither box is ticked; a box hidden by the info-only path has
            // also been cleared.
            if (this.chkReportOff.Checked == false && this.chkReportOn.Checked == false)
            {
                return;
            }

            // Both sides needing Livestock Information and both ticked are merged into one
            // application of type 3 instead of separate types 1 and 2.
            if (this.saveActionOff == SaveAction.LivestockInformation && this.saveActionOn == SaveAction.LivestockInformation &&
                this.chkReportOff.Checked && this.chkReportOn.Checked)
            {
                LiApplication application = new LiApplication
                {
                    GroupId = groupId,
                    ApplicationType = 3
                };
                application.Update();

                return;
            }

            // Off and on are checked independently, so one side can be sent alone.
            if (this.chkReportOff.Checked && this.saveActionOff == SaveAction.LivestockInformation)
            {
                LiApplication application = new LiApplication
                {
                    GroupId = groupId,
                    ApplicationType = 1
                };
                application.Update();
            }

            if (this.chkReportOn.Checked && this.saveActionOn == SaveAction.LivestockInformation)
            {
                LiApplication application = new LiApplication
                {
                    GroupId = groupId,
                    ApplicationType = 2
                };
                application.Update();
            }
        }

        #endregion

        #region Private Methods

        #region Off

        /// <summary>
        /// Both branches set the save action, but the recordEntryType 1 branch uses the info-only
        /// overload, which clears the off checkbox, so Save still sends nothing for this side.
        /// </summary>
        private void EnglandOff(Location movedFrom, int recordEntryType)
        {
            // From Freetext
            if (recordEntryType == 1)
            {
                this.ChangeOffStatus("Keep a copy of the movement document", ReporterMessages.HoldingEnglandFreeText);
            }
            // From Identification
            else
            {
                // The checkbox is enabled and starts ticked when the departure holding reports
                // sheep movements, or when that cannot be decided.
                this.ChangeOffStatus(true, this.HasSheepMovementResponsiblity(movedFrom), "Add off movement to Livestock Information list");
            }

            this.saveActionOff = SaveAction.LivestockInformation;
        }

        /// <summary>
        /// Scotland, Wales and other countries only show guidance; their save action is None so
        /// Save never sends for them.
        /// </summary>
        private void ScotlandOff()
        {
            this.ChangeOffStatus("Keep pink sheet of movement document", ReporterMessages.DeparturePinkCopy);
            this.saveActionOff = SaveAction.None;
        }

        private void WalesOff()
        {
            this.ChangeOffStatus("Keep a copy of the movement document", ReporterMessages.Wales);
            this.saveActionOff = SaveAction.None;
        }

        private void OtherOff()
        {
            this.ChangeOffStatus("Check local rules about reporting movements", ReporterMessages.MovementOtherCountry);
            this.saveActionOff = SaveAction.None;
        }

        #endregion

        #region On

        /// <summary>
        /// Mirrors EnglandOff for the arrival side: recordEntryType 1 shows guidance with a cleared
        /// checkbox, any other value shows an enabled checkbox preset from the arrival holding.
        /// </summary>
        private void EnglandOn(Location movedTo, int recordEntryType)
        {
            // From Freetext
            if (recordEntryType == 1)
            {
                this.ChangeOnStatus("Send movement document to Livestock Information", ReporterMessages.HoldingEnglandFreeText);
            }
            // From Identification
            else
            {
                this.ChangeOnStatus(true, this.HasSheepMovementResponsiblity(movedTo), "Add on movement to Livestock Information list");
            }

            this.saveActionOn = SaveAction.LivestockInformation;
        }

        private void ScotlandOn()
        {
            this.ChangeOnStatus("Send white sheet of movement document to SAMU", ReporterMessages.ArrivalInScotland);
            this.saveActionOn = SaveAction.None;
        }

        private void WalesOn()
        {
            this.ChangeOnStatus("Post completed movement document to EIDCyrmu", ReporterMessages.Wales);
            this.saveActionOn = SaveAction.None;
        }

        private void OtherOn()
        {
            this.ChangeOnStatus("Check local rules about reporting movements", ReporterMessages.MovementOtherCountry);
            this.saveActionOn = SaveAction.None;
        }

        #endregion

        #region Sheep Madness

        /// <summary>
        /// Gives the default tick for an England checkbox. It returns true when the location is
        /// null, the holding is -1, no holding matches the key, or the holding's
        /// SheepMovementReporting is null; otherwise it returns that holding's flag.
        /// </summary>
        private bool HasSheepMovementResponsiblity(Location location)
        {
            if (location == null || location.Holding == -1)
            {
                return true;
            }

            var holding = Globals.Holdings.FindPrimaryKey(location.Holding);

            return holding?.SheepMovementReporting ?? true;
        }

        #endregion
        #region Customise UI

        /// <summary>
        /// picFlag shows the departure country and picFlag2 the arrival country; codes other than
        /// the three known ones fall to the empty flag through the default label.
        /// </summary>
        private void ChangeFlags(int from, int to)
        {
            (this.picFlag.Image as Image)?.Dispose();
            (this.picFlag2.Image as Image)?.Dispose();

            // A single flag is enough when both countries match, so picFlag2 is hidden and its
            // image is not set below.
            this.picFlag2.Visible = from != to;

            switch (from)
            {
                case 9001:

                    this.picFlag.Image = ValraLin.Images.Other.Normal.FlagEngland27x20;
                    break;

                case 9002:

                    this.picFlag.Image = ValraLin.Images.Other.Normal.FlagScotland27x20;
                    break;

                case 9003:

                    this.picFlag.Image = ValraLin.Images.Other.Normal.FlagWales27x20;
                    break;

                default:
                case 9004:
                case 9005:

                    this.picFlag.Image = ValraLin.Images.Other.Normal.FlagEmpty27x20;
                    break;
            }

            if (from == to)
            {
                return;
            }

            switch (to)
            {
                case 9001:

                    this.picFlag2.Image = ValraLin.Images.Other.Normal.FlagEngland27x20;
                    break;

                case 9002:

                    this.picFlag2.Image = ValraLin.Images.Other.Normal.FlagScotland27x20;
                    break;

                case 9003:

                    this.picFlag2.Image = ValraLin.Images.Other.Normal.FlagWales27x20;
                    break;

                default:
                case 9004:
                case 9005:

                    this.picFlag2.Image = ValraLin.Images.Other.Normal.FlagEmpty27x20;
                    break;
            }
        }

        /// <summary>
        /// Interactive form of the off row: the checkbox is shown with the given enabled and ticked
        /// state, and the info icon and its tooltip are removed.
        /// </summary>
        private void ChangeOffStatus(bool enabled, bool send, string message)
        {
            this.chkReportOff.Visible = true;
            this.chkReportOff.Enabled = enabled;
            this.chkReportOff.Checked = send;

            this.picInfoOff.Visible = false;
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoOff, null);
            this.lblDescriptionOff.Text = message;
        }

        /// <summary>
        /// Info-only form of the off row: the checkbox is hidden and cleared so Save skips this
        /// side, and the explanation appears in the info icon's tooltip.
        /// </summary>
        private void ChangeOffStatus(string message, string explanation)
        {
            this.chkReportOff.Visible = false;
            this.chkReportOff.Checked = false;

            // The info image is loaded on first use and kept for later calls.
            if (this.picInfoOff.Image == null)
            {
                this.picInfoOff.Image = ValraLin.Images.Size16x16.Normal.Info;
            }

            this.picInfoOff.Visible = true;
            // The leading newline starts the explanation on a new line below the tooltip title.
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoOff, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo
            {
                ToolTipImage = Infragistics.Win.ToolTipImage.Info,
                ToolTipTitle = " Reporting",
                ToolTipText = "\n" + explanation
            });
            this.lblDescriptionOff.Text = message;
        }

        /// <summary>
        /// Same as the off-row interactive overload, applied to the on-row controls.
        /// </summary>
        private void ChangeOnStatus(bool enabled, bool send, string message)
        {
            this.chkReportOn.Visible = true;
            this.chkReportOn.Enabled = enabled;
            this.chkReportOn.Checked = send;

            this.picInfoOn.Visible = false;
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoOn, null);
            this.lblDescriptionOn.Text = message;
        }

        /// <summary>
        /// Same as the off-row info-only overload, applied to the on-row controls; the cleared
        /// checkbox keeps Save from sending this side.
        /// </summary>
        private void ChangeOnStatus(string message, string explanation)
        {
            this.chkReportOn.Visible = false;
            this.chkReportOn.Checked = false;

            if (this.picInfoOn.Image == null)
            {
                this.picInfoOn.Image = ValraLin.Images.Size16x16.Normal.Info;
            }

            this.picInfoOn.Visible = true;
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoOn, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo
            {
                ToolTipImage = Infragistics.Win.ToolTipImage.Info,
                ToolTipTitle = " Reporting",
                ToolTipText = "\n" + explanation
            });
            this.lblDescriptionOn.Text = message;
        }

        /// <summary>
        /// BringToFront reorders the docked panels so the on row sits below the off row. The height
        /// of 88 matches the designer size: 24 for the header, 32 for the off row and 24 for the on
        /// row, plus spacing.
        /// </summary>
        private void ShowOn()
        {
            this.pnlOn.Visible = true;
            this.pnlOn.BringToFront();
            this.Height = 88;
        }

        /// <summary>
        /// 64 is the full height of 88 minus the on row's 24, so the control shrinks to the header
        /// and off row.
        /// </summary>
        private void HideOn()
        {
            this.pnlOn.Visible = false;
            this.Height = 64;
        }

        #endregion

        #endregion
    }
}
