namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin;
    using ValraLin.Data.Enums;
    using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
    using ValraLin.Grid.Layout;
    using Messengers;

    #endregion Namespaces

    /// <summary>Used to send ScotMoves applications.</summary>
    public partial class frmSend : ValraLin.Forms.EditForm
    {
        #region Private Variables

        #region Private Instance

        /// <summary>Messenger to send ScotMoves applications and check the result of those applications.</summary>
        private readonly SmMessenger messenger;

        #endregion

        #endregion

        #region Constructors

        /// <summary>Initialises a new instance of the <see cref="RalveLia.Cattle.ScotEid.ScotMoves.frmSend" /> class.</summary>
        /// <param name="messenger">The messenger.</param>
        public frmSend(SmMessenger messenger)
        {
            InitializeComponent();

            this.messenger = messenger;
            this.SetHeader(messenger.Title);
        }

        #endregion Constructors

        #region Events/Event Handlers

        #region Overrides

        /// <summary>Raises the Shown event. It starts the send worker.</summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Starting the send here rather than in the constructor means the dialog is already on
            // screen while the applications are submitted. The completed handler then runs back on
            // the UI thread.
            this.sendWorker.RunWorkerAsync();
        }

        /// <summary>Raises the FormClosing event. Makes sure we can't close the window early if the send worker is still running.</summary>
        /// <param name="e">A FormClosingEventArgs that contains the event data.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The base call raises FormClosing first, so its subscribers still see Cancel as
            // false. Closing is refused only while the worker is busy, so the user cannot dismiss
            // the dialog mid-submission.
            if (this.sendWorker.IsBusy)
                e.Cancel = true;
        }

        #endregion Overrides

        #region Send Worker

        /// <summary>Occurs when the DoWork event fires and the send worker is started.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A DoWorkEventArgs that contains the event data.</param>
        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Submitting";

            this.messenger.Send();
        }

        /// <summary>Occurs when the RunWorkerCompleted event fires and the send worker has finished.  </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A RunWorkerCompletedEventArgs that contains the event data.</param>
        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown out of Send arrives here through e.Error. A failure the
            // messenger records itself is reported through Result and Exception instead, so both
            // are checked.
            if (e.Error != null)
            {
                this.NotifyError(ScotEidError.TranslateMessage(e.Error), e.Error);
            }
            else if (this.messenger.Result == SmResultType.Exception)
            {
                this.NotifyError(ScotEidError.TranslateMessage(this.messenger.Exception), this.messenger.Exception);
            }
            else if (this.messenger.Result == SmResultType.Validation)
            {
                // pnlRejected docks Fill, so hiding the accepted panel lets the rejected message
                // take the full width.
                this.pnlAccepted.Visible = false;
                this.lblRejected.Value = Properties.Resources.ScotMoves_Validation;
                this.gridAnimals.DataSource = this.messenger.Errors;
                this.Status = string.Empty;
            }
            else if (this.messenger.Result == SmResultType.Ok)
            {
                // If both counts are zero, this branch still wins, and the message reads
                // "Successfully sent 0 applications".
                if (this.messenger.Failed == 0)
                {
                    this.ProgressComplete(string.Format("Successfully sent {0} applications", this.messenger.Succeeded));
                }
                else if (this.messenger.Succeeded == 0)
                {
                    this.pnlAccepted.Visible = false;
                    // [COUNT] is replaced with the failure count, e.g. 3 rejections puts "3" in
                    // the resource text.
                    this.lblRejected.Value = Properties.Resources.ScotMoves_Rejected.Replace("[COUNT]", this.messenger.Failed.ToString());
                    this.gridAnimals.DataSource = this.messenger.Errors;
                    this.Status = string.Empty;
                }
                else
                {
                    this.lblAccepted.Value = Properties.Resources.ScotMoves_Accepted.Replace("[COUNT]", this.messenger.Succeeded.ToString());
                    this.lblRejected.Value = Properties.Resources.ScotMoves_Rejected.Replace("[COUNT]", this.messenger.Failed.ToString());
                    this.gridAnimals.DataSource = this.messenger.Errors;
                    this.Status = string.Empty;
                }
            }
            // The designer leaves CancelText empty, and it is set only once the worker has
            // finished, whatever the outcome.
            this.CancelText = "Close";
        }

        /// <summary>Invoked when the Initializing the grid and it's layout.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A InitializeLayoutEventArgs that contains the event data.</param>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // These column names must match the properties of the items in messenger.Errors, which
            // is the grid's only data source.
            UltraGridBand band = e.Layout.Bands[0];

            // Every row is an error, so the whole band is tinted rather than individual cells.
            band.Override.RowAppearance.BackColor = System.Drawing.Color.FromArgb(255, 195, 195);

            band.ColumnsShowInOrder("Eartag", "FieldName", "Message");

            band.Columns["Eartag"].StaticWidth(140);
            band.Columns["FieldName"].StaticWidth(110);
            band.Columns["FieldName"].Header.Caption = "Field";
            band.Columns["Message"].Header.Caption = "Error Message";

            band.ViewOnly("Eartag", "FieldName", "Message");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        #endregion Send Worker

        #endregion Events/Event Handlers

        #region Disposal

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();

            base.Dispose(disposing);
        }

        #endregion Disposal
    }
}
