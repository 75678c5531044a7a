/*
 * Checks the applications against the society on a background worker as soon as the dialog
 * appears, then shows either the error grid or the notes panel with a Send button. Pressing Send
 * runs a second worker that emails the same applications with the typed notes, and the dialog
 * reports success or failure when it finishes. Both workers read the society, credentials and
 * application list held in the readonly fields. The form cannot be closed while the send is
 * running.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using RalveLia.Cattle.Properties;
using RalveLia.Data.WebServices.Grassroots;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    public partial class frmGrassrootsSendApplication : EditForm
    {
        private readonly GrassrootsOrganisation society;
        private readonly GrassrootsCredential credentials;
        private readonly List<GrassrootsApplication> applications;
        /// <summary>
        /// Icons shared by every error-grid row and released in OnDispose.
        /// </summary>
        private readonly Image imgError;
        private readonly Image imgWarning;

        public frmGrassrootsSendApplication(GrassrootsOrganisation abriSociety, GrassrootsCredential creds,
            List<GrassrootsApplication> apps)
        {
            InitializeComponent();

            this.society = abriSociety;
            this.credentials = creds;
            this.applications = apps;

            this.SetHeader(this.society.SocietyFullName);

            imgError = ValraLin.Images.Size16x16.Normal.Error;
            imgWarning = ValraLin.Images.Size16x16.Normal.Warning;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Validation starts only once the form is on screen. Until it completes, the Send and
            // Cancel buttons keep the empty captions set in the designer.
            this.validateWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Holds the form open until the send worker finishes so that its completion handler
            // still has a live form to update.
            if (this.sendWorker.IsBusy)
            {
                e.Cancel = true;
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
            // Guards against a second click while sending, since RunWorkerAsync throws if the
            // worker is already busy.
            if (this.sendWorker.IsBusy)
                return;

            // Blanks the Send caption for the duration of the send.
            this.SaveText = string.Empty;
            this.sendWorker.RunWorkerAsync();
        }

        private void validateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = this.society.ValidateApplications(this.credentials, this.applications);
        }

        private void validateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception, the handler returns before CancelText is set, so that caption stays
            // empty.
            if (e.Error != null)
            {
                this.NotifyError(Resources.Grassroots_SendApplicationError.Replace("[SOCIETY]", this.society.SocietyFullName),
                                 e.Error);
                return;
            }

            var result = (GrassrootsSendResult)e.Result;

            // Both panels share the same location below the header, and exactly one is made
            // visible here. Send is offered only after validation passes.
            if (result.Success)
            {
                this.pnlEmail.Visible = true;
                this.SaveText = "Send";
            }
            else
            {
                this.gridErrors.DataSource = result.Errors;
                this.pnlErrors.Visible = true;
            }

            this.CancelText = "Cancel";
        }

        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Sending Registrations";
            // The notes typed into the email panel travel with the applications.
            e.Result = this.society.SendApplicationEmail(this.credentials, this.applications,this.pnlNotes.Notes);
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(Resources.Grassroots_SendApplicationError.Replace("[SOCIETY]", this.society.SocietyFullName),
                                 e.Error);
                return;
            }

            var result = (GrassrootsSendResult)e.Result;
            // A failed send reports its error through the result rather than through e.Error, so
            // both paths end in NotifyError.
            if (result.Success)
            {
                this.ProgressComplete("Application Sent");
            }
            else
            {
                this.NotifyError(Resources.Grassroots_SendApplicationError.Replace("[SOCIETY]", this.society.SocietyFullName),
                                  result.Exception);
            }

            // Reached only after a result comes back, whether it succeeded or failed. The
            // exception path above leaves the caption unchanged.
            this.CancelText = "Close";
        }


        private void gridErrors_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // The guard stops a repeated layout initialisation from adding the unbound image
            // column twice.
            if (!band.Columns.Exists("SeverityImg"))
            {
                var severityCol = band.Columns.Add("SeverityImg", "");
                // EmptyType gives the column no data of its own. It only shows the image set per
                // row in gridErrors_InitializeRow.
                severityCol.DataType = typeof(EmptyType);
                severityCol.StaticWidth(24);
                severityCol.CellActivation = Activation.Disabled;
                severityCol.TabStop = false;
                severityCol.CellAppearance.ImageHAlign = HAlign.Center;
                severityCol.CellAppearance.Cursor = Cursors.Hand;
            }

            band.ColumnsShowInOrder("SeverityImg", "Eartag", "Message");
            band.Columns["Eartag"].StaticWidth(135);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }


        private void gridErrors_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows are bound to result.Errors, so each row's list object is a GrassrootsError. A
            // warning shows the warning icon, and any other entry shows the error icon.
            var error = (GrassrootsError)e.Row.ListObject;

            e.Row.Cells["SeverityImg"].Appearance.Image = error.IsWarning ? imgWarning : imgError;
        }
    }
}
