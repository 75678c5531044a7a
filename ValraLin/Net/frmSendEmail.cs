/*
 * A base dialog that sends a batch of emails one at a time and shows each outcome as a row in a
 * results grid. A derived form must fill emailsList in LoadAction, build each message in
 * CreateEmail and supply ApiToken. The load worker runs first, and its completion binds the list
 * to the grid and starts the send worker. The send worker walks the list on a background thread,
 * marking each bundle Processing and then Sent or Failed, and reports progress so the matching row
 * is refreshed on the UI thread. The form refuses to close while either worker is busy.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.MailerSend;
using ValraLin.Data.MailerSend.Email;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ValraLin.Net {
    public class frmSendEmail : EditForm {
        // Message status
        public const int Unsent = 00;
        /// <summary>
        /// These are the values of IEmailBundle.MessageStatus. InitializeRow styles Sent, Failed
        /// and Processing, and treats any other value, Unsent included, as a plain row.
        /// </summary>
        public const int Sent = 100;
        public const int Processing = 150;
        public const int Failed = 200;
        /// <summary>
        /// Read on the send worker's thread while it is also the grid's data source. If it is still
        /// null when sending starts, the foreach throws and the error reaches NotifyError in the
        /// send completion.
        /// </summary>
        protected List<IEmailBundle> emailsList;

        private IContainer components;
        private BackgroundWorker sendWorker;
        private UltraPanel pnlInstructions;
        private UltraFormattedLinkLabel lnkInstructions;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraPanel pnlResults;
        private CyvirenEditGrid gridResults;
        private DialogSectionHeader dialogSectionHeader1;
        private BackgroundWorker loadWorker;

        /// <summary>
        /// Each grid row is one bundle. Id is the key that progress reports use to find the row
        /// again, so with duplicate Ids only the first matching row is updated.
        /// </summary>
        protected interface IEmailBundle {
            int MessageStatus { get; set; }
            string ErrorMessage { get; set; }
            int Id { get; }
            string Name { get; }
            string EmailAddress { get; }
        }

        public frmSendEmail() {
            InitializeComponent();
            SetHeader("Send Email");
            // InitializeRow looks these appearances up by key, so a key renamed here must be
            // renamed there too.
            gridResults.CreateAppearance("Processing", Images.Size24x24.Animation.Loading);
            gridResults.CreateAppearance("Tick", Images.Size16x16.Normal.Tick);
            gridResults.CreateAppearance("Error", Images.Size16x16.Normal.Error);
            gridResults.CreateAppearance("Success", System.Drawing.Color.PaleGreen, System.Drawing.Color.Black);
            gridResults.CreateAppearance("Failure", System.Drawing.Color.Red, System.Drawing.Color.White);
        }

        public virtual bool AutoRun => false;
        public virtual UltraPanel InstructionPanel => pnlInstructions;
        /// <summary>
        /// The base getter throws. It is read inside the send task, so a missing override marks
        /// every valid address Failed instead of crashing the form.
        /// </summary>
        public virtual string ApiToken => throw new Exception("API token not implemented");

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);

            // Stops the workers from starting inside the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // Without AutoRun the instructions stay visible until the Send button reaches
            // OnSaveClick.
            if (AutoRun && !loadWorker.IsBusy && !sendWorker.IsBusy)
                loadWorker.RunWorkerAsync();
            else
                InstructionPanel.Visible = true;
        }

        protected override void OnSaveClick(EventArgs e) {
            if (!ValidateInstructions())
                return;

            if (!loadWorker.IsBusy && !sendWorker.IsBusy)
                loadWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);

            // Closing is blocked because the workers' callbacks still update this form's controls
            // and the grid.
            if (loadWorker.IsBusy || sendWorker.IsBusy)
                e.Cancel = true;
        }

        protected virtual void SetInstructions(string instructions) {
            lnkInstructions.Value = instructions;
        }

        protected virtual bool ValidateInstructions() {
            return true;
        }

        /// <summary>
        /// Runs on the load worker's thread, so any control access in an override must be
        /// marshalled, as loadWorker_DoWork does with Invoke for the panel.
        /// </summary>
        protected virtual void LoadAction() {
            throw new InvalidOperationException("Method 'LoadAction' must be overridden");
        }

        protected virtual EmailMessage CreateEmail(IEmailBundle email) {
            throw new InvalidOperationException("Method 'CreateEmail' must be overridden");
        }

        protected virtual void SuccessAction(IEmailBundle email) {
        }

        /// <summary>
        /// Set-up grid
        /// </summary>
        private void gridResults_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Get band
            UltraGridBand band = e.Layout.Bands[0];

            // Add 'Status' column
            UltraGridColumn col = band.Columns.Add("StatusImg", string.Empty);
            // The column carries no data and only shows the status image set through its cell
            // appearance in InitializeRow.
            col.DataType = typeof(EmptyType);
            col.StaticWidth(24);
            col.CellActivation = Activation.NoEdit;
            col.TabStop = false;
            col.CellAppearance.ImageHAlign = HAlign.Center;

            // Hide unwanted columns
            band.ColumnsShowInOrder(new string[] { "StatusImg", "Name" });

            // Disable functions
            band.ViewOnly();

            // Auto fit mode
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void gridResults_InitializeRow(object sender, InitializeRowEventArgs e) {
            // Assumes every bound item implements IEmailBundle; any other list item makes this
            // cast throw.
            switch (((IEmailBundle)e.Row.ListObject).MessageStatus) {
                case Sent:
                    e.Row.Appearance = gridResults.DisplayLayout.Appearances["Success"];
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Tick"];
                    break;
                case Failed:
                    e.Row.Appearance = gridResults.DisplayLayout.Appearances["Failure"];
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Error"];
                    break;
                case Processing:
                    e.Row.Appearance = null;
                    e.Row.Cells["StatusImg"].Appearance = gridResults.DisplayLayout.Appearances["Processing"];
                    break;
                default:
                    e.Row.Appearance = null;
                    e.Row.Cells["StatusImg"].Appearance = null;
                    break;
            }
        }

        private void loadWorker_DoWork(object sender, DoWorkEventArgs e) {
            // The button texts are cleared here, and CancelText is set back to Close only after
            // sending completes.
            Status = "Preparing";
            SaveText = string.Empty;
            CancelText = string.Empty;

            // Hide instructions
            this.Invoke(new Action(() => InstructionPanel.Visible = false));

            // Load additional datasets
            LoadAction();
        }

        private void loadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // On a load error the grid stays hidden and sending never starts.
            if (e.Error != null) {
                NotifyError(e.Error);
                return;
            }

            // Use data source
            gridResults.DataSource = emailsList;

            // And show grid
            pnlResults.Visible = true;
            Status = string.Empty;

            // Commence sending
            if (!sendWorker.IsBusy)
                sendWorker.RunWorkerAsync();
        }

        private void sendWorker_DoWork(object sender, DoWorkEventArgs e) {
            foreach (IEmailBundle email in emailsList) {
                // Separate into email  
                string emailSend = email.EmailAddress;

                // Set processing
                email.MessageStatus = Processing;
                // The first report shows the loading animation, and the second, at the end of the
                // loop, shows the result.
                sendWorker.ReportProgress(0, email);

                // Send
                if (emailSend.Empty()) {
                    email.MessageStatus = Failed;
                    email.ErrorMessage = "Email address missing";
                }
                else if (!Email.IsEmail(emailSend)) {
                    email.MessageStatus = Failed;
                    email.ErrorMessage = "Email address '" + emailSend + "' invalid";
                }
                else {
                    // CreateEmail and ApiToken run on a pool thread. The Wait below blocks the
                    // send worker, so messages go out strictly one after another.
                    Task<EmailResponse> t = Task.Run(() => EmailMessage.SendMessage(CreateEmail(email), ApiToken));

                    try {
                        t.Wait();
                    }
                    catch (AggregateException) {
                    }

                    if (t.IsFaulted) {
                        email.MessageStatus = Failed;
                        email.ErrorMessage = t.Exception?.Message;
                    }
                    else if (t.Result.ResponseCode >= 200 && t.Result.ResponseCode < 400) {
                        email.MessageStatus = Sent;
                        SuccessAction(email);
                    }
                    else {
                        email.MessageStatus = Failed;
                        email.ErrorMessage = t.Result.ResponseMessage;
                    }
                }

                // Set status
                sendWorker.ReportProgress(0, email);
            }
        }

        private void sendWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            IEmailBundle email = (IEmailBundle)e.UserState;

            // Find and refresh email row
            UltraGridRow r = gridResults.Rows.FirstOrDefault(item => ((IEmailBundle)item.ListObject).Id == email.Id);
            if (r != null) {
                // Only failures get an error attached to the StatusImg cell, carrying the text set
                // in the send loop.
                if (email.MessageStatus == Failed)
                    gridResults.AddError(r, 0, email.ErrorMessage, "StatusImg");

                r.Refresh(RefreshRow.RefreshDisplay);
            }
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                NotifyError(e.Error);
            }
            // Successful sending
            else if (emailsList.All(item => item.MessageStatus == Sent)) {
                Theme = Data.Enums.Theme.None;
                Motif = MotifType.None;
                gridResults.StyleSetName = "UpdateScreen";
            }

            // Set on both the error and success paths so the dialog can always be dismissed.
            CancelText = "Close";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sendWorker reports progress; loadWorker has just DoWork and completion handlers.
        /// Both panels start hidden, and OnShown, OnSaveClick or the load completion reveals them.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSendEmail));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance(18201501);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance(18201502);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance(17871516);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(17871517);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(41788532);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(41788533);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(12857719);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(12857720);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(82418141);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(82418142);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance(82276454);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance(82276455);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance(82273204);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance(82273205);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance(14808094);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance(14808095);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance(14777360);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(14777376);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance(526891532);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(526891533);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(28162891);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance(28162892);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance(26792469);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance(26792470);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance(20759407);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance(20759408);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.sendWorker = new BackgroundWorker();
            this.pnlInstructions = new UltraPanel();
            this.lnkInstructions = new UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.pnlResults = new UltraPanel();
            this.gridResults = new CyvirenEditGrid();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.loadWorker = new BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlInstructions.ClientArea.SuspendLayout();
            this.pnlInstructions.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((ISupportInitialize)this.gridResults).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 393);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // sendWorker
            // 
            this.sendWorker.WorkerReportsProgress = true;
            this.sendWorker.DoWork += new DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.ProgressChanged += new ProgressChangedEventHandler(this.sendWorker_ProgressChanged);
            this.sendWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // pnlInstructions
            // 
            this.pnlInstructions.ClientArea.Controls.Add(this.lnkInstructions);
            this.pnlInstructions.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlInstructions.Dock = DockStyle.Fill;
            this.pnlInstructions.Location = new System.Drawing.Point(0, 48);
            this.pnlInstructions.Name = "pnlInstructions";
            this.pnlInstructions.Size = new System.Drawing.Size(368, 393);
            this.pnlInstructions.StyleSetName = "DialogPanel";
            this.pnlInstructions.TabIndex = 677;
            this.pnlInstructions.Tag = "1";
            this.pnlInstructions.Visible = false;
            // 
            // lnkInstructions
            // 
            this.lnkInstructions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lnkInstructions.Location = new System.Drawing.Point(16, 40);
            this.lnkInstructions.Name = "lnkInstructions";
            this.lnkInstructions.Size = new System.Drawing.Size(336, 337);
            this.lnkInstructions.StyleSetName = "ChoiceLabel";
            this.lnkInstructions.TabIndex = 626;
            this.lnkInstructions.TabStop = true;
            this.lnkInstructions.Value = resources.GetString("lnkInstructions.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 625;
            this.dialogSectionHeader3.Title = "Instructions";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // pnlResults
            // 
            this.pnlResults.ClientArea.Controls.Add(this.gridResults);
            this.pnlResults.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlResults.Dock = DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 48);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(368, 345);
            this.pnlResults.StyleSetName = "DialogPanel";
            this.pnlResults.TabIndex = 678;
            this.pnlResults.Tag = "1";
            this.pnlResults.Visible = false;
            // 
            // gridResults
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = Cursors.Help;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = HAlign.Center;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = Cursors.Help;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = HAlign.Center;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Cursor = Cursors.Help;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = HAlign.Center;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = Cursors.Help;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = HAlign.Center;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.Cursor = Cursors.Help;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = HAlign.Center;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = Cursors.Help;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = HAlign.Center;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.Cursor = Cursors.Help;
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = HAlign.Center;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = Cursors.Help;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = HAlign.Center;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.Cursor = Cursors.Help;
            appearance9.Image = resources.GetObject("appearance9.Image");
            appearance9.ImageHAlign = HAlign.Center;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = Cursors.Help;
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = HAlign.Center;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.Cursor = Cursors.Help;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = HAlign.Center;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.Cursor = Cursors.Help;
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = HAlign.Center;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.Cursor = Cursors.Help;
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = HAlign.Center;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Cursor = Cursors.Help;
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = HAlign.Center;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.Cursor = Cursors.Help;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = HAlign.Center;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.Cursor = Cursors.Help;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = HAlign.Center;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.Cursor = Cursors.Help;
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageHAlign = HAlign.Center;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.Cursor = Cursors.Help;
            appearance18.Image = resources.GetObject("appearance18.Image");
            appearance18.ImageHAlign = HAlign.Center;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.Cursor = Cursors.Help;
            appearance19.Image = resources.GetObject("appearance19.Image");
            appearance19.ImageHAlign = HAlign.Center;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.Cursor = Cursors.Help;
            appearance20.Image = resources.GetObject("appearance20.Image");
            appearance20.ImageHAlign = HAlign.Center;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.Cursor = Cursors.Help;
            appearance21.Image = resources.GetObject("appearance21.Image");
            appearance21.ImageHAlign = HAlign.Center;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.Cursor = Cursors.Help;
            appearance22.Image = resources.GetObject("appearance22.Image");
            appearance22.ImageHAlign = HAlign.Center;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.Cursor = Cursors.Help;
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = HAlign.Center;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.Cursor = Cursors.Help;
            appearance24.Image = resources.GetObject("appearance24.Image");
            appearance24.ImageHAlign = HAlign.Center;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.Cursor = Cursors.Help;
            appearance25.Image = resources.GetObject("appearance25.Image");
            appearance25.ImageHAlign = HAlign.Center;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.Cursor = Cursors.Help;
            appearance26.Image = resources.GetObject("appearance26.Image");
            appearance26.ImageHAlign = HAlign.Center;
            this.gridResults.DisplayLayout.Appearances.Add(appearance1);
            this.gridResults.DisplayLayout.Appearances.Add(appearance2);
            this.gridResults.DisplayLayout.Appearances.Add(appearance3);
            this.gridResults.DisplayLayout.Appearances.Add(appearance4);
            this.gridResults.DisplayLayout.Appearances.Add(appearance5);
            this.gridResults.DisplayLayout.Appearances.Add(appearance6);
            this.gridResults.DisplayLayout.Appearances.Add(appearance7);
            this.gridResults.DisplayLayout.Appearances.Add(appearance8);
            this.gridResults.DisplayLayout.Appearances.Add(appearance9);
            this.gridResults.DisplayLayout.Appearances.Add(appearance10);
            this.gridResults.DisplayLayout.Appearances.Add(appearance11);
            this.gridResults.DisplayLayout.Appearances.Add(appearance12);
            this.gridResults.DisplayLayout.Appearances.Add(appearance13);
            this.gridResults.DisplayLayout.Appearances.Add(appearance14);
            this.gridResults.DisplayLayout.Appearances.Add(appearance15);
            this.gridResults.DisplayLayout.Appearances.Add(appearance16);
            this.gridResults.DisplayLayout.Appearances.Add(appearance17);
            this.gridResults.DisplayLayout.Appearances.Add(appearance18);
            this.gridResults.DisplayLayout.Appearances.Add(appearance19);
            this.gridResults.DisplayLayout.Appearances.Add(appearance20);
            this.gridResults.DisplayLayout.Appearances.Add(appearance21);
            this.gridResults.DisplayLayout.Appearances.Add(appearance22);
            this.gridResults.DisplayLayout.Appearances.Add(appearance23);
            this.gridResults.DisplayLayout.Appearances.Add(appearance24);
            this.gridResults.DisplayLayout.Appearances.Add(appearance25);
            this.gridResults.DisplayLayout.Appearances.Add(appearance26);
            this.gridResults.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.gridResults.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.gridResults.DisplayLayout.MaxBandDepth = 1;
            this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
            this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridResults.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gridResults.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridResults.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.gridResults.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.gridResults.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridResults.Dock = DockStyle.Fill;
            this.gridResults.LayoutName = null;
            this.gridResults.Location = new System.Drawing.Point(0, 24);
            this.gridResults.Name = "gridResults";
            this.gridResults.CyvirenLayout = null;
            this.gridResults.Size = new System.Drawing.Size(368, 321);
            this.gridResults.StyleSetName = "PrintScreen";
            this.gridResults.TabIndex = 651;
            this.gridResults.Text = "grid1";
            this.gridResults.InitializeLayout += new InitializeLayoutEventHandler(this.gridResults_InitializeLayout);
            this.gridResults.InitializeRow += new InitializeRowEventHandler(this.gridResults_InitializeRow);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Sending Results";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // loadWorker
            // 
            this.loadWorker.DoWork += new DoWorkEventHandler(this.loadWorker_DoWork);
            this.loadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.loadWorker_RunWorkerCompleted);
            // 
            // frmSendEmail
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 441);
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.pnlInstructions);
            this.Motif = MotifType.None;
            this.Name = "frmSendEmail";
            this.SaveText = "Send";
            this.Text = "Send Email";
            this.Theme = Data.Enums.Theme.Print;
            this.Controls.SetChildIndex(this.pnlInstructions, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlResults, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlInstructions.ClientArea.ResumeLayout(false);
            this.pnlInstructions.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((ISupportInitialize)this.gridResults).EndInit();
            this.ResumeLayout(false);
        }
    }
}
