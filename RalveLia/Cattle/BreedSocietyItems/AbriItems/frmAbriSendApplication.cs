/*
 * Checks the applications against the breed society in the background as soon as the dialog
 * appears, then sends them by email when the user confirms. validateWorker runs first and decides
 * which panel shows: on success the notes panel and a Send button, on failure a grid of AbriError
 * rows. Pressing Send starts sendWorker, which passes the same society, credentials and
 * applications plus the typed notes. The dialog cannot be closed while sendWorker is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Cattle.Properties;
using RalveLia.Data.WebServices.Abri;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using Image = System.Drawing.Image;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    /// <summary>
    /// Window to send an application
    /// </summary>
    public partial class frmAbriSendApplication : EditForm
    {
        /// <summary>
        /// Set once in the constructor; both background workers read them.
        /// </summary>
        private readonly AbriOrganisation society;
        private readonly AbriCredential credentials;
        private readonly List<AbriApplication> applications;

        /// <summary>
        /// Severity icons, picked per row in gridErrors_InitializeRow and disposed with the form.
        /// </summary>
        private readonly Image imgError;
        private readonly Image imgWarning;

        /// <summary>
        /// Inits the class
        /// </summary>
        public frmAbriSendApplication(AbriOrganisation abriSociety, AbriCredential creds, List<AbriApplication> apps)
        {
            InitializeComponent();

            society = abriSociety;
            credentials = creds;
            applications = apps;

            SetHeader(society.SocietyFullName);

            imgError = ValraLin.Images.Size16x16.Normal.Error;
            imgWarning = ValraLin.Images.Size16x16.Normal.Warning;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Neither pnlEmail nor pnlErrors is visible until this validation completes.
            validateWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Only a send in progress blocks closing; a running validation does not.
            if (sendWorker.IsBusy)
            {
                e.Cancel = true;
                return;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            imgError?.Dispose();
            imgWarning?.Dispose();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Repeat clicks during a send are ignored, since RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException.
            if(sendWorker.IsBusy)
                return;

            // Clears the Send caption that validateWorker_RunWorkerCompleted set.
            SaveText = string.Empty;
            sendWorker.RunWorkerAsync();
        }

        private void validateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The AbriSendResult is handed to validateWorker_RunWorkerCompleted on the UI thread.
            e.Result = society.ValidateApplications(credentials, applications);
        }

        private void validateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception no panel is shown and CancelText keeps its empty designer value.
            if (e.Error != null)
            {
                NotifyError(Resources.Abri_SendApplicationError.Replace("[SOCIETY]", society.SocietyFullName), e.Error);
                return;
            }

            var result = (AbriSendResult) e.Result;

            // Success reveals the notes panel and captions the Send button; failure binds the
            // returned errors to gridErrors and leaves Send without a caption.
            if (result.Success)
            {
                pnlEmail.Visible = true;
                SaveText = "Send";
            }
            else
            {
                gridErrors.DataSource = result.Errors;
                pnlErrors.Visible = true;
            }

            CancelText = "Cancel";
        }

        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Sending Registrations";
            // The notes typed in pnlNotes go out with the applications.
            e.Result = society.SendApplicationEmail(credentials, applications, pnlNotes.Notes);
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Resources.Abri_SendApplicationError.Replace("[SOCIETY]", society.SocietyFullName), e.Error);
                return;
            }

            // Reached only without an exception; after either outcome the button caption becomes
            // Close.
            if (((AbriSendResult)e.Result).Success)
                ProgressComplete("Application Sent");
            else
                NotifyError(Resources.Abri_SendApplicationError.Replace("[SOCIETY]", society.SocietyFullName), e.Error);

            CancelText = "Close";
        }

        private void gridErrors_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // InitializeLayout can fire again when the data source changes, so the unbound icon
            // column is added only if it is not already there.
            if (!band.Columns.Exists("SeverityImg"))
            {
                var column = band.Columns.Add("SeverityImg", string.Empty);
                column.DataType = typeof(EmptyType);
                column.StaticWidth(24);
                column.CellActivation = Activation.ActivateOnly;
                column.TabStop = false;
                column.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                column.CellAppearance.Cursor = Cursors.Hand;
            }

            // Icon column first, Eartag fixed at 135 wide; ResizeAllColumns stretches the
            // remaining columns to fill the grid.
            band.ColumnsShowInOrder(new[] { "SeverityImg", "Eartag", "Message" });
            band.Columns["Eartag"].StaticWidth(135);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridErrors_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Each row is bound to an AbriError; warnings get the warning icon, every other row
            // the error icon.
            var error = (AbriError) e.Row.ListObject;
            e.Row.Cells["SeverityImg"].Appearance.Image = error.IsWarning ? imgWarning : imgError;
        }
    }
}
