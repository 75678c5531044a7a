/*
 * Runs a dialog that asks Livestock Information to undo a movement held on one application, then
 * shows the outcome. Normally the constructor shows a PIN confirmation panel, and Save validates
 * the PIN before starting the background worker. With autoRun set, OnShown starts the worker
 * straight away instead. The worker gets a token using the form's window handle, sends the undo
 * and stores the reply in Response. The completion handler passes that reply to ProcessResult,
 * which fills the result panel, writes undo details back to the application and swaps the panels;
 * closing is refused while the worker runs.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Threading.Tasks;
using Common = RalveLia.Common;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using RalveLia.Sheep.Properties;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using LiSheep = RalveLia.Data.WebServices.LivestockInformation.Sheep;
using System.Windows.Forms;

namespace RalveLia.Sheep.LivestockInformation
{
    public partial class frmUndoRequest : EditForm
    {
        /// <summary>
        /// The application being undone; ProcessResult writes the undo request id, and for some
        /// outcomes the status and date, back to it and saves with Update.
        /// </summary>
        private readonly LiSheep.LiApplication application;
        /// <summary>
        /// When true the PIN panel and validation are skipped and OnShown starts the undo as soon
        /// as the form appears.
        /// </summary>
        private readonly bool autoRun;

        /// <summary>
        /// Filled by the worker from LiAuthentication and passed straight to LiOperator.Undo.
        /// </summary>
        private string token;

        public frmUndoRequest(LiSheep.LiApplication liApplication, bool autoRun)
        {
            InitializeComponent();

            // Set flags...
            this.autoRun = autoRun;

            // Store data...
            this.application = liApplication;

            // Set header...
            this.SetHeader("Undo Request");

            // Set images..
            this.picLogo.Image = Common.Images.Logos.Normal.LivestockInformation89x24;

            // In auto-run mode the security panel stays hidden and SaveText keeps the empty value
            // the designer gave it.
            if (autoRun)
            {
                return;
            }

            // Shows the PIN panel; the confirmation message then has its 1234 text replaced with
            // txtPinCode.PinCode.
            this.pnlSecurity.Visible = true;

            // Update the messages in the panels...
            this.lblConfirmationMessage.Replace("1234", this.txtPinCode.PinCode);

            // Update the save text...
            this.SaveText = "Undo";
        }

        /// <summary>
        /// Null until the worker returns; lnkResult_LinkClicked hands it to frmErrors so the
        /// warnings or errors can be listed.
        /// </summary>
        public LiSheep.Interfaces.ILiResultResponse Response { get; set; }

        /// <summary>
        /// Clears errors from any earlier attempt, adds the PIN editor's errors under key -1 and
        /// returns CheckAllValidation; OnSaveClick only starts the worker when this is true.
        /// </summary>
        protected override bool Validation()
        {
            // Clear errors...
            this.ClearAllErrors();

            // Validate pin code...
            this.AddErrorRange(-1, this.txtPinCode.Validation());

            // Return the validation state...
            return this.CheckAllValidation();
        }

        protected override void OnShown(EventArgs e)
        {
            // Call the base...
            base.OnShown(e);

            // The form's Handle goes to the worker as its argument and is later given to GetToken.
            if (this.autoRun)
            {
                // Kick off the worker...
                if (!this.undoWorker.IsBusy)
                {
                    // Starting a BackgroundWorker that is already busy throws
                    // InvalidOperationException, so the IsBusy check guards against a second
                    // start.
                    this.undoWorker.RunWorkerAsync(this.Handle);
                }
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Validate...
            if (!Validation()) return;

            // Kick off the worker...
            if (!this.undoWorker.IsBusy)
            {
                // Same busy guard as OnShown, so repeated Save clicks during a request start
                // nothing new.
                this.undoWorker.RunWorkerAsync(this.Handle);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Call the base...
            base.OnFormClosing(e);

            // Is the worker still busy...
            if (this.undoWorker.IsBusy)
            {
                // Keeps the form open until RunWorkerCompleted has run, since that handler writes
                // to this form's controls.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Branches on response.Result: 500 reports response.Exception, 1 switches on
        /// RequestStatus, 2 means pending, and any other value shows response.ErrorMessage without
        /// touching the application. For example Result 1 with CompletedWarning gives a yellow
        /// panel and saves status 700 with the request id and date.
        /// </summary>
        private void ProcessResult(LiSheep.Interfaces.ILiResultResponse response)
        {
            // Process response...
            if (response.Result == 500)
            {
                this.NotifyError(response.Exception);
                // Returning here leaves the security panel in place and the button texts
                // unchanged.
                return;
            }
            else if (response.Result == 1)
            {
                // Each status fills the [TITLE] and [MESSAGE] placeholders of the shared
                // LiConfirmResultTemplate resource.
                switch (response.RequestStatus)
                {
                    case LiRequestStatus.Success:
                        this.picResult.Image = ValraLin.Images.Size32x32.Normal.Tick;
                        // The chained assignment colours both the panel and the link label
                        // background.
                        this.pnlResult.Appearance.BackColor = this.lnkResult.Appearance.BackColor = Color.PaleGreen;
                        this.lnkResult.Value = Resources.LiConfirmResultTemplate
                            .Replace("[TITLE]", "Successful")
                            .Replace("[MESSAGE]", "The movement has been successfully undone<br/>with Livestock Information");
                        this.application.ApplicationStatus = 700; // LI Successful 
                        this.application.UndoRequestId = response.RequestId.ToString();
                        this.application.UndoDate = DateTime.Now;
                        this.application.Update();
                        break;

                    case LiRequestStatus.CompletedWarning:
                        this.picResult.Image = ValraLin.Images.Size32x32.Normal.Warning;
                        this.pnlResult.Appearance.BackColor = Color.FromArgb(255, 255, 180);
                        this.lnkResult.Value = Resources.LiConfirmResultTemplate
                            .Replace("[TITLE]", "Warnings")
                            .Replace("[MESSAGE]", "The movement has been undone with Livestock Information but with warnings, click <a href=\"errors\">here</a> to view the warnings");
                        this.application.ApplicationStatus = 700; // LI Successful 
                        this.application.UndoRequestId = response.RequestId.ToString();
                        this.application.UndoDate = DateTime.Now;
                        this.application.Update();
                        break;

                    // A failure saves only the request id; ApplicationStatus and UndoDate keep
                    // their earlier values.
                    case LiRequestStatus.Fail:
                        this.picResult.Image = ValraLin.Images.Size32x32.Normal.Error;
                        this.pnlResult.Appearance.BackColor = Color.FromArgb(255, 180, 180);
                        this.lnkResult.Value = Resources.LiConfirmResultTemplate
                            .Replace("[TITLE]", "Error")
                            .Replace("[MESSAGE]", "The movement has <b><u>not</u></b> been undone<br/><br/>Click <a href=\"errors\">here</a> to view the error(s)");
                        this.application.UndoRequestId = response.RequestId.ToString();
                        this.application.Update();
                        break;

                    default:
                        // An unlisted status throws before any save or panel swap.
                        throw new Exception(string.Format("Unexpected 'RequestStatus', value is {0}", response.RequestStatus));
                }
            }
            else if (response.Result == 2)
            {
                // Pending saves status 101 with the request id and date, so the result can be
                // checked later.
                this.picResult.Image = Common.Images.Size32x32.Normal.Hourglass;
                this.pnlResult.Appearance.BackColor = this.lnkResult.Appearance.BackColor = Color.Orange;
                this.lnkResult.Value = Resources.LiConfirmResultTemplate
                    .Replace("[TITLE]", "Pending")
                    .Replace("[MESSAGE]", "The result of the movement undo is still pending, check for the result later");
                this.application.ApplicationStatus = 101; // LI Pending 
                this.application.UndoRequestId = response.RequestId.ToString();
                this.application.UndoDate = DateTime.Now;
                this.application.Update();
            }
            else
            {
                // Request failed...
                this.picResult.Image = ValraLin.Images.Size32x32.Normal.Error;
                // Outside results 500, 1 and 2 the application is neither changed nor saved.
                this.pnlResult.Appearance.BackColor = Color.FromArgb(255, 180, 180);
                this.lnkResult.Value = Resources.LiConfirmResultTemplate
                    .Replace("[TITLE]", "Error")
                    .Replace("[MESSAGE]", "The movement has <u>not</u> been undone with Livestock Information due to the following error<br/><br/>" + response.ErrorMessage);
            }

            // Flip pannels...
            this.pnlSecurity.Visible = false;
            // From here the dialog only offers Close, since CancelText is changed next.
            this.pnlResult.Visible = true;

            // Tweak buttons...
            this.CancelText = "Close";

            // Set the status...
            this.Status = string.Empty;
        }

        /// <summary>
        /// Runs on a worker thread; e.Argument is the handle passed to RunWorkerAsync, cast back to
        /// IntPtr.
        /// </summary>
        private void undoWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Set buttons...
            this.SaveText = string.Empty;
            // Clearing both button texts while the request runs.
            this.CancelText = string.Empty;

            // Set status...
            this.Status = "Undoing Movement";

            // Get a token...
            Task<LiTokenResponse> authorise = LiAuthentication.GetToken((IntPtr)e.Argument);
            // Reading Result blocks this worker thread until the token task finishes.
            if(!authorise.Result.Success)
            {
                // An exception thrown in DoWork is caught by BackgroundWorker and arrives in
                // RunWorkerCompleted as e.Error, so no undo is sent.
                throw new Exception(authorise.Result.ErrorMessage);
            }

            // Store token...
            this.token = authorise.Result.Token;

            // Send the request...
            e.Result = Response = LiSheep.LiOperator.Undo(this.token, this.application);
        }

        /// <summary>
        /// Runs when DoWork ends; an error goes to NotifyError without swapping panels, otherwise
        /// e.Result holds the same reply stored in Response.
        /// </summary>
        private void undoWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Process response...
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
            }
            else
            {
                // Process response...
                ProcessResult((LiSheep.Interfaces.ILiResultResponse)e.Result);
            }
        }

        /// <summary>
        /// Any link in the result text, such as the errors links in the warning and failure
        /// messages, opens frmErrors for the stored Response.
        /// </summary>
        private void lnkResult_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Create and display the error dialog...
            using (frmErrors dialog = new frmErrors(this.Response))
            {
                // Shown modally and disposed by the using block when it closes.
                dialog.ShowDialog();
            }
        }
    }
}
