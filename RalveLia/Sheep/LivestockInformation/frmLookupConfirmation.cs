/*
 * Runs a livestock confirmation lookup on a background worker once the dialog appears, then closes
 * the dialog with OK on success. The worker gets an auth token using the form's window handle,
 * requests the confirmation for the receipt's request id, and passes the response back. The
 * completion handler stores that response in Response and reports an error for result codes 500
 * and 502. Closing is blocked while the worker is still running.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalveLia.Common.Images;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using Logos = RalveLia.Common.Images.Logos;


namespace RalveLia.Sheep.LivestockInformation
{
    public partial class frmLookupConfirmation : ValraLin.Forms.EditForm
    {
        #region Fields

        /// <summary>
        /// Holds the request and communication ids for the lookup. It is set once in the
        /// constructor.
        /// </summary>
        readonly LiConfirmationReceipt receipt;

        #endregion

        #region Methods

        public frmLookupConfirmation(LiConfirmationReceipt liReceipt)
        {
            InitializeComponent();
            SetHeader("Livestock Information");

            receipt      = liReceipt;
            picLogo.Image = Logos.Normal.LivestockInformation89x24;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The IsBusy check stops a second start while a lookup is running. The handle is read
            // here on the UI thread, or Zero if FindForm returns null.
            if (!lookupWorker.IsBusy)
                lookupWorker.RunWorkerAsync(this.FindForm()?.Handle ?? IntPtr.Zero);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Keeps the form open so the completion handler never acts on a closed form.
            if (lookupWorker.IsBusy)
                e.Cancel = true;
        }

        async Task<LiGetConfirmationResponse> RequestConfirmation(string token, string communicationId)
        {
            // If RequestId is not numeric, such as "abc", the exception faults the returned task
            // rather than escaping the call.
            if (!long.TryParse(receipt.RequestId, out long requestId))
                throw new ArgumentException();

            return await LiHttpDispatcher.GetConfirmation(token, requestId, communicationId, true);
        }

        void lookupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Checking Movement";

            // Reading Result blocks the worker thread until the token task finishes.
            var tokenGeneration = LiAuthentication.GetToken((IntPtr)e.Argument);

            if (!tokenGeneration.Result.Success)
                throw new Exception(tokenGeneration.Result.ErrorMessage);

            string token = tokenGeneration.Result.Token;
            var request  = RequestConfirmation(token, receipt.CommunicationId);

            // A faulted request becomes a 500 response that carries the task's exception, so it
            // never reaches e.Error.
            if (request.IsFaulted)
                e.Result = new LiGetConfirmationResponse { Result = 500, Exception = request.Exception };
            else
                e.Result = request.Result;
        }

        void lookupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error holds exceptions thrown in DoWork, such as a failed token request.
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                Response = (LiGetConfirmationResponse)e.Result;
                if (Response.Result == 500)
                {
                    NotifyError(Response.Exception);
                }
                else if (Response.Result == 502)
                {
                    NotifyError(Response.Exception);
                }
                else
                {
                    // Setting DialogResult closes the dialog. The error paths leave it open.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        #endregion

        #region Properties

        public LiGetConfirmationResponse Response { get; set; }

        #endregion
    }
}
