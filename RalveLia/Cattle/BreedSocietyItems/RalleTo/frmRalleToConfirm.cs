/*
 * A dialog that sends a list of breed-society registration applications for confirmation and shows
 * the reply. When the dialog is shown, a BackgroundWorker calls RequestConfirmation with an
 * identifier made in the constructor and the society's stored credentials. Its completion handler
 * runs on the UI thread, updates each answered application, and approved animals too, over one
 * database connection committed once. It then binds the replies to the grid, whose layout and row
 * handlers add an icon column and colour each row by registration status. Closing is refused while
 * the request runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Properties;
using RalveLia.Common;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.WebServices.PedigreePlus.Enums;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.PedigreePlus;
using ValraLin.Data.PedigreePlus.Enums;
using ValraLin.Data.PedigreePlus.Responses;
using ValraLin.Forms;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    /// <summary>
    /// Both button captions start empty in InitializeComponent. Only the cancel caption is given a
    /// value, "Close", once the request has ended.
    /// </summary>
    public class frmRalleToConfirm : EditForm
    {
        /// <summary>
        /// Supplies the header text, the confirmation call, the credentials lookup and the
        /// BreedSociety given to approved animals.
        /// </summary>
        private readonly PedigreePlusOrganisation society;
        /// <summary>
        /// The list that is sent, and also the one each reply's RequestId is matched against.
        /// </summary>
        private readonly List<PedigreePlusApplication> applications;

        private readonly string internalId;

        public frmRalleToConfirm(PedigreePlusOrganisation breedSociety, List<PedigreePlusApplication> applications)
        {
            // Must run first, because gridResults and the other controls are only created here.
            // The CreateAppearance calls below would otherwise hit a null grid.
            InitializeComponent();

            society = breedSociety;
            SetHeader(society.SocietyFullName + " Submission");

            this.applications = applications;

            // One identifier per dialog. It is sent with the request and stamped as ReplyFileId on
            // every application the reply mentions, so the saved applications can be traced back
            // to this submission.
            internalId = Guid.NewGuid().ToString("N");

            // These appearance names must match the keys looked up in gridFailures_InitializeRow.
            gridResults.CreateAppearance("Accept", Color.PaleGreen);
            gridResults.CreateAppearance("Reject", Color.Red, Color.White);
            gridResults.CreateAppearance("Pending", Color.FromArgb(255, 255, 170));

            // Icon appearances for the unbound StatusImg column, kept apart from the row colours
            // so a row can have both.
            gridResults.CreateAppearance("Tick", ValraLin.Images.Size16x16.Normal.Tick);
            gridResults.CreateAppearance("Cross", ValraLin.Images.Size16x16.Normal.Cross);
            gridResults.CreateAppearance("Waiting", RalveLia.Common.Images.Size16x16.Normal.Hourglass);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The request starts only once the dialog is visible, and it runs off the UI thread so
            // the form stays responsive while waiting.
            sendWorker.RunWorkerAsync();

            // Setting the status after starting the worker is safe. The completion handler is
            // queued to this UI thread, so it cannot clear Status before this method returns.
            // Refresh repaints at once so the text is visible.
            Status = "Requesting Results";
            Refresh();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the request is running, so the completion handler always
            // finds the form open and can save the replies.
            if (sendWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        #region Result

        /// <summary>
        /// Runs on the worker thread and touches no controls. An exception from the credentials
        /// load or the request reaches the completion handler as e.Error.
        /// </summary>
        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = society.RequestConfirmation(internalId, PedigreePlusCredentialFactory.Load(society.Society).ToServiceCredentials(), applications);
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure nothing is saved and the grid stays unbound.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                CancelText = "Close";
                return;
            }

            // DoWork stores only the return value of RequestConfirmation, so the cast holds
            // whenever there is no error.
            var result = (ConfirmationResponse) e.Result;

            // An unprocessed reply saves nothing and leaves the grid empty.
            if (!result.Processed)
            {
                NotifyError(result.Error.Message);
            }
            else
            {
                // If anything throws before Commit, the using block disposes the connection
                // without committing, so none of the loop's updates are committed.
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);

                    foreach (var animal in result.Results)
                    {
                        // First throws if the reply carries a RequestId that matches none of the
                        // submitted applications, so the loop stops before Commit.
                        var application = applications.First(item => item.PedigreePlusApplicationId == animal.RequestId);

                        // A RegistrationStatus with no case here, such as None, leaves the status
                        // and ReplyFileId unchanged, but the application is still saved below.
                        switch (animal.RegistrationStatus)
                        {
                            //Rejected
                            case RegistrationStatusEnum.Rejected:
                                {
                                    application.ApplicationStatus = PedigreePlusApplicationStatus.Failed;
                                    application.ReplyFileId = internalId;
                                    break;
                                }
                            //Approved
                            case RegistrationStatusEnum.Approved:
                                {
                                    application.ApplicationStatus = PedigreePlusApplicationStatus.Complete;
                                    application.ReplyFileId = internalId;

                                    // We need to set the BreedSociety, BreedSocietyStatus and the PedigreeNumber on the animals
                                    application.Animal.BreedSociety = society.Society;
                                    // The society status comes from the registration type that was
                                    // requested, not from anything in the reply.
                                    application.Animal.BreedSocietyStatus = application.RegistrationType;
                                    // The herd book number in the reply becomes the animal's
                                    // PedigreeNumber. It is the same value shown in the grid's
                                    // "Herd Book Number" column.
                                    application.Animal.PedigreeNumber = animal.HerdBookNumber;
                                    // The animal is saved before its application, inside the same
                                    // connection.
                                    application.Animal.Update();

                                    break;
                                }
                            //Pending
                            case RegistrationStatusEnum.Pending:
                                {
                                    // Pending keeps the existing ApplicationStatus and only
                                    // records which submission replied.
                                    application.ReplyFileId = internalId;
                                    break;
                                }
                        }

                        // Every matched application is saved, whichever case ran above.
                        application.Update();
                    }

                    // All animal and application updates in the loop are committed together by
                    // this single call.
                    connection.Commit();
                }

                // Each ConfirmationResult becomes one grid row, and InitializeRow casts ListObject
                // back to that type.
                gridResults.DataSource = result.Results.ToList();
                // Status is cleared only on this path; the error paths leave "Requesting Results"
                // showing.
                Status = string.Empty;
            }

            // Reached after both processed and unprocessed replies, so the dialog can then be
            // dismissed.
            CancelText = "Close";
        }

        #endregion

        #region Grid

        /// <summary>
        /// This is wired to gridResults. It adds an unbound StatusImg column that only shows the
        /// icon chosen per row.
        /// </summary>
        private void gridFailures_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid is bound to a flat list, so only the first band exists.
            UltraGridBand band = e.Layout.Bands[0];

            // Status
            UltraGridColumn statusCol = band.Columns.Add("StatusImg", string.Empty);
            statusCol.DataType = typeof(EmptyType); // Fools the grid into not loading data in to this column
            // 24 pixels leaves room around the 16x16 icons set per row.
            statusCol.StaticWidth(24);
            statusCol.CellActivation = Activation.Disabled;
            statusCol.TabStop = false;
            // The column holds no data, so the icon set in InitializeRow is its only content.
            statusCol.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            // Columns
            band.ColumnsShowInOrder("StatusImg", "Eartag", "Name", "HerdBookNumber");

            band.Columns["Eartag"].StaticWidth(140);
            band.Columns["HerdBookNumber"].StaticWidth(140);
            // "Eartag", "Name", "HerdBookNumber" and "RegistrationStatus" must match
            // ConfirmationResult property names. A missing key would make these lookups fail when
            // the grid is bound.
            band.Columns["HerdBookNumber"].Header.Caption = "Herd Book Number";

            // Sorting ascending on status keeps rows with the same outcome together.
            band.Columns["RegistrationStatus"].SortIndicator = SortIndicator.Ascending;

            // Grid Attributes
            band.CellActivation(Activation.Disabled);
            // With every cell disabled and no tab stops, the grid is display-only.
            band.TabStopColumns(false);
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Row selection is turned off here, even though the designer set clicks to select
            // rows.
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ViewStyle = ViewStyle.SingleBand;
            e.Layout.MaxBandDepth = 1;
        }

        /// <summary>
        /// Called for each row as the list is bound. It relies on the appearance keys created in
        /// the constructor and the StatusImg column added in InitializeLayout.
        /// </summary>
        private void gridFailures_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ListObject is the ConfirmationResult from the list assigned to DataSource.
            var confirmation = (ConfirmationResult)e.Row.ListObject;
            switch (confirmation.RegistrationStatus)
            {
                case RegistrationStatusEnum.Rejected:
                {
                    // Styling
                    e.Row.CellAppearance = gridResults.DisplayLayout.Appearances["Reject"];
                    // The row appearance colours every cell, and the cell appearance then adds the
                    // icon to the status cell.
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Cross"];
                    break;
                }
                case RegistrationStatusEnum.Approved:
                {
                    // Styling
                    e.Row.CellAppearance = gridResults.DisplayLayout.Appearances["Accept"];
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Tick"];
                    break;
                }
                case RegistrationStatusEnum.Pending:
                {
                    // Styling
                    e.Row.CellAppearance = gridResults.DisplayLayout.Appearances["Pending"];
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Waiting"];
                    break;
                }
                // None gets the cross icon but no row colour.
                case RegistrationStatusEnum.None:
                {
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Cross"];
                    break;
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes of this component
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch only runs if
            // something else sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlResults;
        /// <summary>
        /// Its IsBusy flag is what OnFormClosing checks before allowing the dialog to close.
        /// </summary>
        private BackgroundWorker sendWorker;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        /// <summary>
        /// Shows one row per ConfirmationResult in the reply. InitializeComponent wires both grid
        /// handlers to it.
        /// </summary>
        private ValraLin.Grid.CyvirenEditGrid gridResults;
        private Infragistics.Win.Misc.UltraPanel pnlContent;

        /// <summary>
        /// Initialise the components on this dialog
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.gridResults = new ValraLin.Grid.CyvirenEditGrid();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 368);
            this.pnlButtons.Size = new System.Drawing.Size(632, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlResults
            // 
            this.pnlResults.AutoScroll = true;
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.gridResults);
            this.pnlResults.ClientArea.Controls.Add(this.hdrResult);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 0);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(632, 320);
            this.pnlResults.TabIndex = 105;
            // 
            // gridResults
            // 
            this.gridResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridResults.DisplayLayout.MaxBandDepth = 1;
            this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
            this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults.LayoutName = null;
            this.gridResults.Location = new System.Drawing.Point(0, 24);
            this.gridResults.Name = "gridResults";
            this.gridResults.CyvirenLayout = null;
            this.gridResults.Size = new System.Drawing.Size(632, 296);
            this.gridResults.StyleSetName = "PrintScreen";
            this.gridResults.TabIndex = 651;
            this.gridResults.Text = "grid1";
            this.gridResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFailures_InitializeLayout);
            this.gridResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridFailures_InitializeRow);
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(632, 24);
            this.hdrResult.TabIndex = 650;
            this.hdrResult.Title = "Results";
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlResults);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(632, 320);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 679;
            // 
            // frmRalleToConfirm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(632, 416);
            this.Controls.Add(this.pnlContent);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.CyvirenCanvas;
            this.Name = "frmPedigreePlusConfirm";
            this.SaveText = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Submission";
            this.Theme = ValraLin.Data.Enums.Theme.TwoDay;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
