/*
 * Sends a batch of breed society registration applications on a background worker as soon as the
 * dialog appears, then saves each returned result to the farm database and lists the results in a
 * grid. The constructor stores the society, the applications and a per-send identifier, and builds
 * the named grid appearances that the row handler later looks up. OnShown starts the worker, and
 * OnFormClosing refuses to close while it runs. The completion handler matches each result to its
 * application by request id, marks it sent or queues a replacement, commits, and binds the
 * results; clicking the info cell of a failed row opens its error details.
 */
namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    using ValraLin.Grid;
    using ValraLin.Data.EntityList;

    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using ValraLin.Controls;
    using P = ValraLin.Data.PedigreePlus.Responses;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin.Data;
    using ValraLin;
    using ValraLin.Forms;
    using ValraLin.Images;
    using Size16x16 = ValraLin.Images.Size16x16;
    using System.Drawing;
    using static ValraLin.Extensions;

    using PedigreePlusApplication = Data.WebServices.PedigreePlus.PedigreePlusApplication;
    using PedigreePlusOrganisation = Data.WebServices.PedigreePlus.PedigreePlusOrganisation;
    using Cursors = System.Windows.Forms.Cursors;
    using DoWorkEventArgs = System.ComponentModel.DoWorkEventArgs;
    using RunWorkerCompletedEventArgs = System.ComponentModel.RunWorkerCompletedEventArgs;
    using ValraLin.Data.PedigreePlus.Enums;

    public partial class frmRalleToSend : EditForm
    {
        /// <summary>
        /// The caller's own list object, not a copy, so the status changes made on completion are
        /// visible to the caller afterwards.
        /// </summary>
        private readonly List<PedigreePlusApplication> applications;
        private readonly PedigreePlusOrganisation society;
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens), created once per form. It is passed
        /// with the batch and written as RequestFileId on every application that gets a result,
        /// which ties them to this send.
        /// </summary>
        private readonly string internalId;

        /// <summary>
        /// Initializes a new instance of the frmRalleToSend class.
        /// </summary>
        /// <param name="breedSociety">The breed society to send the registrations.</param>
        /// <param name="applications">
        /// The <see cref="Data.WebServices.PedigreePlus.PedigreePlusApplication"/> collection to send.
        /// </param>
        public frmRalleToSend(PedigreePlusOrganisation breedSociety, List<PedigreePlusApplication> applications)
        {
            this.InitializeComponent();

            this.society = breedSociety;
            this.SetHeader(this.society.SocietyFullName + " Submission");
            this.applications = applications;
            // Starts empty and only gains entries for results reported as Failed.
            this.Replacements = new BatchableList<PedigreePlusApplication>();
            this.internalId = System.Guid.NewGuid().ToString("N");

            // These keys ("Sent", "Failed", "Tick", "Cross", "Info") must match the names read in
            // gridFailures_InitializeRow; a missing key would break the row styling there.
            this.gridResults.CreateAppearance("Sent", Color.FromArgb(210, 255, 210));
            this.gridResults.CreateAppearance("Failed", Color.FromArgb(255, 200, 200));

            this.gridResults.CreateAppearance("Tick", Size16x16.Normal.Tick);
            this.gridResults.CreateAppearance("Cross", Size16x16.Normal.Cross);

            // The hand cursor marks the info icon as clickable; see gridResults_ClickCell.
            this.gridResults.CreateAppearance("Info", Size16x16.Normal.Info)
                .Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Holds one replacement application for each failed result, and is only filled once the
        /// worker has completed successfully.
        /// </summary>
        public List<PedigreePlusApplication> Replacements { get; set; }

        /// <summary>
        /// Starts the background worker when the form is shown.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Runs after base.OnShown so the dialog is already on screen while the send is in
            // progress.
            this.sendWorker.RunWorkerAsync();
            this.Status = "Sending Registrations";
            // Repaints straight away so the status text shows before the slow send returns.
            this.Refresh();
        }

        /// <summary>
        /// Cancels the close event if the background worked is active.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.FormClosingEventArgs" /> that contains the event data.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Keeps the form open until the completion handler has run, because that handler
            // writes to the database and to the form's grid and panels.
            if (this.sendWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sends the registrations to Pedigree Plus.
        /// </summary>
        /// <param name="sender">The <see cref="T:System.Object"/> that raised the event.</param>
        /// <param name="e">A <see cref="T:System.ComponentModel.DoWorkEventArgs"/> that contains the event data.</param>
        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Credentials are loaded for the society and converted for
            // the service call. The response becomes e.Result, and any exception thrown here
            // arrives in the completion handler as e.Error.
            e.Result = this.society.SendRegistrations(this.internalId, Data.WebServices.PedigreePlus.PedigreePlusCredentialFactory.Load(this.society.Society).ToServiceCredentials(), this.applications);
        }

        /// <summary>
        /// Displays the failures grid to show the errors created during the send.
        /// </summary>
        /// <param name="sender">The <see cref="T:System.Object"/> that raised the event.</param>
        /// <param name="e">A <see cref="T:System.ComponentModel.RunWorkerCompletedEventArgs"/> that contains the event data.</param>
        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception, nothing is saved and the grid stays empty.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            P.RegistrationResponse result = (P.RegistrationResponse)e.Result;
            // A response that reports failure also leaves every application unchanged; only the
            // message is shown.
            if (!result.Success)
            {
                this.NotifyError(result.Error.Message);
                this.CancelText = "Close";
                return;
            }

            // All updates share one connection and are committed together. Commit is only reached
            // if every Update call succeeds.
            using (var conn = Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (ValraLin.Data.PedigreePlus.RegistrationResult animal in result.Results)
                {
                    // First throws if no application has the result's RequestId, which stops the
                    // loop before the commit.
                    PedigreePlusApplication application = this.applications.First(item => item.PedigreePlusApplicationId == animal.RequestId);
                    // Set for every returned result, even one whose status is neither Sent nor
                    // Failed.
                    application.RequestFileId = this.internalId;

                    // Sent stores the society's SubmissionId as the official id. Failed marks the
                    // application ResubmitOnlyMissing and queues a replacement. Any other status
                    // only saves the RequestFileId.
                    if (animal.RegistrationStatus == RegistrationStatusEnum.Sent)
                    {
                        application.ApplicationStatus = Data.Enums.PedigreePlusApplicationEnum.Sent;
                        application.OfficialId = animal.SubmissionId;
                        application.DateSent = System.DateTime.Now;
                    }
                    else if (animal.RegistrationStatus == RegistrationStatusEnum.Failed)
                    {
                        application.ApplicationStatus = Data.Enums.PedigreePlusApplicationEnum.ResubmitOnlyMissing;
                        application.DateSent = System.DateTime.Now;
                        this.Replacements.Add(application.CreateReplacement());
                    }

                    application.Update();
                }

                conn.Commit();
            }

            // Binding the list raises InitializeLayout once, then InitializeRow for each result.
            this.gridResults.DataSource = result.Results.ToList();

            // Shows the warning panel only when at least one application now has Sent status.
            this.pnlRegistrations.Visible = this.applications.Any(item => item.ApplicationStatus == Data.Enums.PedigreePlusApplicationEnum.Sent);
            this.Status = string.Empty;
            this.CancelText = "Close";
        }

        /// <summary>
        /// Formats the failures grid, setting up the error columns.
        /// </summary>
        /// <param name="sender">The <see cref="T:System.Object"/> that raised the event.</param>
        /// <param name="e">A <see cref="T:Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs"/> that contains the event data.</param>
        private void gridFailures_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Two unbound columns of EmptyType hold no data and only show the row's tick, cross or
            // info image, each 24 pixels wide.
            UltraGridColumn imageColumn = band.Columns.Add("ErrorImg", string.Empty);
            imageColumn.DataType = typeof(EmptyType);
            imageColumn.StaticWidth(24);
            imageColumn.CellActivation = Activation.NoEdit;
            imageColumn.TabStop = false;
            imageColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            UltraGridColumn infoColumn = band.Columns.Add("Info", string.Empty);
            infoColumn.DataType = typeof(EmptyType);
            infoColumn.StaticWidth(24);
            infoColumn.CellActivation = Activation.NoEdit;
            infoColumn.TabStop = false;
            infoColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            // Lays out the image column, Eartag, Name and Info in that order.
            band.ColumnsShowInOrder("ErrorImg", "Eartag", "Name", "Info");
            band.Columns["Eartag"].StaticWidth(150);
            band.CellActivation(Activation.NoEdit);
            band.TabStopColumns(false);

            // The boolean is the descending flag, so rows sort by RegistrationStatus descending,
            // then by Name ascending.
            band.SortedColumns.Add("RegistrationStatus", true);
            band.SortedColumns.Add("Name", false);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ViewStyle = ViewStyle.SingleBand;
            e.Layout.MaxBandDepth = 1;
        }

        /// <summary>
        /// Adds an icon to the tag number to show if it failed.
        /// </summary>
        /// <param name="sender">The <see cref="T:System.Object"/> that raised the event.</param>
        /// <param name="e">A <see cref="T:Infragistics.Win.UltraWinGrid.InitializeRowEventArgs"/> that contains the event data.</param>
        private void gridFailures_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows with any other status keep the default look.
            RegistrationStatusEnum result = ((ValraLin.Data.PedigreePlus.RegistrationResult)e.Row.ListObject).RegistrationStatus;
            switch (result)
            {
                case RegistrationStatusEnum.Failed:
                    e.Row.CellAppearance = this.gridResults.DisplayLayout.Appearances["Failed"];
                    e.Row.Cells["ErrorImg"].Appearance = this.gridResults.DisplayLayout.Appearances["Cross"];
                    e.Row.Cells["Info"].Appearance = this.gridResults.DisplayLayout.Appearances["Info"];
                    break;

                case RegistrationStatusEnum.Sent:
                    e.Row.CellAppearance = this.gridResults.DisplayLayout.Appearances["Sent"];
                    e.Row.Cells["ErrorImg"].Appearance = this.gridResults.DisplayLayout.Appearances["Tick"];
                    // Clears the info icon in case InitializeRow runs again on a row that had one,
                    // so sent rows offer no clickable info.
                    e.Row.Cells["Info"].Appearance = null;
                    break;
            }
        }

        /// <summary>
        /// Opens the modal error dialog only for a click in the Info column of a failed row; the
        /// using block disposes the dialog once it closes.
        /// </summary>
        private void gridResults_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Info")
            {
                ValraLin.Data.PedigreePlus.RegistrationResult result = (ValraLin.Data.PedigreePlus.RegistrationResult)e.Cell.Row.ListObject;
                if (result.RegistrationStatus == RegistrationStatusEnum.Failed)
                {
                    using (var form = new frmRalleToSendErrors(result))
                    {
                        form.ShowDialog();
                    }
                }
            }
        }
    }
}
