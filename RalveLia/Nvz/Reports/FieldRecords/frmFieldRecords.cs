/*
 * Shows the print options for the NVZ field records report and saves the chosen values back to the
 * stored settings. The constructor fills the format list, shows how many fields were passed in,
 * and loads starting values from today's year and the saved settings. The Validation and Save
 * overrides of the EditForm hooks check the inputs and then store the year, field choice, format
 * and new-page flag together. The two Validating handlers run the same checks when focus leaves a
 * control, so errors appear early.
 */
#region Imports

using System;
using System.Collections.Generic;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Validation;
using static RalveLia.Data.Settings;
using PM = RalveLia.Data.Nvz.Enums.Reports;
using RalveLia.Data.Land;

#endregion
namespace RalveLia.Nvz.Reports.FieldRecords
{
    /// <summary>
    /// Print options for the NVZ field records report; the chosen options are stored in
    /// NvzReports.FieldRecords.
    /// </summary>
    public class frmFieldRecords : EditForm
    {

        #region Controls

        #region Private Fields

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNewPage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        /// <summary>
        /// Its label is lblCropType, whose text is "Format:", and CropType_Validation checks it.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private Infragistics.Win.Misc.UltraLabel lblFields;
        private Infragistics.Win.Misc.UltraLabel lblFieldCount;
        /// <summary>
        /// TextTrue is "All Fields" and TextFalse is "Selected Fields", so true means every field.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio optFields;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;

        #endregion
        #endregion
        #region Constructors

        /// <summary>
        /// Creates the original form instance.
        /// </summary>
        /// <param name="fields">The fields.</param>
        public frmFieldRecords(List<Field> fields)
        {
            // Creates every control used below, so it must run before any of them is touched.
            InitializeComponent();

            SetHeader("NVZ Field Records");

            // The items are loaded before the saved format is assigned further down.
            ddFormat.Populate(PM.FieldRecordsFormat.ValuePairs());
            // Reads fields.Count, so fields must not be null; 3 fields shows "3 fields".
            lblFieldCount.Text = fields.Count + " fields";

            // With no fields passed in, "All Fields" (true) is preselected; otherwise "Selected
            // Fields" is. For example, 3 fields gives false.
            optFields.Value = fields.Count == 0;
            // The year always starts at the current year, not the saved one; the editor limits it
            // to 1900–3500.
            numYear.Value = DateTime.Today.Year;
            // Format and new-page restore the last saved choices.
            ddFormat.Value = NvzReports.FieldRecords.Format;
            chkNewPage.Checked = NvzReports.FieldRecords.NewPage;
            // Focus starts on the format list, the first control in the Appearance section.
            ActiveControl = ddFormat;
        }

        #endregion

        #region Event Handlers

        #region Form Events

        /// <summary>
        /// Both checks always run, even if the first fails, so each control shows its own error at
        /// once.
        /// </summary>
        protected override bool Validation()
        {
            // Clears errors left from an earlier attempt so only the checks below decide the
            // result.
            ClearAllErrors();

            CropType_Validation();
            Fields_Validation();

            // The result comes from CheckAllValidation, after both checks have had the chance to
            // add errors.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";
            // AsInteger reads the editor value, which the designer limits to 1900–3500 with at
            // most 4 digits.
            NvzReports.FieldRecords.Year = numYear.AsInteger;
            // optFields true means "All Fields", so the stored flag is its negation.
            NvzReports.FieldRecords.SelectedFields = !optFields.Value;
            NvzReports.FieldRecords.Format = ddFormat.Value;
            NvzReports.FieldRecords.NewPage = chkNewPage.Checked;
            // Written only after all four values are set, so the stored settings are saved
            // together.
            NvzReports.Save();
        }

        #endregion

        #region Control Validation

        /// <summary>
        /// Runs the same check when focus leaves the control, so the error shows before Preview is
        /// pressed.
        /// </summary>
        private void ddCropType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CropType_Validation();
        }

