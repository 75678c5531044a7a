/*
 * Checks with the Livestock Information service whether a movement confirmation sent earlier has
 * completed, and records the outcome on the receipt passed in. When the form is first shown, a
 * background worker gets an auth token and calls the pending-confirm operation with the receipt's
 * request and communication ids, and the form refuses to close while that work runs. When the work
 * ends, the response or any exception comes back on the UI thread. There ProcessResult picks an
 * icon, colour and formatted message, then writes a status code and request id back to the receipt
 * and saves it.
 */
using System;
using System.ComponentModel;
using ValraLin.Forms;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using ValraLin.Data;
using System.Linq;
using RalveLia.Common;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    public partial class frmPending : EditForm
    {
        /// <summary>
        /// Receipt being checked; its RequestId and CommunicationId feed the query, and its
        /// ConfirmationStatus and RequestId are overwritten from the response.
        /// </summary>
        private readonly LiConfirmationReceipt receipt;
        private string token;

        public frmPending(LiConfirmationReceipt receipt)
        {
            InitializeComponent();

            this.receipt = receipt;
            SetHeader("Check Confirmation Result");
            picLogo.Image = Images.Logos.Normal.LivestockInformation89x24;
        }

        public int Result { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Guard so a second Shown event cannot restart a running worker, which RunWorkerAsync
            // would reject with an InvalidOperationException.
            if (!checkWorker.IsBusy)
            {
                // The window handle is read here on the UI thread and passed as the worker
                // argument, so DoWork can hand it to the token request without touching the form.
                checkWorker.RunWorkerAsync(Handle);
            }
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (checkWorker.IsBusy)
            {
                // Keeps the form open until the worker finishes, so the completion handler never
                // writes to the controls of a closed form.
                e.Cancel = true;
            }
        }

        private void ProcessResult(ILiResultResponse response)
        {
            // A Result of 500 only reports the exception: the receipt is neither changed nor
            // saved, and the Close caption is not applied.
            if (response.Result == 500)
            {
                NotifyError(response.Exception);
            }
            else
            {
                // Result 1 is split by RequestStatus; any other RequestStatus leaves the display
                // and ConfirmationStatus unchanged but still saves the request id below.
                if (response.Result == 1)
                {
                    if (response.RequestStatus == LiRequestStatus.Success)
                    {
                        picResult.Image = ValraLin.Images.Size32x32.Normal.Tick;
                        pnlResult.Appearance.BackColor =
                            lnkResult.Appearance.BackColor = System.Drawing.Color.PaleGreen;
                        // The resource template carries [TITLE] and [MESSAGE] placeholders, which
                        // are replaced here with Successful and the fixed message.
                        lnkResult.Value = Sheep.Properties.Resources.LiConfirmResultTemplate.Replace(
                            "[TITLE]", "Successful").Replace("[MESSAGE]",
                            "The movement has been successfully confirmed<br/>with Livestock Information");

                        receipt.ConfirmationStatus = 500;
                    }
                    else if (response.RequestStatus == LiRequestStatus.CompletedWarning)
                    {
                        picResult.Image = ValraLin.Images.Size32x32.Normal.Warning;
                        pnlResult.Appearance.BackColor =
                            lnkResult.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
                        // Each warning message goes on its own line after the heading text, e.g.
                        // warnings "A" and "B" become "A<br/>B".
                        lnkResult.Value = Sheep.Properties.Resources.LiConfirmResultTemplate.Replace(
                            "[TITLE]", "Complete with Warnings").Replace("[MESSAGE]",
                            "The movement has been confirmed with Livestock Information however with the following warnings<br/><br/>" +
                            string.Join("<br/>", response.Warnings.Select(item => item.Message)));

                        receipt.ConfirmationStatus = 501;
                    }
                    else if (response.RequestStatus == LiRequestStatus.Fail)
                    {
                        picResult.Image = ValraLin.Images.Size32x32.Normal.Error;
                        pnlResult.Appearance.BackColor =
                            lnkResult.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 180, 180);

                        lnkResult.Value = Sheep.Properties.Resources.LiConfirmResultTemplate.Replace(
                            "[TITLE]", "Errors").Replace("[MESSAGE]",
                            "The movement has <u>not</u> been confirmed with Livestock Information due to the following errors<br/><br/>" +
                            string.Join("<br/>", response.Errors.Select(item => item.Message)));

                        receipt.ConfirmationStatus = 502;
                    }
                }
                else if (response.Result == 2)
                {
                    picResult.Image = Images.Size32x32.Normal.Hourglass;
                    pnlResult.Appearance.BackColor =
                        lnkResult.Appearance.BackColor = System.Drawing.Color.Orange;

                    lnkResult.Value = Sheep.Properties.Resources.LiConfirmResultTemplate.Replace(
                        "[TITLE]", "Pending").Replace("[MESSAGE]",
                        "The result of the movement confirmation is still pending, check for the result later");

                    receipt.ConfirmationStatus = 100;
                }
                else
                {
                    // Any Result other than 500, 1 or 2 is shown as an error using the response's
                    // ErrorMessage and stored as 601.
                    picResult.Image = ValraLin.Images.Size32x32.Normal.Error;
                    pnlResult.Appearance.BackColor =
                        System.Drawing.Color.FromArgb(255, 180, 180);

                    lnkResult.Value = Sheep.Properties.Resources.LiConfirmResultTemplate.Replace(
                        "[TITLE]", "Error").Replace("[MESSAGE]",
                        "The movement has <u>not</u> been confirmed with Livestock Information due to the following error<br/><br/>" + 
                            response.ErrorMessage);

                    receipt.ConfirmationStatus = 601;
                }

                // Runs for every non-500 outcome, so the receipt is saved with the id from this
                // response.
                receipt.RequestId = response.RequestId.ToString();

                receipt.Update();

                CancelText = "Close";
                Status = string.Empty;
            }
        }

        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Checking Movement";

            var tokenTask = LiAuthentication.GetToken((IntPtr)e.Argument);
            // Reading Result blocks this worker thread until the token task ends; a failure is
            // thrown so it reaches the completion handler as e.Error.
            if (!tokenTask.Result.Success)
            {
                throw new Exception(tokenTask.Result.ErrorMessage);
            }

            token = tokenTask.Result.Token;
            // long.Parse throws if the stored RequestId is not a whole number, which also ends up
            // in e.Error; the response becomes e.Result for the completion handler.
            e.Result = LiOperator
                .PendingConfirm(token, long.Parse(receipt.RequestId), receipt.CommunicationId);
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Exceptions from DoWork, including token failures, are reported here and skip
            // ProcessResult, so the receipt is not updated.
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                ProcessResult((ILiResultResponse)e.Result);
            }
        }
    }
}
