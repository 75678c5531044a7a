/*
 * Collects the options for a flock management record report and stores them in the sheep report
 * settings. The constructor fills the format and flock lists and restores the saved format and
 * colour choice. It sets the From date from today with PreviousYears(1) and the To date to today.
 * The chosen format decides whether flock, holding, or both are shown and required.
 * ddFormat_ValueChanged swaps each dropdown with an N/A label, and the validation methods require
 * a selection only for the fields that format uses. Validation gathers the three checks, and Save
 * writes the choices back and persists them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Validation;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using RalveLia.Data.Sheep;
using RalveLia.Contacts;

namespace RalveLia.Sheep.Reports.FlockManagementRecord
{
    /// <summary>
    /// The base form's save button is relabelled Preview in InitializeComponent, so confirming this
    /// dialog stores the report settings through Save.
    /// </summary>
    public class frmFlockManagementRecord : EditForm
    {
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private IntDropDown ddFormat;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private DialogSectionHeader dialogSectionHeader2;
        private IntDropDown ddFlock;
        /// <summary>
        /// Shows N/A in the same spot as ddHolding and is visible whenever the holding dropdown is
        /// hidden.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblNoHolding;
        /// <summary>
        /// Shows N/A in the same spot as ddFlock and is visible whenever the flock dropdown is
        /// hidden.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblNoFlock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraCheckEditor chkColours;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private Infragistics.Win.Misc.UltraPanel panel6;
        
        private System.ComponentModel.IContainer components;

        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public frmFlockManagementRecord()
        {
            InitializeComponent();
            SetHeader("Flock Management Record");


            // The lists are populated before the saved values are assigned below, so the stored
            // format can match an item that already exists.
            ddFormat.Populate(Data.Sheep.Enums.Reports.FlockManagementRecordFormat.ValuePairs());
            ddFlock.Populate(Data.Sheep.FlockExtensions.ValuePairs(Data.Globals.SheepFlocks));

            // The ValueChanged handler is attached in InitializeComponent, so assigning the stored
            // format here can also set the flock and holding visibility.
            ddFormat.Value = Data.Settings.SheepReports.FlockManagementRecord.Format;
            chkColours.Checked = Data.Settings.SheepReports.FlockManagementRecord.UseColour;

            dtpFrom.Value = DateTime.Today.PreviousYears(1);
            dtpTo.Value = DateTime.Today;

            ActiveControl = ddFormat;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Carry out validation rules for this form
        /// </summary>
        protected override bool Validation()
        {
            // All errors under the -1 key are cleared first, so errors from an earlier attempt do
            // not remain once each check has run again.
            ClearErrors(-1);
            Format_Validation();
            Flock_Validation();
            Holding_Validation();
            return CheckValidation(-1);
        }
        /// <summary>
        /// Save all changes
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";
            // Flock and holding are both stored whatever the format, even when one of them is
            // hidden and was not validated.
            Data.Settings.SheepReports.FlockManagementRecord.Flock = ddFlock.Value;
            Data.Settings.SheepReports.FlockManagementRecord.Holding = ddHolding.HoldingId;
            Data.Settings.SheepReports.FlockManagementRecord.DateFrom = dtpFrom.Value;
            Data.Settings.SheepReports.FlockManagementRecord.DateTo = dtpTo.Value;
            Data.Settings.SheepReports.FlockManagementRecord.Format = ddFormat.Value;
            Data.Settings.SheepReports.FlockManagementRecord.UseColour = chkColours.Checked;
            // The assignments above only change the settings values; this call persists the whole
            // SheepReports group.
            Data.Settings.SheepReports.Save();
        }

        #endregion

        #region Control Methods
        #region Format
        /// <summary>
        /// Format value changed update the content of the other controls
        /// </summary>
        void ddFormat_ValueChanged(object sender, EventArgs e)
        {
            // Format 1 uses only the flock, 2 only the holding, and 3 both. Any other value,
            // including no selection, hides both dropdowns. Label styles follow the same rule that
            // Flock_Validation and Holding_Validation apply.
            switch (ddFormat.Value)
            {
                case 1:
                    ddFlock.Visible = true;
                    lblNoFlock.Visible = false;
                    ddHolding.Visible = false;
                    lblNoHolding.Visible = true;
                    lblFlock.StyleSetName = "MandatoryLabel";
                    lblHolding.StyleSetName = "OptionalLabel";
                    break;

                case 2:
                    ddFlock.Visible = false;
                    lblNoFlock.Visible = true;
                    ddHolding.Visible = true;
                    lblNoHolding.Visible = false;
                    lblFlock.StyleSetName = "OptionalLabel";
                    lblHolding.StyleSetName = "MandatoryLabel";
                    break;

                case 3:
                    ddFlock.Visible = true;
                    lblNoFlock.Visible = false;
                    ddHolding.Visible = true;
                    lblNoHolding.Visible = false;
                    lblFlock.StyleSetName = "MandatoryLabel";
                    lblHolding.StyleSetName = "MandatoryLabel";
                    break;

                default:
                    ddFlock.Visible = false;
                    lblNoFlock.Visible = true;
                    ddHolding.Visible = false;
                    lblNoHolding.Visible = true;
                    lblFlock.StyleSetName = "OptionalLabel";
                    lblHolding.StyleSetName = "OptionalLabel";
                    break;
            }
        }
        /// <summary>
        /// Each Validating handler rechecks just its own field when focus leaves the control, so
        /// the error shows before the form is confirmed.
        /// </summary>
        void ddFormat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Format_Validation();
        }
        void ddFlock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Flock_Validation();
        }
        void ddHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Holding_Validation();
        }
        #endregion

        #region Validation
        void Format_Validation()
        {
            // The error is cleared on every call, so a corrected selection loses its error marker
            // at once.
            ClearError(-1, ddFormat);

            if (ddFormat.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Format"), ddFormat, lblFormat);
            }
        }

        void Flock_Validation()
        {
            // The clear runs before the format test, so switching to a format without a flock also
            // removes a stale flock error.
            ClearError(-1, ddFlock);

            if ((ddFormat.Value == 1) || (ddFormat.Value == 3))
            {
                if (ddFlock.Empty)
                {
                    AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
                }
            }
        }
        void Holding_Validation()
        {
            ClearError(-1, ddHolding);

            // For example, with format 2 and no holding chosen, a missing-holding error is
            // attached to ddHolding and lblHolding. With format 1, this check does nothing.
            if ((ddFormat.Value == 2) || (ddFormat.Value == 3))
            {
                if (ddHolding.Empty)
                {
                    AddError(-1, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
                }
            }
        }
        #endregion;
        #endregion

        
        #region Windows Form Designer Code

        /// <summary>
        /// This handler is wired to the KeyUp event of each editor and passes the key to the base
        /// form's NavigateControl.
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Dispose of the component
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container is created only when the designer adds components, so
                // it can be null here.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is called last so that it can release the controls after this form's
            // own container has been disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkColours = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNoHolding = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.lblNoFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddFlock = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkColours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlock)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.TabIndex = 110;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 264);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.dtpTo);
            this.panel6.ClientArea.Controls.Add(this.lblTo);
            this.panel6.ClientArea.Controls.Add(this.dtpFrom);
            this.panel6.ClientArea.Controls.Add(this.lblFrom);
            this.panel6.Location = new System.Drawing.Point(0, 160);
            this.panel6.Name = "panel6";
            this.panel6.TabIndex = 2;
            this.panel6.TabStop = false;
            this.panel6.Size = new System.Drawing.Size(353, 64);
            // 
            // dtpTo
            // 
            this.dtpTo.AllowNull = false;
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton());
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(184, 23);
            this.dtpTo.Location = new System.Drawing.Point(128, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyUp += OnNavigateControl;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(16, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.TabIndex = 641;
            this.lblTo.StyleSetName = "MandatoryLabel";
            this.lblTo.Size = new System.Drawing.Size(104, 23);
            this.lblTo.Text = "To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowNull = false;
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton());
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(184, 23);
            this.dtpFrom.Location = new System.Drawing.Point(128, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyUp += OnNavigateControl;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.TabIndex = 601;
            this.lblFrom.StyleSetName = "MandatoryLabel";
            this.lblFrom.Size = new System.Drawing.Size(104, 23);
            this.lblFrom.Text = "From:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Date Slice";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(353, 24);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkColours);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblNoHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFormat);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFormat);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblNoFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            this.ultraPanel2.Size = new System.Drawing.Size(353, 112);
            // 
            // chkColours
            // 
            this.chkColours.Checked = true;
            this.chkColours.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColours.Location = new System.Drawing.Point(128, 80);
            this.chkColours.Name = "chkColours";
            this.chkColours.TabIndex = 4;
            this.chkColours.KeyUp += OnNavigateControl;
            this.chkColours.Size = new System.Drawing.Size(16, 23);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.TabIndex = 648;
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.Text = "Use Colours:";
            // 
            // lblNoHolding
            // 
            this.lblNoHolding.Location = new System.Drawing.Point(128, 56);
            this.lblNoHolding.Name = "lblNoHolding";
            this.lblNoHolding.TabIndex = 647;
            this.lblNoHolding.StyleSetName = "DataDisplayLabelCentre";
            this.lblNoHolding.Size = new System.Drawing.Size(184, 23);
            this.lblNoHolding.Text = "N/A";
            // 
            // ddHolding
            // 
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(128, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.TabIndex = 3;
            this.ddHolding.KeyUp += OnNavigateControl;
            this.ddHolding.Validating += ddHolding_Validating;
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(216, 23);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(16, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.Size = new System.Drawing.Size(104, 23);
            this.lblFlock.Text = "Flock:";
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.TabIndex = 1;
            this.ddFormat.ValueChanged += ddFormat_ValueChanged;
            this.ddFormat.KeyUp += OnNavigateControl;
            this.ddFormat.Validating += ddFormat_Validating;
            this.ddFormat.Size = new System.Drawing.Size(184, 23);
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(16, 56);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.TabIndex = 641;
            this.lblHolding.StyleSetName = "OptionalLabel";
            this.lblHolding.Size = new System.Drawing.Size(104, 23);
            this.lblHolding.Text = "Holding:";
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(16, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.TabIndex = 601;
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.Size = new System.Drawing.Size(104, 23);
            this.lblFormat.Text = "Format:";
            // 
            // lblNoFlock
            // 
            this.lblNoFlock.Location = new System.Drawing.Point(128, 32);
            this.lblNoFlock.Name = "lblNoFlock";
            this.lblNoFlock.TabIndex = 646;
            this.lblNoFlock.StyleSetName = "DataDisplayLabelCentre";
            this.lblNoFlock.Size = new System.Drawing.Size(184, 23);
            this.lblNoFlock.Text = "N/A";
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
            this.ddFlock.TabIndex = 2;
            this.ddFlock.Visible = false;
            this.ddFlock.KeyUp += OnNavigateControl;
            this.ddFlock.Validating += ddFlock_Validating;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "General Settings";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
            // 
            // frmFlockManagementRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmFlockManagementRecord";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.SaveText = "Preview";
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
            ((System.ComponentModel.ISupportInitialize)(this.chkColours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlock)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
