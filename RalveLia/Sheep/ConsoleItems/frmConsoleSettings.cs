/*
 * Loads the console settings from Data.Settings.Sheep.Console into check boxes, a colour picker
 * and a number editor, and writes them back and persists them when Save runs. DraftPointsChanged
 * tells listeners to refresh highlighting. Save raises it only when one of the four draft
 * highlight flags differs from the stored value. It is raised at once when the active or draft
 * check boxes toggle, or when a draft-point dialog closes with OK. Each setup link opens a
 * draft-point editor for one measure, falling back to a default set when none is stored.
 */
using System;
using static ValraLin.Forms.BaseDialog;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using RalveLia.Data.Enums;

namespace RalveLia.Sheep.ConsoleItems
{
    public class frmConsoleSettings : ValraLin.Forms.EditForm
    {
        #region Constructor

        public frmConsoleSettings()
        {
            InitializeComponent();
            SetHeader("Settings");

            chkCheckAnimalExists.Checked                        = Data.Settings.Sheep.Console.ExistsCheck;

            // The designer leaves this box checked, so loading false fires CheckedChanged, which
            // hides clrActive and raises DraftPointsChanged. No handler can be attached while the
            // constructor runs, so that raise does nothing.
            chkHighlightActive.Checked                          = Data.Settings.Sheep.Console.HighlightActive;
            clrActive.Color                                     = Data.Settings.Sheep.Console.HighlightActiveColour;

            chkHighlightWeight.Checked                          = Data.Settings.Sheep.Console.HighlightWeight;
            chkHighlightDlwg.Checked                            = Data.Settings.Sheep.Console.HighlightDlwg;
            chkHighlightScan.Checked                            = Data.Settings.Sheep.Console.HighlightScan;
            chkHighlightBcs.Checked                             = Data.Settings.Sheep.Console.HighlightBodyCondition;

            // The designer limits this editor to 1 through 9 and to one typed character.
            numColumns.Value                                    = Data.Settings.Sheep.Console.OutputColumns;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised from Save, from the check-box handlers and after an OK draft-point dialog, always
        /// through OnDraftPointsChanged.
        /// </summary>
        public event EventHandler DraftPointsChanged;
        protected override void Save()
        {
            Status = "Saving Settings";

            // Must be computed before the assignments below, because afterwards stored and edited
            // values match. For example, stored HighlightScan false with the box now checked gives
            // true. Changing only ExistsCheck, the active colour or the column count leaves it
            // false.
            var draftPointsChanged = Data.Settings.Sheep.Console.HighlightWeight != chkHighlightWeight.Checked ||
                                     Data.Settings.Sheep.Console.HighlightDlwg != chkHighlightDlwg.Checked ||
                                     Data.Settings.Sheep.Console.HighlightScan != chkHighlightScan.Checked ||
                                     Data.Settings.Sheep.Console.HighlightBodyCondition != chkHighlightBcs.Checked;

            Data.Settings.Sheep.Console.ExistsCheck             = chkCheckAnimalExists.Checked;

            Data.Settings.Sheep.Console.HighlightActive         = chkHighlightActive.Checked;
            Data.Settings.Sheep.Console.HighlightActiveColour   = clrActive.Color;

            Data.Settings.Sheep.Console.HighlightWeight         = chkHighlightWeight.Checked;
            Data.Settings.Sheep.Console.HighlightDlwg           = chkHighlightDlwg.Checked;
            Data.Settings.Sheep.Console.HighlightScan           = chkHighlightScan.Checked;
            Data.Settings.Sheep.Console.HighlightBodyCondition  = chkHighlightBcs.Checked;

            Data.Settings.Sheep.Console.OutputColumns           = numColumns.AsInteger;

            // Runs after every field is assigned, so the saved state includes all edits from this
            // form.
            Data.Settings.Sheep.Save();

            if (draftPointsChanged)
            {
                var changed = new MethodInvoker(OnDraftPointsChanged);

                // If Save runs off the UI thread, the raise is posted with BeginInvoke so handlers
                // run on the form's thread and Save does not wait for them. Otherwise it runs
                // directly.
                if (InvokeRequired)
                    BeginInvoke(changed);
                else
                    changed();
            }
        }
        protected void OnDraftPointsChanged()
        {
            // With no subscribers the null-conditional call is a no-op.
            DraftPointsChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
        #region Control Events
        private void lnkCheckExists_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from following the link and shows the info tooltip set up in
            // InitializeComponent instead.
            e.OpenLink = false;
            InfoToolTipManager.ShowToolTip(lnkCheckExists);

        }
        private void lnkHighlightWeightSetup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // Passes the stored weight draft points, or DraftPoint.Default() when none are stored,
            // plus the caption "Weight". Nothing is read back from the dialog here; only an OK
            // result raises DraftPointsChanged.
            using (var dialog = new Common.Console.DraftPoints.DraftRange.frmDraftPoints(Data.Settings.Sheep.Console.WeightDraftPoints ?? Data.Common.DraftPoint.Default(), "Weight"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDraftPointsChanged();
                }
            }
        }
        private void lnkHighlightDlwgSetup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // Same pattern as the weight link, using the stored DLWG draft points.
            using (var dialog = new Common.Console.DraftPoints.DraftRange.frmDraftPoints(Data.Settings.Sheep.Console.DlwgDraftPoints ?? Data.Common.DraftPoint.Default(), "DLWG"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDraftPointsChanged();
                }
            }

        }
        private void lnkHighlightScanSetup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // Same pattern, using the stored scan draft points.
            using (var dialog = new Common.Console.DraftPoints.DraftRange.frmDraftPoints(Data.Settings.Sheep.Console.ScanDraftPoints ?? Data.Common.DraftPoint.Default(), "Scan"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDraftPointsChanged();
                }
            }
        }
        private void lnkHighlightBcsSetup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            // Same pattern, using the stored body condition draft points.
            using (var dialog = new Common.Console.DraftPoints.DraftRange.frmDraftPoints(Data.Settings.Sheep.Console.BodyConditionDraftPoints ?? Data.Common.DraftPoint.Default(), "Body Condition Score"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDraftPointsChanged();
                }
            }
        }
        #endregion
        private void chkHighlightActive_CheckedChanged(object sender, System.EventArgs e)
        {
            // The colour only matters while active highlighting is on, so the picker is shown only
            // when the box is checked.
            clrActive.Visible = chkHighlightActive.Checked;
            OnDraftPointsChanged();
        }
        /// <summary>
        /// Shared CheckedChanged handler for the weight, DLWG, scan and BCS boxes, so toggling any
        /// of them notifies listeners before Save.
        /// </summary>
        private void DraftPoints_CheckedChanged(object sender, System.EventArgs e) { OnDraftPointsChanged(); }
        /// <summary>
        /// Forwards KeyUp from several editors to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) { NavigateControl(sender, e); }

        #region Designer

        /// <summary>
        /// Holds designer components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlHighlight;
        private UltraCheckEditor chkHighlightScan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private UltraCheckEditor chkHighlightWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private UltraCheckEditor chkHighlightActive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private UltraColorPicker clrActive;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHighlightWeightSetup;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHighlightScanSetup;
        private UltraCheckEditor chkHighlightDlwg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHighlightDlwgSetup;
        private ValraLin.Controls.NumberEditors.NumberEditor numColumns;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private UltraCheckEditor chkCheckAnimalExists;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCheckExists;
        private UltraCheckEditor chkHighlightBcs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHighlightBcsSetup;

        /// <summary>
        /// Releases the components container only on explicit disposal, then lets the base form
        /// dispose the controls.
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
        /// Builds the layout. The sections are top-docked panels and headers added in reverse of
        /// their visual order, so the last added ("Animals" at 0,0) sits topmost and "Outputs" sits
        /// lowest. Layout is suspended while controls are configured and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var appearanceColumns = new Infragistics.Win.Appearance();
            var appearanceDlwgLink = new Infragistics.Win.Appearance();
            var appearanceWeightLink = new Infragistics.Win.Appearance();
            var appearanceScanLink = new Infragistics.Win.Appearance();
            var appearanceExistsLink = new Infragistics.Win.Appearance();
            var existsToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, null, Infragistics.Win.DefaultableBoolean.Default);
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsoleSettings));
            var appearanceBcsLink = new Infragistics.Win.Appearance();

            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            numColumns = new ValraLin.Controls.NumberEditors.NumberEditor();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            pnlHighlight = new Infragistics.Win.Misc.UltraPanel();
            chkHighlightDlwg = new UltraCheckEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            lnkHighlightDlwgSetup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            clrActive = new UltraColorPicker();
            chkHighlightScan = new UltraCheckEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            chkHighlightWeight = new UltraCheckEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            chkHighlightActive = new UltraCheckEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            lnkHighlightWeightSetup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            lnkHighlightScanSetup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            chkCheckAnimalExists = new UltraCheckEditor();
            lnkCheckExists = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            chkHighlightBcs = new UltraCheckEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            lnkHighlightBcsSetup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();

            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numColumns).BeginInit();
            pnlHighlight.ClientArea.SuspendLayout();
            pnlHighlight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkHighlightDlwg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clrActive).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightScan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightActive).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkCheckAnimalExists).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightBcs).BeginInit();
            SuspendLayout();

            // pnlButtons
            pnlButtons.Location = new System.Drawing.Point(0, 287);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";

            // pnlBasicDetails
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel1);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.ClientArea.Controls.Add(pnlHighlight);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 288);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 1;

            // ultraPanel1
            ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel1.ClientArea.Controls.Add(numColumns);
            ultraPanel1.Dock = DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 248);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 40);
            ultraPanel1.TabIndex = 2;

            // ultraLabel1
            ultraLabel1.Location = new System.Drawing.Point(0, 8);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(120, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 642;
            ultraLabel1.Text = "Output Columns:";

            // numColumns
            appearanceColumns.TextHAlignAsString = "Right";
            numColumns.Appearance = appearanceColumns;
            numColumns.AsDecimal = new decimal(1);
            numColumns.AutoSize = false;
            numColumns.Location = new System.Drawing.Point(128, 8);
            numColumns.Maximum = new decimal(9);
            numColumns.MaxLength = 1;
            numColumns.Minimum = new decimal(1);
            numColumns.Name = "numColumns";
            numColumns.Size = new System.Drawing.Size(200, 23);
            numColumns.TabIndex = 1;
            numColumns.KeyUp += new KeyEventHandler(OnNavigateControl);

            // dialogSectionHeader1
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 224);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 650;
            dialogSectionHeader1.Title = "Outputs";

            // pnlHighlight
            pnlHighlight.ClientArea.Controls.Add(chkHighlightBcs);
            pnlHighlight.ClientArea.Controls.Add(ultraLabel7);
            pnlHighlight.ClientArea.Controls.Add(lnkHighlightBcsSetup);
            pnlHighlight.ClientArea.Controls.Add(chkHighlightDlwg);
            pnlHighlight.ClientArea.Controls.Add(ultraLabel5);
            pnlHighlight.ClientArea.Controls.Add(lnkHighlightDlwgSetup);
            pnlHighlight.ClientArea.Controls.Add(clrActive);
            pnlHighlight.ClientArea.Controls.Add(chkHighlightScan);
            pnlHighlight.ClientArea.Controls.Add(ultraLabel4);
            pnlHighlight.ClientArea.Controls.Add(chkHighlightWeight);
            pnlHighlight.ClientArea.Controls.Add(ultraLabel3);
            pnlHighlight.ClientArea.Controls.Add(chkHighlightActive);
            pnlHighlight.ClientArea.Controls.Add(ultraLabel2);
            pnlHighlight.ClientArea.Controls.Add(lnkHighlightWeightSetup);
            pnlHighlight.ClientArea.Controls.Add(lnkHighlightScanSetup);
            pnlHighlight.Dock = DockStyle.Top;
            pnlHighlight.Location = new System.Drawing.Point(0, 88);
            pnlHighlight.Name = "pnlHighlight";
            pnlHighlight.Size = new System.Drawing.Size(368, 136);
            pnlHighlight.TabIndex = 1;

            // chkHighlightDlwg
            chkHighlightDlwg.Location = new System.Drawing.Point(128, 56);
            chkHighlightDlwg.Name = "chkHighlightDlwg";
            chkHighlightDlwg.Size = new System.Drawing.Size(16, 23);
            chkHighlightDlwg.TabIndex = 4;
            chkHighlightDlwg.CheckedChanged += new EventHandler(DraftPoints_CheckedChanged);
            chkHighlightDlwg.KeyUp += new KeyEventHandler(OnNavigateControl);

            // ultraLabel5
            ultraLabel5.Location = new System.Drawing.Point(0, 56);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(120, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 670;
            ultraLabel5.Text = "DLWG:";

            // lnkHighlightDlwgSetup
            appearanceDlwgLink.FontData.Name = "Arial";
            appearanceDlwgLink.ForeColor = System.Drawing.Color.DimGray;
            appearanceDlwgLink.TextVAlignAsString = "Middle";
            lnkHighlightDlwgSetup.Appearance = appearanceDlwgLink;
            lnkHighlightDlwgSetup.Location = new System.Drawing.Point(136, 56);
            lnkHighlightDlwgSetup.Margin = new Padding(3, 4, 3, 4);
            lnkHighlightDlwgSetup.Name = "lnkHighlightDlwgSetup";
            lnkHighlightDlwgSetup.Padding = new System.Drawing.Size(15, 0);
            lnkHighlightDlwgSetup.Size = new System.Drawing.Size(224, 24);
            lnkHighlightDlwgSetup.TabIndex = 671;
            lnkHighlightDlwgSetup.TabStop = true;
            lnkHighlightDlwgSetup.UseAppStyling = false;
            lnkHighlightDlwgSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkHighlightDlwgSetup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Setup\">here </a>to setup draft points)&edsp;</span></p>";
            lnkHighlightDlwgSetup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(lnkHighlightDlwgSetup_LinkClicked);

            // clrActive
            clrActive.Location = new System.Drawing.Point(152, 8);
            clrActive.Name = "clrActive";
            clrActive.Size = new System.Drawing.Size(176, 24);
            clrActive.TabIndex = 2;
            clrActive.Text = "Control";
            clrActive.KeyUp += new KeyEventHandler(OnNavigateControl);

            // chkHighlightScan
            chkHighlightScan.Location = new System.Drawing.Point(128, 80);
            chkHighlightScan.Name = "chkHighlightScan";
            chkHighlightScan.Size = new System.Drawing.Size(16, 23);
            chkHighlightScan.TabIndex = 4;
            chkHighlightScan.CheckedChanged += new EventHandler(DraftPoints_CheckedChanged);
            chkHighlightScan.KeyUp += new KeyEventHandler(OnNavigateControl);

            // ultraLabel4
            ultraLabel4.Location = new System.Drawing.Point(0, 80);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(120, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 645;
            ultraLabel4.Text = "Scan Qty:";

            // chkHighlightWeight
            chkHighlightWeight.Location = new System.Drawing.Point(128, 32);
            chkHighlightWeight.Name = "chkHighlightWeight";
            chkHighlightWeight.Size = new System.Drawing.Size(16, 23);
            chkHighlightWeight.TabIndex = 3;
            chkHighlightWeight.CheckedChanged += new EventHandler(DraftPoints_CheckedChanged);
            chkHighlightWeight.KeyUp += new KeyEventHandler(OnNavigateControl);

            // ultraLabel3
            ultraLabel3.Location = new System.Drawing.Point(0, 32);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(120, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 643;
            ultraLabel3.Text = "Weight:";

            // chkHighlightActive
            chkHighlightActive.Checked = true;
            chkHighlightActive.CheckState = CheckState.Checked;
            chkHighlightActive.Location = new System.Drawing.Point(128, 8);
            chkHighlightActive.Name = "chkHighlightActive";
            chkHighlightActive.Size = new System.Drawing.Size(16, 23);
            chkHighlightActive.TabIndex = 1;
            chkHighlightActive.CheckedChanged += new EventHandler(chkHighlightActive_CheckedChanged);
            chkHighlightActive.KeyUp += new KeyEventHandler(OnNavigateControl);

            // ultraLabel2
            ultraLabel2.Location = new System.Drawing.Point(0, 8);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(120, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 642;
            ultraLabel2.Text = "Active Animal:";

            // lnkHighlightWeightSetup
            appearanceWeightLink.FontData.Name = "Arial";
            appearanceWeightLink.ForeColor = System.Drawing.Color.DimGray;
            appearanceWeightLink.TextVAlignAsString = "Middle";
            lnkHighlightWeightSetup.Appearance = appearanceWeightLink;
            lnkHighlightWeightSetup.Location = new System.Drawing.Point(136, 32);
            lnkHighlightWeightSetup.Margin = new Padding(3, 4, 3, 4);
            lnkHighlightWeightSetup.Name = "lnkHighlightWeightSetup";
            lnkHighlightWeightSetup.Padding = new System.Drawing.Size(15, 0);
            lnkHighlightWeightSetup.Size = new System.Drawing.Size(224, 24);
            lnkHighlightWeightSetup.TabIndex = 667;
            lnkHighlightWeightSetup.TabStop = true;
            lnkHighlightWeightSetup.UseAppStyling = false;
            lnkHighlightWeightSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkHighlightWeightSetup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Setup\">here </a>to setup draft points)&edsp;</span></p>";
            lnkHighlightWeightSetup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(lnkHighlightWeightSetup_LinkClicked);

            // lnkHighlightScanSetup
            appearanceScanLink.FontData.Name = "Arial";
            appearanceScanLink.ForeColor = System.Drawing.Color.DimGray;
            appearanceScanLink.TextVAlignAsString = "Middle";
            lnkHighlightScanSetup.Appearance = appearanceScanLink;
            lnkHighlightScanSetup.Location = new System.Drawing.Point(136, 80);
            lnkHighlightScanSetup.Margin = new Padding(3, 4, 3, 4);
            lnkHighlightScanSetup.Name = "lnkHighlightScanSetup";
            lnkHighlightScanSetup.Padding = new System.Drawing.Size(15, 0);
            lnkHighlightScanSetup.Size = new System.Drawing.Size(224, 24);
            lnkHighlightScanSetup.TabIndex = 668;
            lnkHighlightScanSetup.TabStop = true;
            lnkHighlightScanSetup.UseAppStyling = false;
            lnkHighlightScanSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkHighlightScanSetup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Setup\" href=\"Reset\">here </a>to setup draft points)&edsp;</span></p>";
            lnkHighlightScanSetup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(lnkHighlightScanSetup_LinkClicked);

            // dialogSectionHeader2
            dialogSectionHeader2.Dock = DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 651;
            dialogSectionHeader2.Title = "Highlighting";

            // ultraPanel2
            ultraPanel2.ClientArea.Controls.Add(chkCheckAnimalExists);
            ultraPanel2.ClientArea.Controls.Add(lnkCheckExists);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel6);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 24);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 40);
            ultraPanel2.TabIndex = 652;

            // chkCheckAnimalExists
            chkCheckAnimalExists.Location = new System.Drawing.Point(128, 8);
            chkCheckAnimalExists.Name = "chkCheckAnimalExists";
            chkCheckAnimalExists.Size = new System.Drawing.Size(16, 23);
            chkCheckAnimalExists.TabIndex = 668;

            // lnkCheckExists
            appearanceExistsLink.Cursor = Cursors.Help;
            appearanceExistsLink.FontData.Name = "Arial";
            appearanceExistsLink.ForeColor = System.Drawing.Color.DimGray;
            appearanceExistsLink.TextVAlignAsString = "Middle";
            lnkCheckExists.Appearance = appearanceExistsLink;
            lnkCheckExists.Location = new System.Drawing.Point(152, 8);
            lnkCheckExists.Margin = new Padding(3, 4, 3, 4);
            lnkCheckExists.Name = "lnkCheckExists";
            lnkCheckExists.Size = new System.Drawing.Size(192, 24);
            lnkCheckExists.TabIndex = 669;
            lnkCheckExists.TabStop = true;
            existsToolTip.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            existsToolTip.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            InfoToolTipManager.SetUltraToolTip(lnkCheckExists, existsToolTip);
            lnkCheckExists.UseAppStyling = false;
            lnkCheckExists.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkCheckExists.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Checks if an animal exists in...)&edsp;</span></p>";
            lnkCheckExists.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(lnkCheckExists_LinkClicked);

            // ultraLabel6
            ultraLabel6.Location = new System.Drawing.Point(0, 8);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(120, 23);
            ultraLabel6.StyleSetName = "OptionalLabel";
            ultraLabel6.TabIndex = 642;
            ultraLabel6.Text = "Check Exist:";

            // dialogSectionHeader3
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 653;
            dialogSectionHeader3.Title = "Animals";

            // chkHighlightBcs
            chkHighlightBcs.Location = new System.Drawing.Point(128, 104);
            chkHighlightBcs.Name = "chkHighlightBcs";
            chkHighlightBcs.Size = new System.Drawing.Size(16, 23);
            chkHighlightBcs.TabIndex = 672;
            chkHighlightBcs.CheckedChanged += new EventHandler(DraftPoints_CheckedChanged);

            // ultraLabel7
            ultraLabel7.Location = new System.Drawing.Point(0, 104);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(120, 23);
            ultraLabel7.StyleSetName = "OptionalLabel";
            ultraLabel7.TabIndex = 673;
            ultraLabel7.Text = "BCS:";

            // lnkHighlightBcsSetup
            appearanceBcsLink.FontData.Name = "Arial";
            appearanceBcsLink.ForeColor = System.Drawing.Color.DimGray;
            appearanceBcsLink.TextVAlignAsString = "Middle";
            lnkHighlightBcsSetup.Appearance = appearanceBcsLink;
            lnkHighlightBcsSetup.Location = new System.Drawing.Point(136, 104);
            lnkHighlightBcsSetup.Margin = new Padding(3, 4, 3, 4);
            lnkHighlightBcsSetup.Name = "lnkHighlightBcsSetup";
            lnkHighlightBcsSetup.Padding = new System.Drawing.Size(15, 0);
            lnkHighlightBcsSetup.Size = new System.Drawing.Size(224, 24);
            lnkHighlightBcsSetup.TabIndex = 674;
            lnkHighlightBcsSetup.TabStop = true;
            lnkHighlightBcsSetup.UseAppStyling = false;
            lnkHighlightBcsSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkHighlightBcsSetup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Setup\" href=\"Reset\">here </a>to setup draft points)&edsp;</span></p>";
            lnkHighlightBcsSetup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(lnkHighlightBcsSetup_LinkClicked);

            // frmConsoleSettings
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 383);
            Controls.Add(pnlBasicDetails);
            Motif = MotifType.Settings;
            Name = "frmConsoleSettings";
            Text = "Console";
            Theme = ValraLin.Data.Enums.Theme.Sheep;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);

            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numColumns).EndInit();
            pnlHighlight.ClientArea.ResumeLayout(false);
            pnlHighlight.ClientArea.PerformLayout();
            pnlHighlight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkHighlightDlwg).EndInit();
            ((System.ComponentModel.ISupportInitialize)clrActive).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightScan).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightActive).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkCheckAnimalExists).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHighlightBcs).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
