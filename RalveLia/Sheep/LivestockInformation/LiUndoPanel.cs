/*
 * Shows one application's movement details, checks its pending undo with the livestock service on
 * a background worker, then colours the panel and saves the outcome on the application record. The
 * caller builds the panel with an application, then calls Send with a token. Send starts the
 * worker, DoWork calls LiOperator.PendingUndo and stores the reply in the response field, and
 * RunWorkerCompleted either shows the error or hands over to ProcessResult. ProcessResult picks an
 * outcome from Result and RequestStatus and, for processed requests, writes the undo fields and
 * calls Update. The same response is later passed to the error dialog when the info icon is
 * clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// Checks one pending undo request in the background, shows the outcome, and writes it back to
    /// the application record.
    /// </summary>
    public class LiUndoPanel : UserControl
    {
        /// <summary>
        /// The record whose UndoRequestId and CommunicationId are sent, and whose undo fields are
        /// written back when the service has processed the request.
        /// </summary>
        private readonly LiApplication application;
        private readonly Font bold;
        /// <summary>
        /// Written on the worker thread by DoWork and read on the UI thread by ProcessResult and
        /// picInfo_Click; it stays null until a check completes without error.
        /// </summary>
        private ILiResultResponse response;
        /// <summary>
        /// Set by Send just before the worker starts, and read only by DoWork.
        /// </summary>
        private string token;

        private System.ComponentModel.IContainer components;
        private PictureBox picStatus;
        private UltraLabel lblLeftLine;
        private PictureBox picInfo;
        private UltraLabel lblRightLine;
        private Label lblDetails;
        private Label lblStatus;
        private System.ComponentModel.BackgroundWorker sendWorker;
        private UltraLabel lblBottom;
        private UltraPanel pnlContent;

        public LiUndoPanel(LiApplication applicationToSend)
        {
            // Must run first so that lblDetails exists before its text is set below.
            InitializeComponent();
            application = applicationToSend;
            // The panel owns this font and releases it in Dispose.
            bold = new Font("Arial", 10, FontStyle.Bold);
            // A location missing from Globals.Locations gives an empty holding number instead of
            // throwing.
            lblDetails.Text = string.Format(
                "Date: {0:dd/MM/yyyy}    Moved: {1} to {2}    Qty: {3}",
                application.Transport_MovementDate,
                ValraLin.Data.HoldingNumber.Format(
                    RalveLia.Data.Globals.Locations.Find(item => item.LocationId == application.Transport_MovedFrom)
                        ?.HoldingNumber ?? string.Empty, '/'),
                ValraLin.Data.HoldingNumber.Format(
                    RalveLia.Data.Globals.Locations.Find(item => item.LocationId == application.Transport_MovedTo)
                        ?.HoldingNumber ?? string.Empty, '/'),
                application.Event_Qty);
        }

        public void Send(string liToken)
        {
            token = liToken;
            // Only the status text and image are reset here; BackColor, label colours, the bold
            // font and picInfo keep what an earlier outcome set until the next result overwrites
            // them.
            lblStatus.Text = @"Contacting to Livestock Information, Please Wait...";
            picStatus.Image = ValraLin.Images.Size32x32.Animation.Loading;
            // A call while a check is running resets the status text and token but starts no
            // second request.
            if (!sendWorker.IsBusy)
            {
                sendWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Result 1 means the service processed the request, 2 means it is still pending, and 500
        /// means it carries an exception. Any other value is a service error.
        /// </summary>
        private void ProcessResult()
        {
            if (response.Result == 1)
            {
                //processed status
                switch (response.RequestStatus)
                {
                    // Success and CompletedWarning both set ApplicationStatus to 700, store the
                    // request id, stamp UndoDate with local time and save with Update; they differ
                    // only in colour, icon and whether the error list is offered.
                    case LiRequestStatus.Success:
                        BackColor = Color.PaleGreen;
                        picStatus.Image = ValraLin.Images.Size32x32.Normal.Tick;
                        lblStatus.Text = @"Undo Completed Successfully";
                        lblStatus.Font = bold;
                        lblStatus.ForeColor = Color.Black;
                        application.ApplicationStatus = 700;
                        application.UndoRequestId = response.RequestId.ToString();
                        application.UndoDate = DateTime.Now;
                        application.Update();
                        break;

                    case LiRequestStatus.CompletedWarning:
                        BackColor = Color.FromArgb(255, 255, 180);
                        picStatus.Image = ValraLin.Images.Size32x32.Normal.Warning;
                        lblStatus.Text = @"Undo Completed but with Warnings";
                        lblStatus.Font = bold;
                        lblStatus.ForeColor = Color.Black;
                        picInfo.Image = RalveLia.Common.Images.Size32x32.Normal.ErrorList;
                        picInfo.Cursor = Cursors.Hand;
                        application.ApplicationStatus = 700;
                        application.UndoRequestId = response.RequestId.ToString();
                        application.UndoDate = DateTime.Now;
                        application.Update();
                        break;

                    // The request id is stored, but ApplicationStatus is left unchanged.
                    case LiRequestStatus.Rejected:
                        BackColor = Color.Red;
                        picStatus.Image = ValraLin.Images.Size32x32.Normal.Error;
                        lblStatus.Text = response.ErrorMessage;
                        lblStatus.Font = bold;
                        lblStatus.ForeColor = Color.White;
                        lblDetails.ForeColor = Color.White;
                        picInfo.Image = RalveLia.Common.Images.Size32x32.Normal.ErrorList;
                        picInfo.Cursor = Cursors.Hand;
                        application.UndoRequestId = response.RequestId.ToString();
                        application.Update();
                        break;

                    default:
                        // This throws from RunWorkerCompleted, not from DoWork, so it is not
                        // reported through e.Error and propagates out of the completion handler.
                        throw new Exception(string.Format("Unexpected 'RequestStatus', value is {0}",
                            response.RequestStatus));
                }
            }
            else if (response.Result == 2)
            {
                // A pending result changes only the display and saves nothing, so a later Send
                // checks the same UndoRequestId again.
                BackColor = Color.Orange;
                picStatus.Image = RalveLia.Common.Images.Size32x32.Normal.Hourglass;
                lblStatus.Text = @"Undo still pending, check again later";
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.Black;
            }
            else if (response.Result == 500)
            {
                // This outcome carries an exception, not an error list, so no error-list icon is
                // offered.
                ValraLin.Data.Logs.Error.Add(response.Exception);
                BackColor = Color.Red;
                picStatus.Image = ValraLin.Images.Size32x32.Normal.Error;
                // AutoEllipsis on lblStatus cuts a long exception message to fit the label.
                lblStatus.Text = response.Exception.Message;
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.White;
                lblDetails.ForeColor = Color.White;
            }
            else
            {
                // Any Result other than 1, 2 or 500, for example 0 or 400, ends here and shows
                // ErrorMessage with the error-list icon, without saving the application.
                BackColor = Color.Red;
                picStatus.Image = ValraLin.Images.Size32x32.Normal.Error;
                lblStatus.Text = response.ErrorMessage;
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.White;
                lblDetails.ForeColor = Color.White;
                picInfo.Image = RalveLia.Common.Images.Size32x32.Normal.ErrorList;
                picInfo.Cursor = Cursors.Hand;
            }
        }

        private void picInfo_Click(object sender, EventArgs e)
        {
            // The image is set only by outcomes that have an error list to show, so a click
            // without one does nothing.
            if (picInfo.Image == null)
            {
                return;
            }

            // frmErrors receives the whole response, and the using block disposes the form once
            // the modal dialog closes.
            using (var form = new frmErrors(response))
            {
                form.ShowDialog();
            }
        }

        private void sendWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any exception here, including long.Parse failing on an
            // empty or non-numeric UndoRequestId, reaches RunWorkerCompleted as e.Error instead of
            // being thrown.
            response = LiOperator.PendingUndo(token, long.Parse(application.UndoRequestId),
                application.CommunicationId);
        }

        /// <summary>
        /// When RunWorkerAsync was called from the UI thread, BackgroundWorker raises this on that
        /// thread, so the controls below can be changed directly.
        /// </summary>
        private void sendWorker_RunWorkerCompleted(object sender,
            System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure, response is left as it was and ProcessResult is skipped, so the stored
            // record is not touched.
            if (e.Error != null)
            {
                // This branch sets no picInfo image, so a click on the info icon after a failed
                // call does nothing unless an earlier result left an image there.
                ValraLin.Data.Logs.Error.Add(e.Error);
                BackColor = Color.Red;
                picStatus.Image = ValraLin.Images.Size32x32.Normal.Error;
                lblStatus.Text = e.Error.Message;
                lblStatus.Font = bold;
                lblStatus.ForeColor = Color.White;
            }
            else
            {
                ProcessResult();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                bold?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out from the last one added back to the first. lblBottom takes
        /// the bottom pixel of the 640 by 64 panel. picInfo and picStatus each take 48 pixels at
        /// one side, with a 1 pixel divider inside each. pnlContent fills what is left: 640 - 2 ×
        /// 49 = 542 wide at x 49, and 63 high. The design-time text in lblDetails is replaced in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance leftLineAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rightLineAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bottomAppearance = new Infragistics.Win.Appearance();
            this.picStatus = new PictureBox();
            this.lblLeftLine = new UltraLabel();
            this.picInfo = new PictureBox();
            this.lblRightLine = new UltraLabel();
            this.lblDetails = new Label();
            this.lblStatus = new Label();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.lblBottom = new UltraLabel();
            this.pnlContent = new UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // picStatus
            // 
            this.picStatus.Dock = DockStyle.Left;
            this.picStatus.Location = new Point(0, 0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Padding = new Padding(8, 16, 8, 16);
            this.picStatus.Size = new Size(48, 63);
            this.picStatus.TabIndex = 115;
            this.picStatus.TabStop = false;
            // 
            // lblLeftLine
            // 
            leftLineAppearance.BackColor = Color.Gray;
            this.lblLeftLine.Appearance = leftLineAppearance;
            this.lblLeftLine.Dock = DockStyle.Left;
            this.lblLeftLine.Location = new Point(48, 0);
            this.lblLeftLine.Name = "lblLeftLine";
            this.lblLeftLine.Size = new Size(1, 63);
            this.lblLeftLine.StyleSetName = "CustomControlDivider";
            this.lblLeftLine.TabIndex = 116;
            // 
            // picInfo
            // 
            this.picInfo.Dock = DockStyle.Right;
            this.picInfo.Location = new Point(592, 0);
            this.picInfo.Name = "picInfo";
            this.picInfo.Padding = new Padding(8, 16, 8, 16);
            this.picInfo.Size = new Size(48, 63);
            this.picInfo.TabIndex = 117;
            this.picInfo.TabStop = false;
            this.picInfo.Click += new EventHandler(this.picInfo_Click);
            // 
            // lblRightLine
            // 
            rightLineAppearance.BackColor = Color.Gray;
            this.lblRightLine.Appearance = rightLineAppearance;
            this.lblRightLine.Dock = DockStyle.Right;
            this.lblRightLine.Location = new Point(591, 0);
            this.lblRightLine.Name = "lblRightLine";
            this.lblRightLine.Size = new Size(1, 63);
            this.lblRightLine.StyleSetName = "CustomControlDivider";
            this.lblRightLine.TabIndex = 118;
            // 
            // lblDetails
            // 
            this.lblDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDetails.Location = new Point(7, 8);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(527, 23);
            this.lblDetails.TabIndex = 119;
            this.lblDetails.Text = "Date: 88/88/8888    Moved: 88/888/8888 to 88/888/8888    Qty: 100";
            this.lblDetails.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.ForeColor = Color.Gray;
            this.lblStatus.Location = new Point(7, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(527, 23);
            this.lblStatus.TabIndex = 119;
            this.lblStatus.Text = "Preparing...";
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // lblBottom
            // 
            bottomAppearance.BackColor = Color.Gray;
            this.lblBottom.Appearance = bottomAppearance;
            this.lblBottom.Dock = DockStyle.Bottom;
            this.lblBottom.Location = new Point(0, 63);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new Size(640, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 120;
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblStatus);
            this.pnlContent.ClientArea.Controls.Add(this.lblDetails);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(49, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(542, 63);
            this.pnlContent.TabIndex = 121;
            this.pnlContent.UseAppStyling = false;
            this.pnlContent.UseOsThemes = DefaultableBoolean.False;
            // 
            // LiUndoPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.lblLeftLine);
            this.Controls.Add(this.lblRightLine);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.lblBottom);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "LiUndoPanel";
            this.Size = new Size(640, 64);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
