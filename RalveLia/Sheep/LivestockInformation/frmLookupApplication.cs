using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// Looks up a sent application's movement record with Livestock Information, as
    /// frmLookupConfirmation does for confirmations, and closes with OK once Response holds it.
    /// </summary>
    public class frmLookupApplication : ValraLin.Forms.EditForm
    {
        private readonly LiApplication application;
        private readonly Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox { Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new System.Drawing.Point(280, 12), Size = new System.Drawing.Size(89, 24), StyleSetName = "PrintScreen" };
        private readonly BackgroundWorker lookupWorker = new BackgroundWorker();

        public frmLookupApplication(LiApplication liApplication)
        {
            application = liApplication;
            ClientSize = new System.Drawing.Size(378, 366);
            CancelText = SaveText = "";
            Motif = MotifType.Information;
            Theme = ValraLin.Data.Enums.Theme.Sheep;
            Controls.Add(picLogo);
            picLogo.BringToFront();
            SetHeader("Livestock Information");
            picLogo.Image = Logos.Normal.LivestockInformation89x24;
            lookupWorker.DoWork += lookupWorker_DoWork;
            lookupWorker.RunWorkerCompleted += lookupWorker_RunWorkerCompleted;
        }

        public LiGetTransferResponse Response { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!lookupWorker.IsBusy)
                lookupWorker.RunWorkerAsync(this.FindForm()?.Handle ?? IntPtr.Zero);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (lookupWorker.IsBusy)
                e.Cancel = true;
        }

        private void lookupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Checking Movement";
            var tokenGeneration = LiAuthentication.GetToken((IntPtr)e.Argument);
            if (!tokenGeneration.Result.Success)
                throw new Exception(tokenGeneration.Result.ErrorMessage);
            if (!long.TryParse(application.RequestId, out long requestId))
                throw new ArgumentException();
            var request = LiHttpDispatcher.GetTransfer(tokenGeneration.Result.Token, requestId, application.CommunicationId, true);
            e.Result = request.IsFaulted ? new LiGetTransferResponse { Result = 500, Exception = request.Exception } : request.Result;
        }

        private void lookupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }
            Response = (LiGetTransferResponse)e.Result;
            if (Response.Result == 500 || Response.Result == 502)
                NotifyError(Response.Exception);
            else
                DialogResult = DialogResult.OK;
        }
    }
}
