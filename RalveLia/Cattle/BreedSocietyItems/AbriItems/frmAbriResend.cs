/*
 * Resends a stored breed-society message through that society's handler, off the UI thread. The
 * constructor keeps the message and shows the society's banner and full name. The Send button
 * starts a background worker that loads the handler and credentials for the society, then calls
 * ResendEmail with the text from the notes panel. When the worker finishes, the completion handler
 * reports an exception, a failed result or success on the UI thread.
 */
namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.WebServices.Abri;

    using ValraLin.Controls;
    using ValraLin.Forms;

    using Color = System.Drawing.Color;

    /// <summary>
    /// Dialog to allow the send data request to be resent to the breed society.
    /// </summary>
    /// <seealso cref="ValraLin.Forms.EditForm" />
    public class frmAbriResend : EditForm
    {
        #region Private Fields

        /// <summary>
        /// Set once in the constructor; its society picks the logo, the header, the handler and the
        /// credentials.
        /// </summary>
        private readonly AbriMessage message;
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private DialogSectionHeader hdrSociety;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private BackgroundWorker sendWorker;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAbriResend"/> class.
        /// </summary>
        /// <param name="message">The abri message.</param>
        public frmAbriResend(AbriMessage message)
        {
            this.InitializeComponent();
            this.SetHeader("Resend");

            this.message = message;
            this.picLogo.Image = BreedSocietyLogo.GetBanner(message.MessageSociety);
            this.hdrSociety.Title =  BreedSociety.ToFullName(message.MessageSociety);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Called when the Save button is clicked.
        /// </summary>
        /// <param name="e">Data containing the event.</param>
        protected override void OnSaveClick(EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a repeated click while a
            // send is in progress is ignored.
            if (!this.sendWorker.IsBusy)
            {
                this.sendWorker.RunWorkerAsync();
            }
        }

        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Sending";
            this.SaveText = string.Empty;
            this.CancelText = string.Empty;

            var handler = AbriOrganisation.GetOrganisation(this.message.MessageSociety);
            var credential = AbriCredentialFactory.Load(this.message.MessageSociety);

            // An exception thrown here is caught by the BackgroundWorker and handed to the
            // completion handler as e.Error, which shows it with NotifyError.
            if (credential == null)
            {
                throw new Exception("There are no credentials available for " + BreedSociety.ToFullName(
                    this.message.MessageSociety));
            }

            // Resend Email
            e.Result = handler.ResendEmail(credential, this.message, this.pnlNotes.Notes);
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result when DoWork threw would rethrow, so this path returns early and
            // leaves CancelText as DoWork set it.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            AbriSendResult result = (AbriSendResult)e.Result;
            if (result.Success)
            {
                this.ProgressComplete("Message Sent");
            }
            else
            {
                // The resource text's [SOCIETY] placeholder is swapped for the society's full
                // name; e.Error is always null on this path.
                this.NotifyError(Properties.Resources.Abri_SendApplicationError
                    .Replace("[SOCIETY]", BreedSociety.ToFullName(this.message.MessageSociety)), e.Error);
            }

            // Reached only when the send returned a result, whether it succeeded or failed.
            this.CancelText = "Close";
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Both upper panels dock to the top: the banner panel first at 120 pixels, then the
        /// contents panel at 104. The notes panel fills what is left. The header title set here is
        /// replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbriResend));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.hdrSociety = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 455);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 408);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.hdrSociety);
            this.ultraPanel2.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 120);
            this.ultraPanel2.TabIndex = 683;
            // 
            // hdrSociety
            // 
            this.hdrSociety.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSociety.Location = new System.Drawing.Point(0, 0);
            this.hdrSociety.Name = "hdrSociety";
            this.hdrSociety.Size = new System.Drawing.Size(368, 24);
            this.hdrSociety.TabIndex = 683;
            this.hdrSociety.Title = "Aberdeen-Angus Cattle Society";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(15, 32);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(336, 80);
            this.picLogo.StyleSetName = "DialogPanel";
            this.picLogo.TabIndex = 644;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 120);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 104);
            this.ultraPanel1.TabIndex = 684;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 683;
            this.dialogSectionHeader1.Title = "Contents";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 224);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 184);
            this.pnlNotes.TabIndex = 685;
            this.pnlNotes.Title = "Additional Notes";
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 64);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 684;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // frmAbriResend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 503);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmAbriResend";
            this.SaveText = "Send";
            this.Text = "Breed Society";
            this.Theme = ValraLin.Data.Enums.Theme.Has;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
