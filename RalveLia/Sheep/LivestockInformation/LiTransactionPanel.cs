/*
 * Submits one livestock movement application to Livestock Information on a background worker and
 * shows the outcome as a coloured status row. The constructor fills a summary line from the
 * application. Send stores the token and starts the worker, whose DoWork either polls a pending
 * request (ApplicationStatus 100) or posts a new transfer. Back on the UI thread, ProcessResult
 * maps the response to colours, icons and a status code written back to the application. A failed
 * result overlays an LiCompletedError panel, whose Undone event restores the row and records the
 * undo.
 */
using Enums = RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation.Handlers;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Logs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation
{
    public class LiTransactionPanel : UserControl
    {
        /// <summary>
        /// ApplicationStatus on this record both selects which call DoWork makes and receives the
        /// outcome code; Update persists each change.
        /// </summary>
        private readonly LiApplication application;
        /// <summary>
        /// Shared by every emphasised status message and disposed in Dispose.
        /// </summary>
        private readonly Font bold;
        /// <summary>
        /// Assigned by DoWork on the worker thread, then read on the UI thread by ProcessResult and
        /// by frmErrors; null until the first run finishes.
        /// </summary>
        private Data.WebServices.LivestockInformation.Sheep.Interfaces.ILiResultResponse response;
        /// <summary>
        /// Set by Send before the worker starts and read by DoWork.
        /// </summary>
        private string token;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picStatus;
        private Infragistics.Win.Misc.UltraLabel lblLeftLine;
        private System.Windows.Forms.PictureBox picInfo;
        private Infragistics.Win.Misc.UltraLabel lblRightLine;
        private System.Windows.Forms.Label lblDetails;
        private System.Windows.Forms.Label lblStatus;
        private System.ComponentModel.BackgroundWorker sendWorker;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraPanel pnlContent;

        public LiTransactionPanel(LiApplication applicationToSend)
        {
            InitializeComponent();
            application = applicationToSend;

            UndonePending = false;

            bold = new Font("Arial", 9.75F, FontStyle.Bold);
            // A holding whose LocationId is not in Data.Globals.Locations falls back to an empty
            // string before being passed with '/' to HoldingNumber.Format.
            lblDetails.Text = $@"Date: {application.Transport_MovementDate:dd/MM/yyyy}    Moved: {HoldingNumber.Format(Data.Globals.Locations.Find(item => item.LocationId == application.Transport_MovedFrom)?.HoldingNumber ?? string.Empty, '/')} to {HoldingNumber.Format(Data.Globals.Locations.Find(item => item.LocationId == application.Transport_MovedTo)?.HoldingNumber ?? string.Empty, '/')}    Qty: {application.Event_Qty}";
        }

        /// <summary>
        /// True from a Fail result until the undo completes, so the owner can tell that this row
        /// still needs an undo.
        /// </summary>
        public bool UndonePending { get; set; }

        public void Send(string liToken)
        {
            token = liToken;

            lblStatus.Text = @"Sending to Livestock Information, Please Wait...";
            picStatus.Image = Images.Size32x32.Animation.Loading;

            // While the worker is busy, this call only resets the label and image; no second
            // submission is queued.
            if (!sendWorker.IsBusy)
            {
                sendWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Result 1 carries a RequestStatus, 2 means the request was accepted but not yet decided,
        /// 500 carries an exception, and any other value carries ErrorMessage.
        /// </summary>
        private void ProcessResult()
        {
            if (response.Result == 1)
            {
                if (response.RequestStatus == Enums.LiRequestStatus.Success) // Completed with No Errors or Warnings
                {
                    BackColor = Color.PaleGreen;
                    picStatus.Image = Images.Size32x32.Normal.Tick;
                    lblStatus.Text = @"Movement Completed Successfully";
                    lblStatus.Font = bold;
                    lblStatus.ForeColor = Color.Black;

                    // Outcome codes are 500 for success, 501 for warnings and 502 for failure.
                    application.ApplicationStatus = 500;
                }
                else if (response.RequestStatus == Enums.LiRequestStatus.Rejected) // Completed with Warnings
                {
                    BackColor = Color.FromArgb(255, 255, 180);
                    picStatus.Image = ValraLin.Images.Size32x32.Normal.Warning;
                    lblStatus.Text = @"Movement Completed with Warnings, click the list image to view them";
                    lblStatus.Font = bold;
                    lblStatus.ForeColor = Color.Black;

                    picInfo.Image = Common.Images.Size32x32.Normal.ErrorList;
                    picInfo.Cursor = Cursors.Hand;

                    application.ApplicationStatus = 501;
                }
                else if (response.RequestStatus == Enums.LiRequestStatus.Fail) // Completed with Errors
                {
                    // The normal content is hidden and the undo panel docks over the row, which
                    // grows from 64 to 144 pixels to fit it.
                    pnlContent.Visible = false;

                    var completedError = new LiCompletedError(application);
                    completedError.Dock = DockStyle.Fill;
                    completedError.Undone += CompletedError_Undone;
                    Controls.Add(completedError);
                    completedError.BringToFront();

                    Height = 144;

                    BackColor = Color.Red;
                    picStatus.Image = Images.Size32x32.Normal.Error;

                    picInfo.Image = Common.Images.Size32x32.Normal.ErrorList;
                    picInfo.Cursor = Cursors.Hand;

                    application.ApplicationStatus = 502;
                    UndonePending = true;
                }

                // These run for every Result 1, even if RequestStatus matches none of the three
                // branches; a null RequestDate stores BLANK_DATE.
                application.SubmissionDate = response.RequestDate ?? Constants.BLANK_DATE;
                application.RequestId = response.RequestId.ToString();
                application.Update();
            }
            else if (response.Result == 2)
            {
                BackColor = Color.Orange;
                picStatus.Image = Common.Images.Size32x32.Normal.Hourglass;
                lblStatus.Text = @"Movement Sent but the Result is Pending";
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.Black;

                // Status 100 makes the next Send poll PendingTransfer with this RequestId instead
                // of posting the transfer again.
                application.ApplicationStatus = 100;
                application.SubmissionDate = response.RequestDate ?? Constants.BLANK_DATE;
                application.RequestId = response.RequestId.ToString();
                application.Update();
            }
            else if (response.Result == 500)
            {
                // No picInfo image is set here, so clicking the info icon stays inert for this
                // case.
                Error.Add(response.Exception);

                BackColor = Color.Red;
                picStatus.Image = Images.Size32x32.Normal.Error;
                lblStatus.Text = response.Exception.Message;
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.White;
                lblDetails.ForeColor = Color.White;
            }
            else
            {
                BackColor = Color.Red;
                picStatus.Image = Images.Size32x32.Normal.Error;
                lblStatus.Text = response.ErrorMessage;
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.White;
                lblDetails.ForeColor = Color.White;

                // Setting an image is what makes picInfo_Click open the error list.
                picInfo.Image = Common.Images.Size32x32.Normal.ErrorList;
                picInfo.Cursor = Cursors.Hand;
            }
        }

        private void picInfo_Click(object sender, EventArgs e)
        {
            // The icon has no image until an outcome with a viewable list sets one.
            if (picInfo.Image == null)
            {
                return;
            }

            using (var frm = new frmErrors(response))
            {
                _ = frm.ShowDialog();
            }
        }

        private void CompletedError_Undone(object sender, UndoneEventArgs e)
        {
            var control = (LiCompletedError)sender;

            pnlContent.Visible = true;
            // The undo panel is disposed after the content is shown again, and the row returns to
            // its designer height of 64.
            control.Dispose();
            Height = 64;

            BackColor = Color.FromArgb(255, 200, 200);
            // e.Result 2 means the undo request itself is still pending.
            lblStatus.Text = e.Result == 2 ? "Undo Movement Pending, Check Result Later" : "Movement Undone, Make Corrections and Re-Submit";
            lblStatus.Font = bold;
            lblStatus.ForeColor = Color.Black;
            lblDetails.ForeColor = Color.Black;

            // Code 700 and the undo time are saved together with a single Update.
            application.ApplicationStatus = 700;
            application.UndoDate = DateTime.Now;
            application.Update();

            UndonePending = false;
        }

        #region BackgroundWorker

        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Check if this is a pending movement check
            if (application.ApplicationStatus == 100)
            {
                // RequestId is stored as text and parsed back here; a non-numeric value throws,
                // which RunWorkerCompleted receives as e.Error.
                response = LiOperator.PendingTransfer(token, long.Parse(application.RequestId), application.CommunicationId);
            }
            else // Post the transfer message to Livestock Information
            {
                response = LiOperator.Transfer(token, application);
            }
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here; the response is not processed and the
            // application record is left unchanged.
            if (e.Error != null)
            {
                Error.Add(e.Error);

                BackColor = Color.Red;
                picStatus.Image = Images.Size32x32.Normal.Error;
                lblStatus.Text = e.Error.Message;
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.White;
            }
            else
            {
                ProcessResult();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The bold font is owned by this control and is not in components, so it is
                // disposed separately.
                bold?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 640 by 64 row: 48-pixel icons docked left and right, 1-pixel grey dividers
        /// beside them and along the bottom, and pnlContent filling the middle with the details and
        /// status labels.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance leftLineAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rightLineAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bottomAppearance = new Infragistics.Win.Appearance();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.lblLeftLine = new Infragistics.Win.Misc.UltraLabel();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.lblRightLine = new Infragistics.Win.Misc.UltraLabel();
            this.lblDetails = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // picStatus
            // 
            this.picStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.picStatus.Location = new System.Drawing.Point(0, 0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Padding = new System.Windows.Forms.Padding(8, 16, 8, 16);
            this.picStatus.Size = new System.Drawing.Size(48, 63);
            this.picStatus.TabIndex = 115;
            this.picStatus.TabStop = false;
            // 
            // lblLeftLine
            // 
            leftLineAppearance.BackColor = System.Drawing.Color.Gray;
            this.lblLeftLine.Appearance = leftLineAppearance;
            this.lblLeftLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeftLine.Location = new System.Drawing.Point(48, 0);
            this.lblLeftLine.Name = "lblLeftLine";
            this.lblLeftLine.Size = new System.Drawing.Size(1, 63);
            this.lblLeftLine.StyleSetName = "CustomControlDivider";
            this.lblLeftLine.TabIndex = 116;
            // 
            // picInfo
            // 
            this.picInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.picInfo.Location = new System.Drawing.Point(592, 0);
            this.picInfo.Name = "picInfo";
            this.picInfo.Padding = new System.Windows.Forms.Padding(8, 16, 8, 16);
            this.picInfo.Size = new System.Drawing.Size(48, 63);
            this.picInfo.TabIndex = 117;
            this.picInfo.TabStop = false;
            this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
            // 
            // lblRightLine
            // 
            rightLineAppearance.BackColor = System.Drawing.Color.Gray;
            this.lblRightLine.Appearance = rightLineAppearance;
            this.lblRightLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightLine.Location = new System.Drawing.Point(591, 0);
            this.lblRightLine.Name = "lblRightLine";
            this.lblRightLine.Size = new System.Drawing.Size(1, 63);
            this.lblRightLine.StyleSetName = "CustomControlDivider";
            this.lblRightLine.TabIndex = 118;
            // 
            // lblDetails
            // 
            this.lblDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetails.Location = new System.Drawing.Point(7, 8);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(527, 23);
            this.lblDetails.TabIndex = 119;
            this.lblDetails.Text = "Date: 88/88/8888    Moved: 88/888/8888 to 88/888/8888    Qty: 100";
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Gray;
            this.lblStatus.Location = new System.Drawing.Point(7, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(527, 23);
            this.lblStatus.TabIndex = 119;
            this.lblStatus.Text = "Preparing...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // lblBottom
            // 
            bottomAppearance.BackColor = System.Drawing.Color.Gray;
            this.lblBottom.Appearance = bottomAppearance;
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 63);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(640, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 120;
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblStatus);
            this.pnlContent.ClientArea.Controls.Add(this.lblDetails);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(49, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(542, 63);
            this.pnlContent.TabIndex = 121;
            this.pnlContent.UseAppStyling = false;
            this.pnlContent.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // LiTransactionPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.lblLeftLine);
            this.Controls.Add(this.lblRightLine);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.lblBottom);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LiTransactionPanel";
            this.Size = new System.Drawing.Size(640, 64);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
