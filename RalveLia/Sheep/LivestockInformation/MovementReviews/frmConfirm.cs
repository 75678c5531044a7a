/*
 * Drives confirming or rejecting one sheep movement review with the Livestock Information service.
 * When the form is shown, checkWorker gets a token and looks for farm transport records that match
 * the review's date, head count, direction, holdings and tags, then adds one clickable row per
 * match. Each option (a match, a new purchase, sale or movement, confirm only, or reject) builds a
 * ConfirmState and hands it to confirmWorker, which sends the confirmation using the token stored
 * by the check. ProcessResult then writes a confirmation receipt and swaps the options panel for a
 * result panel. Both workers share the guard that neither is busy before one starts, and closing
 * waits for both.
 */
using ValraLin.Forms;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Common;
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Db.Farm;
    using RalveLia.Data.Sheep;
    using static RalveLia.Data.Settings;
    using RalveLia.Data.WebServices.LivestockInformation;
    using RalveLia.Data.WebServices.LivestockInformation.Sheep;
    using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
    using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
    using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
    using RalveLia.Sheep.LivestockInformation.EventCreator;
    using RalveLia.Sheep.Properties;
    using Newtonsoft.Json;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Data;
    using ValraLin.Data.Hardware;
    using ValraLin.Forms;
    using ValraLin.Images;

    public partial class frmConfirm : EditForm
    {
        /// <summary>
        /// Collection of review attributes stored until response is received
        /// </summary>
        private class ConfirmState
        {
            /// <summary>
            /// Gets/sets the accepted flag (true/false)
            /// </summary>
            public bool Accepted { get; set; }

            /// <summary>
            /// Gets/sets the group id
            /// </summary>
            public string GroupId { get; set; } = string.Empty;

            /// <summary>
            /// Gets/sets the response
            /// </summary>
            public ILiResultResponse? Response { get; set; }

            /// <summary>
            /// Gets/sets the communication id
            /// </summary>
            public string CommunicationId { get; set; } = string.Empty;
        }

        #region Fields

        /// <summary>
        /// Movement review
        /// </summary>
        private readonly LiReview review;

        /// <summary>
        /// LI response containing errors or warnings
        /// </summary>
        private ILiResultResponse? response;

        /// <summary>
        /// LI token
        /// </summary>
        private string? token;

        #endregion

        /// <inheritdoc />
        public frmConfirm(LiReview review)
        {
            // Must run first, because every control used below is created here.
            this.InitializeComponent();

            // Kept for the whole dialog: the check, the sub-dialogs, the confirm call and the
            // receipt all read it.
            this.review = review;

            this.SetHeader("Confirm Movement");

            this.picLogo.Image = Common.Images.Logos.Normal.LivestockInformation89x24;

            this.picAddSale.Image                  = Common.Images.Size32x32.Normal.GavelAdd;
            this.picAddPurchase.Image              = Common.Images.Size32x32.Normal.GavelAdd;
            this.picAddMovement.Image              = Common.Images.Size32x32.Normal.LorryAdd;
            this.picConfirm.Image                  = ValraLin.Images.Size32x32.Normal.Tick;
            this.picReject.Image                   = ValraLin.Images.Size32x32.Normal.Delete;

            // Only one of these two panels is shown, picked by the movement direction: purchase
            // for movements on, sale for movements off.
            this.pnlAddPurchase.Visible = review.IsMovementOn;
            this.pnlAddSale.Visible     = review.IsMovementOff;
        }

        /// <summary>
        /// Gets/sets the result
        /// </summary>
        public int Result { get; set; }

        /// <inheritdoc />
        protected override void OnShown(EventArgs e)
        {
            // Starting the check here rather than in the constructor means the window handle
            // exists when it is passed on.
            base.OnShown(e);

            // Guards against a second start, since BackgroundWorker.RunWorkerAsync throws when the
            // worker is already running.
            if (!this.checkWorker.IsBusy)
            {
                // The window handle is the worker argument; checkWorker_DoWork casts it to nint
                // for the token request.
                this.checkWorker.RunWorkerAsync(this.Handle);
            }
        }

        /// <inheritdoc />
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            // Opens the settings dialog modally; Confirm_Click and Reject_Click read the warning
            // flags it governs.
            using (var frm = new frmConfirmSettings())
            {
                frm.ShowDialog();
            }
        }

        /// <inheritdoc />
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while either worker runs, so their completion handlers never
            // touch a disposed form.
            if (this.checkWorker.IsBusy || this.confirmWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        #region Buttons

        /// <summary>
        /// Lets the user record a purchase for the review, then confirms the movement against the
        /// group id that the purchase dialog returns.
        /// </summary>
        private void AddPurchase_Click(object sender, EventArgs e)
        {
            using (var frm = new frmAddPurchase(this.review))
            {
                // Cancelling the purchase dialog sends nothing.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (!this.checkWorker.IsBusy
                        && !this.confirmWorker.IsBusy)
                    {
                        // A fresh id in format "N" (32 hex digits, no hyphens) is created per
                        // attempt and later stored on the receipt.
                        this.confirmWorker.RunWorkerAsync(new ConfirmState()
                        {
                            CommunicationId = Guid.NewGuid().ToString("N"),
                            GroupId         = frm.GroupId,
                            Accepted        = true,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as AddPurchase_Click, using the sale dialog; its panel is shown only for
        /// movements off.
        /// </summary>
        private void AddSale_Click(object sender, EventArgs e)
        {
            using (var frm = new frmAddSale(this.review))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (!this.checkWorker.IsBusy
                        && !this.confirmWorker.IsBusy)
                    {
                        this.confirmWorker.RunWorkerAsync(new ConfirmState()
                        {
                            CommunicationId = Guid.NewGuid().ToString("N"),
                            GroupId         = frm.GroupId,
                            Accepted        = true,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Picks the movement dialog by direction: the off dialog for movements off, the on dialog
        /// otherwise.
        /// </summary>
        private void AddMovement_Click(object sender, EventArgs e)
        {
            if (this.review.IsMovementOff)
            {
                using (var frm = new frmAddMovementOff(this.review))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (!this.checkWorker.IsBusy
                            && !this.confirmWorker.IsBusy)
                        {
                            this.confirmWorker.RunWorkerAsync(new ConfirmState()
                            {
                                CommunicationId = Guid.NewGuid().ToString("N"),
                                GroupId         = frm.GroupId,
                                Accepted        = true,
                            });
                        }
                    }
                }
            }
            else
            {
                using (var frm = new frmAddMovementOn(this.review))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (!this.checkWorker.IsBusy
                            && !this.confirmWorker.IsBusy)
                        {
                            this.confirmWorker.RunWorkerAsync(new ConfirmState()
                            {
                                CommunicationId = Guid.NewGuid().ToString("N"),
                                GroupId         = frm.GroupId,
                                Accepted        = true,
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Confirms without linking any record, so GroupId stays empty and ProcessResult sets the
        /// receipt's ConfirmationType to 1.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            // With the warning setting on, anything other than Yes aborts; with it off, the
            // confirmation is sent at once.
            if (Data.Settings.WebServices.LiSheepConfirmOnlyWarning
                && CyvirenMessageDialog.Show("Confirm Only", "Are you sure you want to confirm this movement without creating a new record?<br/><br/><p style=\"color:Gray; font-size:9pt;\">You can disable this message in the future via the settings cog on the confirm movement screen</p>", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if (!this.checkWorker.IsBusy
                && !this.confirmWorker.IsBusy)
            {
                this.confirmWorker.RunWorkerAsync(new ConfirmState()
                {
                    CommunicationId = Guid.NewGuid().ToString("N"),
                    Accepted        = true,
                });
            }
        }

        /// <summary>
        /// Sends the same confirmation call as the other options but with Accepted false; GroupId
        /// stays empty.
        /// </summary>
        private void Reject_Click(object sender, EventArgs e)
        {
            if (Data.Settings.WebServices.LiSheepRejectWarning
                && CyvirenMessageDialog.Show("Reject", "Are you sure you want to reject this movement?<br/><br/><p style=\"color:Gray; font-size:9pt;\">You can disable this message in the future via the settings cog on the confirm movement screen</p>", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if (!this.checkWorker.IsBusy
                && !this.confirmWorker.IsBusy)
            {
                this.confirmWorker.RunWorkerAsync(new ConfirmState()
                {
                    CommunicationId = Guid.NewGuid().ToString("N"),
                    Accepted        = false,
                });
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// Process result of confirmation
        /// </summary>
        /// <param name="state">State</param>
        private void ProcessResult(ConfirmState state)
        {
            // Result 500 carries an exception; it is reported and the options panel stays visible,
            // so no receipt is written and the user can try again.
            if (state.Response.Result == 500)
            {
                this.NotifyError(state.Response.Exception);

                return;
            }

            // Stored for lnkResult_LinkClicked, which shows the full error list.
            this.response = state.Response;

            // ConfirmationType is 1 with no group id and 2 with one; MovementDirection is 0 for a
            // movement on and 1 for off, the same coding checkWorker_DoWork passes to the match
            // lookup.
            var receipt = new Data.WebServices.LivestockInformation.Sheep.LiConfirmationReceipt()
                          {
                              GroupId          = state.GroupId,
                              ConfirmationType = state.GroupId.Empty() ? 1 : 2,
                              SubmissionDate   = DateTime.Now,
                              CommunicationId  = state.CommunicationId,
                              MovementDate     = review.MovementDate,
                              MovementDirection = review.IsMovementOn ? 0 : 1,
                              MovedQty          = review.AnimalTotal,
                              MovedFrom         = review.SourceHolding,
                              MovedTo           = review.DestinationHolding
                          };

            // Result 1 splits on the request status: Success gives receipt status 500,
            // CompletedWarning 501 and Rejected 502. Any other status under result 1 sets no
            // image, text or status here.
            if (state.Response.Result == 1)
            {
                if (state.Response.RequestStatus == LiRequestStatus.Success)
                {
                    this.picResult.Image     = ValraLin.Images.Size32x32.Normal.Tick;
                    // Panel and link get the same background so the label blends into the panel.
                    this.pnlResult.Appearance.BackColor =
                        this.lnkResult.Appearance.BackColor = System.Drawing.Color.PaleGreen;

                    this.lnkResult.Value = Resources.LiConfirmResultTemplate
                                                    .Replace("[TITLE]",   "Successful")
                                                    .Replace("[MESSAGE]", "The movement has been successfully confirmed<br/>with Livestock Information");


                    receipt.ConfirmationStatus = 500;
                }
                else if (state.Response.RequestStatus == LiRequestStatus.CompletedWarning)
                {
                    this.picResult.Image                = ValraLin.Images.Size32x32.Normal.Warning;
                    this.pnlResult.Appearance.BackColor =
                        this.lnkResult.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);

                    this.lnkResult.Value = Resources.LiConfirmResultTemplate
                                                    .Replace("[TITLE]",   "Complete with Warnings")
                                                    .Replace("[MESSAGE]", "The movement has been confirmed with Livestock Information however with the following warnings<br/><br/>" + string.Join("<br/>", state.Response.Warnings.Select(item => item.Message)));


                    receipt.ConfirmationStatus = 501;
                }
                else if (state.Response.RequestStatus == LiRequestStatus.Rejected)
                {
                    this.picResult.Image                = ValraLin.Images.Size32x32.Normal.Error;
                    this.pnlResult.Appearance.BackColor =
                        this.lnkResult.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 180, 180);

                    this.lnkResult.Value = Resources.LiConfirmResultTemplate
                                                    .Replace("[TITLE]",   "Errors")
                                                    .Replace("[MESSAGE]", "The movement has been confirmed with Livestock Information however with the following errors<br/><br/>" + string.Join("<br/>", state.Response.Errors.Select(item => item.Message)));


                    receipt.ConfirmationStatus = 502;
                }
            }
            else if (state.Response.Result == 2)
            {
                // Result 2 means the service has not finished yet; the receipt is still written,
                // with status 100.
                this.picResult.Image = Common.Images.Size32x32.Normal.Hourglass;

                this.pnlResult.Appearance.BackColor =
                    this.lnkResult.Appearance.BackColor = System.Drawing.Color.Orange;

                this.lnkResult.Value = Resources.LiConfirmResultTemplate
                                                .Replace("[TITLE]",   "Pending")
                                                .Replace("[MESSAGE]", "The result of the movement confirmation is still pending, check for the result later");


                receipt.ConfirmationStatus = 100;
            }
            else
            {
                // Any result other than 500, 1 or 2 is treated as not confirmed, with status 601.
                this.picResult.Image = ValraLin.Images.Size32x32.Normal.Error;

                this.pnlResult.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 180, 180);

                receipt.ConfirmationStatus = 601;

                // A single error is shown inline; with any other count the text carries a link to
                // "errors", which lnkResult_LinkClicked opens.
                if (state.Response.ErrorCount == 1)
                {
                    this.lnkResult.Value = Resources.LiConfirmResultTemplate
                                                    .Replace("[TITLE]",   "Error")
                                                    .Replace("[MESSAGE]", "The movement has <u>not</u> been confirmed with Livestock Information due to the following error<br/><br/>" + state.Response.ErrorMessage);
                }
                else
                {
                    this.lnkResult.Value = Resources.LiConfirmResultTemplate
                                                    .Replace("[TITLE]",   "Error")
                                                    .Replace("[MESSAGE]", "The movement has <u>not</u> been confirmed with Livestock Information<br/><br/>Click <a href=\"errors\">here</a> to see the errors");
                }
            }

            // Written for every outcome that reaches this point, including pending and failed
            // ones.
            receipt.RequestId = state.Response?.RequestId.ToString();
            receipt.Update();

            // Swaps the options for the result, so no further option can be chosen from this
            // dialog.
            this.pnlOptions.Visible = false;
            this.pnlResult.Visible  = true;

            this.CancelText = "Close";
            this.Status     = string.Empty;
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs on a worker thread. An exception thrown here reaches checkWorker_RunWorkerCompleted
        /// as e.Error.
        /// </summary>
        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Checking Movement";

            // The argument is the form handle passed from OnShown.
            var tokenResult = LiAuthentication.GetToken((nint)e.Argument!);

            // A failed token request stops the check; the error message becomes the exception text
            // shown by NotifyError.
            if (!tokenResult.Result.Success)
            {
                throw new Exception(tokenResult.Result.ErrorMessage);
            }

            // confirmWorker_DoWork reuses this token, so a confirmation depends on the check
            // having got this far.
            this.token = tokenResult.Result.Token;

            var bundle = this.review.CreateTagBundle(string.Empty);

            using (var conn = Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open();

                var locations = Data.Globals.Locations;

                // Candidates are loaded by movement day, animal total and direction (0 on, 1 off);
                // the filter below narrows them further.
                var results = TransportFactory.LoadLivestockInformationMatch(this.review.MovementDate.Date, this.review.AnimalTotal, this.review.IsMovementOn ? 0 : 1);

                // A candidate survives only if both its holdings and its tags match the review.
                // For example, a candidate whose MovedFrom location formats to the review's source
                // holding but whose MovedTo does not is dropped before its tag bundle is loaded.
                results = results.Where(candidate =>
                                        {
                                            // When no location has the candidate's id, the lookup
                                            // gives null and Equals returns false, so the
                                            // candidate is dropped.
                                            if (this.review.SourceHolding.Equals(locations.Find(find => find.LocationId == candidate.MovedFrom)?.FormattedHoldingNumber))
                                            {
                                                if (this.review.DestinationHolding.Equals(locations.Find(find => find.LocationId == candidate.MovedTo)?.FormattedHoldingNumber))
                                                {
                                                    // The tag check is last, so tag bundles are loaded
                                                    // only for candidates whose holdings already match.
                                                    return TagBundleFactory.Load(candidate.GroupId, 0, false).IsTagMatch(bundle);
                                                }
                                            }

                                            return false;
                                        })
                                 .ToList();

                // Handed to checkWorker_RunWorkerCompleted as a List<Transport>.
                e.Result = results;
            }
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);

                return;
            }

            // With no matches, only the fixed options remain.
            foreach (var match in (List<Transport>)e.Result!)
            {
                var control = new ReviewMatch();
                this.pnlOptions.ClientArea.Controls.Add(control);
                // Docked controls lay out from the back of the z-order, so sending each match to
                // the back puts it at the top of the docked stack. Each new match lands above the
                // ones added before it, and all of them sit above the fixed option panels.
                control.Dock = DockStyle.Top;

                control.SendToBack();

                // Each row captures its own match, so clicking it confirms against that
                // transport's group id.
                control.Click += (o, args) =>
                                 {
                                     if (!this.checkWorker.IsBusy
                                         && !this.confirmWorker.IsBusy)
                                     {
                                         this.confirmWorker.RunWorkerAsync(new ConfirmState()
                                         {
                                             CommunicationId = Guid.NewGuid().ToString("N"),
                                             Accepted        = true,
                                             GroupId         = match.GroupId
                                         });
                                     }
                                 };

                // Re-sent to the back after every added row so the section header stays above all
                // matches.
                this.hdrConfirm.SendToBack();
            }

            this.Status = string.Empty;
        }

        /// <summary>
        /// Runs on a worker thread with the ConfirmState built by the clicked option. Clearing
        /// CancelText takes away the cancel caption while the call is in progress; ProcessResult
        /// sets it to "Close" afterwards.
        /// </summary>
        private void confirmWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status     = "Confirming Movement";
            this.CancelText = string.Empty;

            var state = (ConfirmState)e.Argument!;
            // The result object is returned through e.Result so the completed handler runs
            // ProcessResult on the UI thread.
            state.Response = LiOperator.Confirm(this.token, review, state.CommunicationId, state.Accepted);

            e.Result = state;
        }

        private void confirmWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The settings cog is hidden after the first attempt, whether it succeeded or not.
            this.ShowSettings = false;

            if (e.Error != null)
            {
                this.NotifyError(e.Error);

                return;
            }

            this.ProcessResult((ConfirmState)e.Result!);
        }

        #endregion

        #region Result

        /// <summary>
        /// Fires for any link in the result text; the only link written by ProcessResult is the
        /// "errors" one, and it appears only when the response was stored.
        /// </summary>
        private void lnkResult_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            using (var frm = new frmErrors(this.response!))
            {
                frm.ShowDialog();
            }
        }

        #endregion
    }
}