        /// <summary>
        /// Runs Fields_Validation when focus leaves the field option, like the format handler does.
        /// </summary>
        private void optFields_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Fields_Validation();
        }

        #endregion
        #endregion

        #region Methods

        #region Private Methods

        /// <summary>
        /// Validates the format control.
        /// </summary>
        private void CropType_Validation()
        {
            //ddFormat
            ClearError(-1, ddFormat);
            // An empty format list adds a MissingSelect error named "Crop type" against ddFormat
            // and its label.
            if(ddFormat.Empty) AddError(-1, ValidationMessage.MissingSelect("Crop type", 0), ddFormat, lblCropType);
        }

        private void Fields_Validation()
        {
            // Cleared first so an error from an earlier empty state does not remain once a choice
            // is made.
            ClearError(-1, optFields);
            // An empty field option adds a MissingSelect error against optFields and lblFields.
            if(optFields.IsEmpty)
                AddError(-1, ValidationMessage.MissingSelect("Fields", 0), optFields, lblFields);
        }

        #endregion

        #region Misc

        /// <summary>
        /// Used in all controls so Enter key acts like Tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Wired to the KeyUp events of ddFormat, chkNewPage, optFields and numYear.
            NavigateControl(sender, e);
        }

        #endregion
        #endregion





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // components is only disposed when managed cleanup is asked for and it was created.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base form is disposed in every case, after this form's own resources.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.optFields = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblFieldCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblFields = new Infragistics.Win.Misc.UltraLabel();
            this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkNewPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewPage)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.optFields);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFieldCount);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFields);
            this.ultraPanel1.ClientArea.Controls.Add(this.numYear);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 80);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // optFields
            // 
            this.optFields.Location = new System.Drawing.Point(128, 8);
            this.optFields.Name = "optFields";
            this.optFields.Size = new System.Drawing.Size(200, 24);
            this.optFields.TabIndex = 1;
            this.optFields.TextFalse = "Selected Fields";
            this.optFields.TextTrue = "All Fields";
            this.optFields.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optFields.Validating += new System.ComponentModel.CancelEventHandler(this.optFields_Validating);
            // 
            // lblFieldCount
            // 
            appearance10.TextHAlignAsString = "Center";
            this.lblFieldCount.Appearance = appearance10;
            this.lblFieldCount.Location = new System.Drawing.Point(128, 29);
            this.lblFieldCount.Name = "lblFieldCount";
            this.lblFieldCount.Size = new System.Drawing.Size(200, 16);
            this.lblFieldCount.StyleSetName = "GrayNoteLabelCustom";
            this.lblFieldCount.TabIndex = 652;
            this.lblFieldCount.Text = "field count";
            // 
            // lblFields
            // 
            this.lblFields.Location = new System.Drawing.Point(8, 8);
            this.lblFields.Name = "lblFields";
            this.lblFields.Size = new System.Drawing.Size(112, 23);
            this.lblFields.StyleSetName = "OptionalLabel";
            this.lblFields.TabIndex = 643;
            this.lblFields.Text = "Fields:";
            // 
            // numYear
            // 
            appearance36.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance36;
            this.numYear.AsDecimal = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.numYear.Location = new System.Drawing.Point(128, 48);
            this.numYear.Maximum = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            this.numYear.MaxLength = 4;
            this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(200, 24);
            this.numYear.TabIndex = 2;
            this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 641;
            this.ultraLabel7.Text = "Year:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "(Start each field on a new page)";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "New Page:";
            // 
            // chkNewPage
            // 
            this.chkNewPage.Checked = true;
            this.chkNewPage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNewPage.Location = new System.Drawing.Point(128, 32);
            this.chkNewPage.Name = "chkNewPage";
            this.chkNewPage.Size = new System.Drawing.Size(16, 23);
            this.chkNewPage.TabIndex = 2;
            this.chkNewPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Criteria";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddFormat);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkNewPage);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblCropType);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel3.TabIndex = 1;
            this.ultraPanel3.TabStop = false;
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DefaultValue = 0;
            this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(200, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.Value = 0;
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(8, 8);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(112, 23);
            this.lblCropType.StyleSetName = "OptionalLabel";
            this.lblCropType.TabIndex = 639;
            this.lblCropType.Text = "Format:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 630;
            this.dialogSectionHeader3.Title = "Appearance";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // frmFieldRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmFieldRecords";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Vista;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewPage)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
