/*
 * Sends a list of weight records to a breed society's web service in two stages, each run on its
 * own BackgroundWorker. When the form loads, validateWorker checks the weights with the given
 * credentials. Its completion handler then shows one of two panels. On success it shows the notes
 * panel and labels Save as "Send". On failure it binds the returned errors to the grid and shows
 * the errors panel. Clicking Save starts sendWorker, which sends the weights with the notes text,
 * and the form will not close while that worker is busy.
 */
namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using JetBrains.Annotations;

    using Data;
    using Data.WebServices.Abri;
    using Forms;
    using Infragistics.Win.UltraWinGrid;
    using Panels;

    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Grid;

    /// <inheritdoc />
    /// <summary>
    /// Dialog to send weights to ABRI
    /// </summary>
    public class frmAbriSendWeight : EditForm
    {
        #region Fields

        /// <summary>
        /// Data on ABRI society being applied to.
        /// </summary>
        private readonly AbriOrganisation society;

        /// <summary>
        /// ABRI logon credentials
        /// </summary>
        private readonly AbriCredential credentials;

        /// <summary>
        /// The list of weight applications to send.
        /// </summary>
        private readonly List<AbriWeight> weights;

        /// <summary>
        /// Icon for error results
        /// </summary>
        private readonly Image imgError;

        /// <summary>
        /// Icon for warning results
        /// </summary>
        private readonly Image imgWarning;

        #endregion

        #region Constructor

        /// <inheritdoc />
        /// <summary>
        /// Create an instance of the Abri dialog.
        /// </summary>
        public frmAbriSendWeight([NotNull] AbriOrganisation abriSociety,
                                 [NotNull] AbriCredential creds,
                                 [NotNull] List<AbriWeight> weightApps)
        {
            // The designer controls, workers and event wiring are created first, so the fields and
            // header set below have a form to attach to.
            InitializeComponent();
            this.society = abriSociety;
            this.credentials = creds;
            this.weights = weightApps;
            SetHeader(this.society.SocietyFullName);
            // The two icons are kept for gridErrors_InitializeRow, which picks one per error row,
            // and OnDispose releases them.
            this.imgError = ValraLin.Images.Size16x16.Normal.Error;
            this.imgWarning = ValraLin.Images.Size16x16.Normal.Warning;
        }

        #endregion

        #region Event handlers

        /// <inheritdoc />
        /// <summary>
        /// The form has just loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Validation starts off the UI thread as soon as the form loads. The designer leaves
            // SaveText and CancelText empty, and they are only given text once validation
            // completes.
            this.validateWorker.RunWorkerAsync();
        }


        /// <inheritdoc />
        /// <summary>
        /// The form is closing.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Block closing form while sending is still in progress
            if (sendWorker.IsBusy)
            {
                // Cancelling the close event keeps the dialog open until
                // sendWorker_RunWorkerCompleted has run and set CancelText to "Close".
                e.Cancel = true;
            }
        }


        /// <inheritdoc />
        /// <summary>
        /// Free this dialog
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            this.imgError?.Dispose();
            this.imgWarning?.Dispose();
        }


        /// <inheritdoc />
        /// <summary>
        /// Save button has been clicked, sends weights
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            // A second click during a send is ignored here, because calling RunWorkerAsync on a
            // busy BackgroundWorker throws InvalidOperationException.
            if (sendWorker.IsBusy)
            {
                return;
            }

            // Disable closing form while sending is in progress.
            SaveText = string.Empty; // Closing form stops at this point

            // Now send weights to ABRI
            this.sendWorker.RunWorkerAsync();
        }


        /// <summary>
        /// Validate applications to check if any errors.
        /// </summary>
        private void validateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The AbriSendResult reaches
            // validateWorker_RunWorkerCompleted through e.Result, and any exception thrown here
            // arrives there as e.Error instead.
            e.Result = this.society.ValidateWeights(this.credentials, this.weights);
        }


        /// <summary>
        /// Check validation of web service results to determine ok or report errors.
        /// </summary>
        private void validateWorker_RunWorkerCompleted(object sender,
                                                       RunWorkerCompletedEventArgs e)
        {
            // If validation throws, the error is reported and the handler returns early. Both
            // panels stay hidden and CancelText stays empty.
            if (e.Error != null)
            {
                // The [SOCIETY] placeholder in the resource text is replaced with the society's
                // full name before it is reported.
                NotifyError(Properties.Resources.Abri_SendApplicationError
                                      .Replace("[SOCIETY]", this.society.SocietyFullName),
                            e.Error);
                return;
            }

            // e.Result is read only once e.Error is known to be null, because reading
            // RunWorkerCompletedEventArgs.Result rethrows when an error is set.
            AbriSendResult result = (AbriSendResult)e.Result;
            if (result.Success)
            {
                // Applications were validated - prompt for final confirmation.
                this.pnlEmail.Visible = true;
                SaveText = "Send"; // Closing form allowed at this point
            }
            else
            {
                // Report validation errors.
                this.gridErrors.DataSource = result.Errors;
                // Binding result.Errors causes the grid to raise InitializeLayout and then
                // InitializeRow for each AbriError row.
                this.pnlErrors.Visible = true;
            }

            // Runs for both outcomes, so the user can leave after a successful validation or after
            // reading the errors.
            CancelText = "Cancel"; // Cancel will close the form
        }


        /// <summary>
        /// Send the applications to ABRI.
        /// </summary>
        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = @"Sending Weights";
            // The notes typed into pnlNotes are read here and sent together with the credentials
            // and the weight list.
            e.Result = this.society.SendWeightEmail(this.credentials, this.weights, this.pnlNotes.Notes);
        }


        /// <summary>
        /// Test result from sending an application to ABRI.
        /// </summary>
        private void sendWorker_RunWorkerCompleted(object sender,
                                                   RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A send that throws is reported with the same society-specific message as a
                // validation failure.
                NotifyError(Properties.Resources.Abri_SendApplicationError
                                      .Replace("[SOCIETY]", this.society.SocietyFullName),
                            e.Error);
                return;
            }

            // As in validation, Result is read only after e.Error has been checked, since it would
            // rethrow otherwise.
            AbriSendResult result = (AbriSendResult)e.Result;
            if (result.Success)
            {
                // All done - just update progress bar to complete
                ProgressComplete(@"Application Sent");
            }
            else
            {
                // Something failed - report error.
                NotifyError(Properties.Resources.Abri_SendApplicationError
                                      .Replace("[SOCIETY]", this.society.SocietyFullName),
                            e.Error);
            }

            // Allow dialog form to be closed
            CancelText = "Close";
        }


        /// <summary>
        /// Set columns layout and icons
        /// </summary>
        private void gridErrors_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // All layout changes apply to band 0, the single band holding the AbriError list.
            UltraGridBand topBand = e.Layout.Bands[0];

            // Add a dummy column for the severity images
            if (!topBand.Columns.Exists("SeverityImg"))
            {
                // The image column is unbound. The Exists check stops a repeated layout pass from
                // adding a second column with the same key.
                UltraGridColumn col = topBand.Columns.Add("SeverityImg", "");
                col.DataType = typeof(EmptyType);
                col.StaticWidth(24);
                // Disabled cells take no edits or focus, and TabStop false skips the column when
                // tabbing, so the cell only shows the icon set in InitializeRow.
                col.CellActivation = Activation.Disabled;
                col.TabStop = false;
                col.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                col.CellAppearance.Cursor = Cursors.Hand;
            }

            // Display columns in give order
            topBand.ColumnsShowInOrder(new[] { "SeverityImg",
                                               "Eartag",
                                               "Message" });
            // Eartag gets a width of 135 and the icon column 24. ResizeAllColumns then fits the
            // visible columns to the grid's width.
            topBand.Columns["Eartag"].StaticWidth(135);
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }


        /// <summary>
        /// Select an icon for severity column to indicate error or warning.
        /// </summary>
        private void gridErrors_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ListObject is the AbriError bound to the row. For example, a row whose IsWarning is
            // true shows imgWarning, and one whose IsWarning is false shows imgError.
            e.Row.Cells["SeverityImg"].Appearance.Image = ((AbriError)e.Row.ListObject).IsWarning
                                                                      ? this.imgWarning
                                                                      : this.imgError;
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// sendWorker and validateWorker are hooked to their DoWork and RunWorkerCompleted handlers
        /// in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker sendWorker;
        /// <summary>
        /// pnlErrors and pnlEmail share the same location and size, and both start hidden until
        /// validation shows one of them.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlErrors;
        private ValraLin.Grid.PhsEditGrid gridErrors;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private System.ComponentModel.BackgroundWorker validateWorker;
        private Infragistics.Win.Misc.UltraPanel pnlEmail;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesSingle pnlNotes;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only managed components are released here when disposing. base.Dispose is called
                // in both cases.
                this.components?.Dispose();
            }

            base.Dispose( disposing );
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbriSendWeight));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlErrors = new Infragistics.Win.Misc.UltraPanel();
            this.gridErrors = new ValraLin.Grid.PhsEditGrid();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.validateWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlEmail = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlErrors.ClientArea.SuspendLayout();
            this.pnlErrors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridErrors)).BeginInit();
            this.pnlEmail.ClientArea.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 383);
            this.pnlButtons.Size = new System.Drawing.Size(544, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // pnlErrors.ClientArea
            // 
            this.pnlErrors.ClientArea.Controls.Add(this.gridErrors);
            this.pnlErrors.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlErrors.ClientArea.Controls.Add(this.hdrResult);
            this.pnlErrors.Location = new System.Drawing.Point(0, 48);
            this.pnlErrors.Name = "pnlErrors";
            this.pnlErrors.Size = new System.Drawing.Size(544, 336);
            this.pnlErrors.TabIndex = 677;
            this.pnlErrors.Visible = false;
            // 
            // gridErrors
            // 
            this.gridErrors.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridErrors.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridErrors.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridErrors.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridErrors.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridErrors.DisplayLayout.MaxColScrollRegions = 1;
            this.gridErrors.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridErrors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridErrors.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridErrors.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridErrors.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridErrors.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridErrors.LayoutName = null;
            this.gridErrors.Location = new System.Drawing.Point(0, 104);
            this.gridErrors.Name = "gridErrors";
            this.gridErrors.PhsLayout = null;
            this.gridErrors.Size = new System.Drawing.Size(544, 232);
            this.gridErrors.StyleSetName = "PrintScreen";
            this.gridErrors.TabIndex = 653;
            this.gridErrors.Text = "grid1";
            this.gridErrors.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridErrors_InitializeLayout);
            this.gridErrors.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridErrors_InitializeRow);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (210)))), ((int) (((byte) (210)))));
            this.ultraFormattedLinkLabel1.Appearance = appearance7;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(544, 80);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 654;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(544, 24);
            this.hdrResult.TabIndex = 652;
            this.hdrResult.Title = "Submission errors";
            // 
            // validateWorker
            // 
            this.validateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.validateWorker_DoWork);
            this.validateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.validateWorker_RunWorkerCompleted);
            // 
            // pnlEmail.ClientArea
            // 
            this.pnlEmail.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlEmail.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlEmail.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlEmail.Location = new System.Drawing.Point(0, 48);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(544, 336);
            this.pnlEmail.TabIndex = 679;
            this.pnlEmail.Visible = false;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 104);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(544, 232);
            this.pnlNotes.TabIndex = 657;
            this.pnlNotes.Title = "Additional Notes";
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (255)))), ((int) (((byte) (210)))));
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(544, 80);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 656;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(544, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Send weights";
            // 
            // frmAbriSendWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(544, 431);
            this.Controls.Add(this.pnlErrors);
            this.Controls.Add(this.pnlEmail);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Standard;
            this.Name = "frmAbriSendWeight";
            this.SaveText = "";
            this.Text = "Send Weights";
            this.Theme = ValraLin.Data.Enums.Theme.Office2010;
            this.Controls.SetChildIndex(this.pnlEmail, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlErrors, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlErrors.ClientArea.ResumeLayout(false);
            this.pnlErrors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridErrors)).EndInit();
            this.pnlEmail.ClientArea.ResumeLayout(false);
            this.pnlEmail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
