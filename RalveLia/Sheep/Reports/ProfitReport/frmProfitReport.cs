/*
 * Collects the date range, format, flock and holding for the sheep profit report and writes them
 * into the shared report settings. The constructor fills the format and flock lists and restores
 * the last saved format. Setting that format fires ddFormat_ValueChanged, which decides which of
 * the flock and holding dropdowns show. Three checks, one each for format, flock and holding, run
 * singly from each control's Validating event and together from Validation. All three read
 * ddFormat.Value, so whether a flock or holding is required always follows the current format.
 * Save copies every input into the settings object and then persists it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using ValraLin.Controls.DropDowns;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums.Reports;

namespace RalveLia.Sheep.Reports.ProfitReport {

    /// <summary>
    /// Settings dialog for the sheep profit report. Preview runs Validation and then Save, which
    /// stores the choices in the shared report settings.
    /// </summary>
    public class frmProfitReport : EditForm {

        /// <summary>
        /// InitializeComponent must run first, because it creates the dropdowns that the next lines
        /// fill and it wires the ValueChanged handler that reacts to the restored format.
        /// </summary>
        public frmProfitReport() {
            InitializeComponent();

            SetHeader("Profit Report");

            ddFormat.Populate(ProfitReportFormat.ValuePairs());
            ddFlock.Populate(Globals.SheepFlocks.ValuePairs());

            // Set after Populate so the saved format can match a list item. The ValueChanged
            // handler is wired in InitializeComponent, so this can also set which fields show.
            ddFormat.Value = RalveLia.Data.Settings.SheepReports.ProfitReport.Format;

            // Both date editors have AllowNull set to false, so Save always reads a date from
            // them. The range starts one year back from today via PreviousYears(1) and ends today.
            dtpFrom.Value = DateTime.Today.PreviousYears(1);
            dtpTo.Value = DateTime.Today;

            // Focus starts on the format dropdown, which heads both the tab order and the layout.
            ActiveControl = ddFormat;
        }

        protected override Boolean Validation() {
            ClearErrors();

            // Format is checked first because the flock and holding checks both depend on
            // ddFormat.Value.
            Format_Validation();
            Flock_Validation();
            Holding_Validation();

            // Every check uses error group -1. Validating only fires when focus leaves a control,
            // so all three checks run again here.
            return CheckValidation(-1);
        }

        /// <summary>
        /// Status is set before any write so the message is visible while the settings are stored.
        /// </summary>
        protected override void Save() {

            this.Status = "Saving Settings";

                 RalveLia.Data.Settings.SheepReports.ProfitReport.DateFrom = dtpFrom.Value;
                    RalveLia.Data.Settings.SheepReports.ProfitReport.DateTo = dtpTo.Value;
                     // Flock and holding are stored even when the format hides them.
                     RalveLia.Data.Settings.SheepReports.ProfitReport.Flock = ddFlock.Value;
                  RalveLia.Data.Settings.SheepReports.ProfitReport.Holding = ddHolding.HoldingId;
                    RalveLia.Data.Settings.SheepReports.ProfitReport.Format = ddFormat.Value; 
            
            // Persisting runs once, after all five properties are set, so the stored settings hold
            // the whole selection together.
            RalveLia.Data.Settings.SheepReports.Save();
        }

        private void ddFormat_ValueChanged(Object sender, EventArgs e) {

            // Each dropdown sits on the same spot as its N/A label, ddFlock and lblNoFlock at
            // (128, 32) and ddHolding and lblNoHolding at (128, 56). Each case shows exactly one
            // of each pair. An empty or unknown format falls to default, which hides both
            // dropdowns.
            switch(ddFormat.Value) {

                // For example, with Flock chosen the flock row shows its dropdown, while the
                // holding row shows lblNoHolding's N/A text and an optional label.
                case ProfitReportFormat.Flock: {

                    ddFlock.Visible = true;
                    ddHolding.Visible = false;

                    lblNoFlock.Visible = false;
                    lblNoHolding.Visible = true;

                    lblFlock.StyleSetName = "MandatoryLabel";
                    lblHolding.StyleSetName = "OptionalLabel";

                    break;
                }

                case ProfitReportFormat.Farm: {

                    ddFlock.Visible = false;
                    ddHolding.Visible = true;

                    lblNoFlock.Visible = true;
                    lblNoHolding.Visible = false;

                    lblFlock.StyleSetName = "OptionalLabel";
                    lblHolding.StyleSetName = "MandatoryLabel";

                    break;
                }

                case ProfitReportFormat.FlockAndFarm: {

                    ddFlock.Visible = true;
                    ddHolding.Visible = true;

                    lblNoFlock.Visible = false;
                    lblNoHolding.Visible = false;

                    lblFlock.StyleSetName = "MandatoryLabel";
                    lblHolding.StyleSetName = "MandatoryLabel";

                    break;
                }

                default: {

                    ddFlock.Visible = false;
                    ddHolding.Visible = false;

                    lblNoFlock.Visible = true;
                    lblNoHolding.Visible = true;

                    lblFlock.StyleSetName = "OptionalLabel";
                    lblHolding.StyleSetName = "OptionalLabel";

                    break;
                }
            }
        }

        /// <summary>
        /// Each Validating handler runs only its own check and never sets e.Cancel, so focus can
        /// still leave a control that shows an error.
        /// </summary>
        private void ddFormat_Validating(Object sender, CancelEventArgs e) {
            Format_Validation();
        }

        private void ddFlock_Validating(Object sender, CancelEventArgs e) {
            Flock_Validation();
        }

        private void ddHolding_Validating(Object sender, CancelEventArgs e) {
            Holding_Validation();
        }

        /// <summary>
        /// An empty format always gives an error, whatever the other fields hold.
        /// </summary>
        private void Format_Validation() {

            // The error is cleared first so a corrected selection loses its old message.
            ClearError(-1, ddFormat);

            if (ddFormat.Empty) {
                AddError(-1, ValidationMessage.MissingSelect("Format"), ddFormat, lblFormat);
            }

        }

        /// <summary>
        /// For example, with Farm chosen and no flock, no error is added, because ddFlock is hidden
        /// and optional for that format.
        /// </summary>
        private void Flock_Validation() {

            ClearError(-1, ddFlock);

            // A flock is required only for Flock and FlockAndFarm, matching the MandatoryLabel set
            // in ddFormat_ValueChanged.
            if (ddFormat.Value == ProfitReportFormat.Flock || ddFormat.Value == ProfitReportFormat.FlockAndFarm) {
                if (ddFlock.Empty) {
                    AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
                }
            }

        }

        /// <summary>
        /// This follows the same pattern as Flock_Validation, but it tests ddHolding.Empty, not a
        /// Value.
        /// </summary>
        private void Holding_Validation() {

            ClearError(-1, ddHolding);

            // A holding is required only for Farm and FlockAndFarm.
            if (ddFormat.Value == ProfitReportFormat.Farm || ddFormat.Value == ProfitReportFormat.FlockAndFarm) {
                if (ddHolding.Empty) {
                    AddError(-1, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
                }
            }

        }

        /// <summary>
        /// KeyUp on each input passes to NavigateControl.
        /// </summary>
        private void OnNavigateControl(Object sender, KeyEventArgs e) {
            // The KeyUp events of dtpFrom, dtpTo, ddFormat, ddFlock and ddHolding are routed here
            // in InitializeComponent.
            NavigateControl(sender, e);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The container is disposed only when disposing is true and it is non-null, and
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four Top-docked children of pnlBasicDetails are laid out from the last one added
        /// backwards. So dialogSectionHeader2 sits at 0, ultraPanel2 at 24, dialogSectionHeader3 at
        /// 112 (24+88) and panel6 at 136 (112+24), which matches their Location values.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            this.pnlBasicDetails = new UltraPanel();
            this.panel6 = new UltraPanel();
            this.dtpTo = new DateEditor();
            this.lblTo = new UltraLabel();
            this.dtpFrom = new DateEditor();
            this.lblFrom = new UltraLabel();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.ultraPanel2 = new UltraPanel();
            this.lblFlock = new UltraLabel();
            this.ddFormat = new IntDropDown();
            this.lblHolding = new UltraLabel();
            this.lblFormat = new UltraLabel();
            this.lblNoFlock = new UltraLabel();
            this.lblNoHolding = new UltraLabel();
            this.ddHolding = new HoldingDropDown();
            this.ddFlock = new IntDropDown();
            this.dialogSectionHeader2 = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlock)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 110;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.dtpTo);
            this.panel6.ClientArea.Controls.Add(this.lblTo);
            this.panel6.ClientArea.Controls.Add(this.dtpFrom);
            this.panel6.ClientArea.Controls.Add(this.lblFrom);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 136);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(353, 64);
            this.panel6.TabIndex = 2;
            this.panel6.TabStop = false;
            // 
            // dtpTo
            // 
            this.dtpTo.AllowNull = false;
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.Location = new System.Drawing.Point(128, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(192, 23);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(16, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(104, 23);
            this.lblTo.StyleSetName = "MandatoryLabel";
            this.lblTo.TabIndex = 641;
            this.lblTo.Text = "To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowNull = false;
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(128, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(192, 23);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(104, 23);
            this.lblFrom.StyleSetName = "MandatoryLabel";
            this.lblFrom.TabIndex = 601;
            this.lblFrom.Text = "From:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Date Slice";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFormat);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFormat);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblNoFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblNoHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(353, 88);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(16, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(104, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.Text = "Flock:";
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(192, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.ValueChanged += new System.EventHandler(this.ddFormat_ValueChanged);
            this.ddFormat.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(16, 56);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(104, 23);
            this.lblHolding.StyleSetName = "OptionalLabel";
            this.lblHolding.TabIndex = 641;
            this.lblHolding.Text = "Holding:";
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(16, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(104, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 601;
            this.lblFormat.Text = "Format:";
            // 
            // lblNoFlock
            // 
            this.lblNoFlock.Location = new System.Drawing.Point(128, 32);
            this.lblNoFlock.Name = "lblNoFlock";
            this.lblNoFlock.Size = new System.Drawing.Size(192, 23);
            this.lblNoFlock.StyleSetName = "DataDisplayLabelCentre";
            this.lblNoFlock.TabIndex = 646;
            this.lblNoFlock.Text = "N/A";
            // 
            // lblNoHolding
            // 
            this.lblNoHolding.Location = new System.Drawing.Point(128, 56);
            this.lblNoHolding.Name = "lblNoHolding";
            this.lblNoHolding.Size = new System.Drawing.Size(192, 23);
            this.lblNoHolding.StyleSetName = "DataDisplayLabelCentre";
            this.lblNoHolding.TabIndex = 647;
            this.lblNoHolding.Text = "N/A";
            // 
            // ddHolding
            // 
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(128, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(224, 23);
            this.ddHolding.TabIndex = 3;
            this.ddHolding.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // ddFlock
            // 
            this.ddFlock.AutoSize = false;
            this.ddFlock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 2;
            valueListItem1.DisplayText = "Current Format";
            this.ddFlock.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.ddFlock.Location = new System.Drawing.Point(128, 32);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.Size = new System.Drawing.Size(192, 23);
            this.ddFlock.TabIndex = 2;
            this.ddFlock.Visible = false;
            this.ddFlock.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "General Settings";
            // 
            // frmProfitReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmProfitReport";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Dark;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlock)).EndInit();
            this.ResumeLayout(false);

        }

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel6;
        private DateEditor dtpTo;
        private UltraLabel lblTo;
        private DateEditor dtpFrom;
        private UltraLabel lblFrom;
        private DialogSectionHeader dialogSectionHeader3;
        private UltraPanel ultraPanel2;
        private UltraLabel lblFlock;
        /// <summary>
        /// Its Value is compared with the ProfitReportFormat members in the visibility switch and
        /// in the flock and holding checks.
        /// </summary>
        private IntDropDown ddFormat;
        private UltraLabel lblHolding;
        private UltraLabel lblFormat;
        private DialogSectionHeader dialogSectionHeader2;
        private IntDropDown ddFlock;
        private UltraLabel lblNoHolding;
        private UltraLabel lblNoFlock;
        /// <summary>
        /// Save stores its HoldingId rather than a Value, and Holding_Validation tests its Empty.
        /// </summary>
        private HoldingDropDown ddHolding;
        #endregion
    }
}
