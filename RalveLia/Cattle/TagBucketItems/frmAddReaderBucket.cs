/*
 * Pairs an EID chip number, read from a hardware listener, with a typed or looked-up ear tag and
 * saves the pair as a tag bucket record. The listener raises Connected, ReadReceived and
 * RunWorkerCompleted, and the handlers feed two refresh routines. ConnectionStatus repaints the
 * reader status strip, and AddButtonState allows Add only when both values are present. Add parses
 * the ear tag, reuses or creates a bucket, saves it, resyncs the matching animal and commits, all
 * inside one connection. Closing the form cancels a running listener.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceListener;
using Images = RalveLia.Cattle.TagBucketItems.FormImages;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.TagBucketItems
{
    /// <summary>
    /// The window size here matches the ClientSize of 384 by 375 set in InitializeComponent.
    /// </summary>
    [Form(WindowWidth = 384, WindowHeight = 375)]
    [Title("Create Tag Bucket")]
    [Description("Add a bucket of EID tags")]
    [Images(Images.ImageSize.Size24X24, Images.ImageType.Normal, "RalveLia.Common.Resources.Size24x24.Normal.Eartag_Blue.png")]
    [Images(Images.ImageSize.Size24X24, Images.ImageType.Disabled, "RalveLia.Common.Resources.Size24x24.Disabled.Eartag_Blue.png")]
    [Images(Images.ImageSize.Size48X48, Images.ImageType.Normal, "RalveLia.Common.Resources.Size48x48.Normal.Eartag_Blue.png")]
    [Images(Images.ImageSize.Size48X48, Images.ImageType.Disabled, "RalveLia.Common.Resources.Size48x48.Disabled.Eartag_Blue.png")]
    public class frmAddReaderBucket : EditForm
    {
        #region Constructor
        public frmAddReaderBucket()
        {
            InitializeComponent();

            SetHeader("Create Tag Bucket");

            picEid.Image = RalveLia.Common.Images.Size24x24.Normal.EartagBlue;

            // Replaces the designer's label text and colour with the real reader state.
            ConnectionStatus();
            AddButtonState();
        }

        /// <summary>
        /// IsBusy is read when the delegate runs, not when it is posted, so a queued update shows
        /// the listener state at that moment; a null device name gives an empty label.
        /// </summary>
        private void ConnectionStatus()
        {
            MethodInvoker a = () =>
            {
                if (listenTag.IsBusy)
                {
                    lblEidConnection.Text = listenTag.DeviceName ?? "";
                    lblEidConnection.Appearance.BackColor = Color.PaleGreen;
                    picEid.Appearance.BackColor = Color.PaleGreen;
                }
                else
                {
                    lblEidConnection.Text = @"Not connected";
                    lblEidConnection.Appearance.BackColor = Color.White;
                    picEid.Appearance.BackColor = Color.White;
                }
            };

            // Connected can be raised off the UI thread, so the label update is posted to the
            // form's thread.
            if (InvokeRequired)
            {
                BeginInvoke(a);
            }
            else
            {
                a.Invoke();
            }
        }

        /// <summary>
        /// The colour follows Enabled: Lime when Add is usable and LightGray otherwise, which
        /// replaces the designer's Lime on a button that starts disabled.
        /// </summary>
        private void AddButtonState()
        {
            // Add is enabled only when a chip number has been read and an ear tag is present.
            btnAdd.Enabled = !lblChipNumber.Text.Empty() && txtEartag.Empty() == false;
            btnAdd.Appearance.BackColor = btnAdd.Enabled ? Color.Lime : Color.LightGray;
        }
        #endregion

        #region Events
        /// <summary>
        /// The base handler runs first, and the listener is cancelled only if it is running.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Stops the listener so it does not keep reading or raising events after the form
            // closes.
            if (listenTag.IsBusy)
            {
                listenTag?.Cancel();
            }
        }
        #endregion

        #region Button Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            TagData official = TagParser.ParseTag(txtEartag.Text);

            // Commit is reached only if Update, the animal load and ReSync all return without
            // throwing; otherwise the block is left without calling Commit.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                // An existing record is reused if it matches the ear tag first, then the chip
                // number. Saving then re-pairs that record, so neither value ends up in two
                // records created here.
                var bucket = TagBucketFactory.LoadOfficial(official.Wysiwyg) ?? TagBucketFactory.LoadEidChip(lblChipNumber.Text) ?? new TagBucket();
                // Both fields are assigned before Update, so a reused record takes the current
                // pair whichever lookup found it.
                bucket.OfficialTag = official.Wysiwyg;
                bucket.EidChipNumber = lblChipNumber.Text;

                bucket.Update();

                // Clearing txtEartag raises TextChanged, which refreshes the button. Clearing the
                // chip label raises no handled event, so AddButtonState is called again after the
                // block.
                lblChipNumber.Text = string.Empty;
                txtEartag.Text = string.Empty;

                // The animal is looked up only after Update, so ReSync sees the new pairing. This
                // runs before Commit, inside the same connection scope.
                var animal = AnimalFactory.Load(bucket.OfficialTag);
                animal?.ReSync();

                conn.Commit();
            }

            AddButtonState();
        }

        /// <summary>
        /// The find dialog is disposed on return, and any result other than OK leaves the ear tag
        /// text untouched.
        /// </summary>
        private void btnFindAnimal_Click(object sender, EventArgs e)
        {
            using (frmFindAnimal find = new frmFindAnimal())
            {
                if (find.ShowDialog() == DialogResult.OK)
                {
                    // If nothing is selected, the ear tag is cleared, and TextChanged disables
                    // Add.
                    txtEartag.Text = find.Selected?.Eartag ?? string.Empty;
                }
            }
        }
        #endregion

        #region Eartag Events
        /// <summary>
        /// Both the status label and the ear tag icon are wired to this handler in
        /// InitializeComponent, so either one toggles the connection.
        /// </summary>
        private void lblEidConnection_Click(object sender, EventArgs e)
        {
            // The status label works as a toggle: clicking it disconnects a running listener, or
            // picks a reader and starts listening.
            if (listenTag.IsBusy)
            {
                listenTag?.Cancel();
            }
            else
            {
                using (frmConnect conn = new frmConnect())
                {
                    if (conn.ShowDialog() == DialogResult.OK)
                    {
                        // Reached only when the listener is not busy and the connect dialog
                        // returned OK; a cancelled dialog leaves the listener stopped.
                        listenTag.RunWorkerAsync();
                    }
                }
            }
        }

        private void listenTag_Connected(object sender, EventArgs e)
        {
            ConnectionStatus();
        }

        /// <summary>
        /// Each read overwrites the chip label, so a second read before Add replaces the first chip
        /// number.
        /// </summary>
        private void listenTag_ReadReceived(object sender, ListenerReadEventArgs e)
        {
            // A read sets the chip number, then focus moves to the ear tag so the user enters its
            // pair next.
            lblChipNumber.Text = e.Eartag;
            AddButtonState();

            txtEartag.Focus();
        }

        private void listenTag_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors are reported first, then the status is refreshed, because the listener has
            // stopped.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
            }
            ConnectionStatus();
        }

        private void txtEartag_TextChanged(object sender, EventArgs e)
        {
            AddButtonState();
        }
        #endregion

        #region Designer
        private IContainer components;
        /// <summary>
        /// Listener whose events are hooked up in InitializeComponent; its IsBusy flag drives the
        /// status strip, the click toggle and the cancel when the form closes.
        /// </summary>
        private Listener listenTag;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblChipNumber;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEartag;
        private FindButton btnFindAnimal;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private Infragistics.Win.Misc.UltraPanel pnlEidButton;
        private Infragistics.Win.Misc.UltraLabel lblEidRight;
        private Infragistics.Win.Misc.UltraLabel lblEidConnection;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picEid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private DialogSectionHeader dialogSectionHeader1;

        /// <summary>
        /// Disposes the designer component container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the connection strip above the tag bucket panel and wires the listener and
        /// click events. btnAdd starts disabled, the ear tag box takes at most 20 characters, and
        /// pnlButtons comes from the base form and is only moved and resized here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find location", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.listenTag = new Listener();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnFindAnimal = new FindButton();
            this.txtEartag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.lblChipNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.pnlEidButton = new Infragistics.Win.Misc.UltraPanel();
            this.lblEidRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblEidConnection = new Infragistics.Win.Misc.UltraLabel();
            this.picEid = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((ISupportInitialize)this.txtEartag).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlEidButton.ClientArea.SuspendLayout();
            this.pnlEidButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 327);
            this.pnlButtons.Size = new Size(384, 48);
            // 
            // listenTag
            // 
            this.listenTag.ReadReceived += new ListenerReadEventHandler(this.listenTag_ReadReceived);
            this.listenTag.Connected += new EventHandler(this.listenTag_Connected);
            this.listenTag.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.listenTag_RunWorkerCompleted);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.btnAdd);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.btnFindAnimal);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtEartag);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblChipNumber);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblAddress1);
            this.pnlBasicDetails.Location = new Point(0, 104);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new Size(384, 224);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // btnAdd
            // 
            appearance1.BackColor = Color.Lime;
            this.btnAdd.Appearance = appearance1;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new Point(142, 124);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShowFocusRect = false;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.Size = new Size(100, 32);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseAppStyling = false;
            this.btnAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnFindAnimal
            // 
            this.btnFindAnimal.Location = new Point(344, 56);
            this.btnFindAnimal.Name = "btnFindAnimal";
            this.btnFindAnimal.Size = new Size(23, 23);
            this.btnFindAnimal.TabIndex = 683;
            ultraToolTipInfo1.ToolTipText = "Find location";
            this.ToolTipController.SetUltraToolTip(this.btnFindAnimal, ultraToolTipInfo1);
            this.btnFindAnimal.Click += new EventHandler(this.btnFindAnimal_Click);
            // 
            // txtEartag
            // 
            this.txtEartag.AutoSize = false;
            this.txtEartag.Location = new Point(136, 56);
            this.txtEartag.MaxLength = 20;
            this.txtEartag.Name = "txtEartag";
            this.txtEartag.Size = new Size(200, 23);
            this.txtEartag.TabIndex = 1;
            this.txtEartag.TextChanged += new EventHandler(this.txtEartag_TextChanged);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new Size(384, 24);
            this.dialogSectionHeader3.TabIndex = 667;
            this.dialogSectionHeader3.Title = "Tag Bucket";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // lblChipNumber
            // 
            this.lblChipNumber.Location = new Point(136, 32);
            this.lblChipNumber.Name = "lblChipNumber";
            this.lblChipNumber.Padding = new Size(4, 0);
            this.lblChipNumber.Size = new Size(200, 23);
            this.lblChipNumber.StyleSetName = "DataDisplayLabel";
            this.lblChipNumber.TabIndex = 666;
            this.lblChipNumber.WrapText = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 665;
            this.ultraLabel1.Text = "Eartag:";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new Point(8, 32);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new Size(120, 23);
            this.lblAddress1.StyleSetName = "OptionalLabel";
            this.lblAddress1.TabIndex = 665;
            this.lblAddress1.Text = "EID Chip Number:";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlToolbar);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Location = new Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(384, 56);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.pnlEidButton);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlToolbar.Dock = DockStyle.Top;
            this.pnlToolbar.Location = new Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new Size(384, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 15;
            // 
            // pnlEidButton
            // 
            this.pnlEidButton.ClientArea.Controls.Add(this.lblEidRight);
            this.pnlEidButton.ClientArea.Controls.Add(this.lblEidConnection);
            this.pnlEidButton.ClientArea.Controls.Add(this.picEid);
            this.pnlEidButton.Dock = DockStyle.Left;
            this.pnlEidButton.Location = new Point(0, 0);
            this.pnlEidButton.Name = "pnlEidButton";
            this.pnlEidButton.Size = new Size(385, 31);
            this.pnlEidButton.TabIndex = 671;
            // 
            // lblEidRight
            // 
            this.lblEidRight.Dock = DockStyle.Right;
            this.lblEidRight.Location = new Point(384, 0);
            this.lblEidRight.Name = "lblEidRight";
            this.lblEidRight.Size = new Size(1, 31);
            this.lblEidRight.StyleSetName = "CustomControlDivider";
            this.lblEidRight.TabIndex = 20;
            // 
            // lblEidConnection
            // 
            appearance2.BackColor = Color.PaleGreen;
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblEidConnection.Appearance = appearance2;
            this.lblEidConnection.Cursor = Cursors.Hand;
            this.lblEidConnection.Dock = DockStyle.Fill;
            this.lblEidConnection.Location = new Point(32, 0);
            this.lblEidConnection.Margin = new Padding(0);
            this.lblEidConnection.Name = "lblEidConnection";
            this.lblEidConnection.Size = new Size(353, 31);
            this.lblEidConnection.StyleSetName = "Custom";
            this.lblEidConnection.TabIndex = 19;
            this.lblEidConnection.Text = "XRS Connected\r\nPharmweigh Connected";
            ultraToolTipInfo2.ToolTipText = "Connect to EID Reader";
            this.ToolTipController.SetUltraToolTip(this.lblEidConnection, ultraToolTipInfo2);
            this.lblEidConnection.Click += new EventHandler(this.lblEidConnection_Click);
            // 
            // picEid
            // 
            this.picEid.BorderShadowColor = Color.Empty;
            this.picEid.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picEid.Cursor = Cursors.Hand;
            this.picEid.Dock = DockStyle.Left;
            this.picEid.Location = new Point(0, 0);
            this.picEid.Margin = new Padding(0);
            this.picEid.Name = "picEid";
            this.picEid.Size = new Size(32, 31);
            this.picEid.TabIndex = 0;
            ultraToolTipInfo3.ToolTipText = "Connect to EID Reader";
            this.ToolTipController.SetUltraToolTip(this.picEid, ultraToolTipInfo3);
            this.picEid.UseAppStyling = false;
            this.picEid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.picEid.Click += new EventHandler(this.lblEidConnection_Click);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Dock = DockStyle.Bottom;
            this.ultraLabel11.Location = new Point(0, 31);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new Size(384, 1);
            this.ultraLabel11.StyleSetName = "CustomControlDivider";
            this.ultraLabel11.TabIndex = 669;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new Size(384, 24);
            this.dialogSectionHeader1.TabIndex = 16;
            this.dialogSectionHeader1.Title = "Connection";
            // 
            // frmAddReaderBucket
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new Size(384, 375);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddManagementBucket";
            this.SaveText = "";
            this.Text = "Create Tag Bucket";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((ISupportInitialize)this.txtEartag).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlEidButton.ClientArea.ResumeLayout(false);
            this.pnlEidButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
