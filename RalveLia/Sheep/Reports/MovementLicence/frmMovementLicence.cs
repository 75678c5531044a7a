/*
 * Lets the user choose a movement licence format and which pages and sections to pre-fill, loading
 * the current choices from SheepReports.MovementLicence and writing them back on Preview. The
 * constructor fills the format drop-down and then assigns the saved format, which raises
 * ddFormat_ValueChanged to pick which panels are visible. Validation and the drop-down's
 * Validating event both run Format_Validation, which rejects an empty choice and the Scottish
 * format. Save copies the drop-down and the five check boxes into the settings and persists them
 * with SheepReports.Save.
 */
using RalveLia.Data.Enums;
using RalveLia.Data.Sheep.Enums;
using static RalveLia.Data.Settings;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using static ValraLin.Extensions;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;


namespace RalveLia.Sheep.Reports.MovementLicence
{
    /// <summary>
    /// Print settings dialog whose Save button reads "Preview". The saved choices are stored on
    /// SheepReports.MovementLicence and persisted in Save.
    /// </summary>
    public class frmMovementLicence : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The format value that swaps the page and pre-fill panels for a notice and that
        /// Format_Validation rejects.
        /// </summary>
        private const int ScottishSamuFormat = 2;

        /// <summary>
        /// Only read in Dispose, which skips it when null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlPages;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFci;
        private Infragistics.Win.Misc.UltraPanel pnlPopulation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeparture;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTransport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTags;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDestination;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// Hidden in the designer and shown only while the format equals ScottishSamuFormat; its
        /// link text is loaded from the form's resources.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlScotland;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkScotland;

#region Constructor
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public frmMovementLicence()
        {
            InitializeComponent();

            // Set the header
            SetHeader("Movement Licence");

            this.ddFormat.Populate(RalveLia.Data.Sheep.Enums.Reports.MovementLicenceFormat.ValuePairs());
            // Assigned after Populate so the saved format has an item to match.
            // ddFormat_ValueChanged is already wired at this point and decides which panels show.
            this.ddFormat.Value = SheepReports.MovementLicence.Format;

            // Saved settings override the designer's default of every box checked.
            this.chkFci.Checked = SheepReports.MovementLicence.PageNotes;
            this.chkTags.Checked = SheepReports.MovementLicence.PageTags;

            // The three pre-fill boxes match sections 1, 2 and 3, as the grey notes beside them
            // label.
            this.chkDeparture.Checked = SheepReports.MovementLicence.PopulateDeparture;
            this.chkTransport.Checked = SheepReports.MovementLicence.PopulateTransport;
            this.chkDestination.Checked = SheepReports.MovementLicence.PopulateDestination;

            // Initial focus goes to the FCI & Notes box, not to the format drop-down above it.
            this.ActiveControl = chkFci;
        }
#endregion

#region Validation
        /// <summary>
        /// Returns whatever CheckValidation reports once Format_Validation has added any errors;
        /// the check boxes are not checked, so every combination of them is accepted.
        /// </summary>
        protected override Boolean Validation()
        {
            // Cleared first so errors from an earlier attempt do not linger.
            ClearErrors();
            Format_Validation();

            // Return the success/failure flag
            return CheckValidation();
        }
#endregion

#region Save
        /// <summary>
        /// SheepReports.Save runs last, after all six values are assigned, so the persisted
        /// settings reflect the whole form.
        /// </summary>
        protected override void Save()
        {
            // Status text
            Status = "Saving Settings";

            // Save the report settings
            SheepReports.MovementLicence.Format = ddFormat.Value;
            // Boxes inside hidden panels still hold their values and are saved the same way.
            SheepReports.MovementLicence.PageNotes = chkFci.Checked;
            SheepReports.MovementLicence.PageTags = chkTags.Checked;

            SheepReports.MovementLicence.PopulateDeparture = chkDeparture.Checked;
            SheepReports.MovementLicence.PopulateTransport = chkTransport.Checked;
            SheepReports.MovementLicence.PopulateDestination = chkDestination.Checked;

            // Persist the report settings
            SheepReports.Save();
        }
#endregion

        /// <summary>
        /// Shows the two option panels or the notice panel, never both. All three dock to the top,
        /// so hiding pnlPages (88 high) and pnlPopulation (112 high) moves pnlScotland up from 264
        /// to 64, directly under the format row. Example: a value of 2 shows pnlScotland, and any
        /// other value shows the option panels.
        /// </summary>
        private void ddFormat_ValueChanged(object sender, EventArgs e)
        {
            // Keep this test in step with the one in Format_Validation, so the format that hides
            // the options is also the one that cannot be printed.
            if (this.ddFormat.Value == ScottishSamuFormat)
            {
                this.pnlScotland.Visible = true;
                this.pnlPages.Visible = false;
                this.pnlPopulation.Visible = false;
            }
            else
            {
                this.pnlScotland.Visible = false;
                this.pnlPages.Visible = true;
                this.pnlPopulation.Visible = true;
            }
        }

        /// <summary>
        /// Runs the same check when focus leaves the drop-down, so the error appears without
        /// pressing Preview. It never sets e.Cancel, so focus can still move on.
        /// </summary>
        private void ddFormat_Validating(Object sender, CancelEventArgs e)
        {
            Format_Validation();
        }

        /// <summary>
        /// Shared by Validation and the Validating event. Its own error is cleared first so that a
        /// corrected choice drops the old message.
        /// </summary>
        private void Format_Validation()
        {
            ClearError(-1, this.ddFormat);
            // Empty is tested before Value, so a blank drop-down gets only the missing-selection
            // message and never reaches the format comparison.
            if (this.ddFormat.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Format"), ddFormat, lblFormat);
            else
            {
                // Example: format 2 is a valid selection of the list, yet it still gets an error
                // here, so CheckValidation in Validation reports failure for it.
                if (this.ddFormat.Value == ScottishSamuFormat)
                    AddError(-1, new ValidationItem("Scottish movement documents cannot be printed"), ddFormat, lblFormat);
            }
        }

        /// <summary>
        /// KeyUp handler shared by ddFormat, chkFci and chkDestination.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Passes the key event unchanged to the base form's NavigateControl.
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then always calls the
        /// base so the base form can release its own resources.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside pnlBasicDetails, the top-docked children stack from the last added upward. This
        /// places the Format header at 0, the format row at 24, Pages at 64, Pre-population at 152
        /// and the hidden notice panel at 264.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementLicence));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlPopulation = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDestination = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkTransport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDeparture = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPages = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkTags = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFci = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlScotland = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkScotland = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlPopulation.ClientArea.SuspendLayout();
            this.pnlPopulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeparture)).BeginInit();
            this.pnlPages.ClientArea.SuspendLayout();
            this.pnlPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFci)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            this.pnlScotland.ClientArea.SuspendLayout();
            this.pnlScotland.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 335);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlScotland);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPopulation);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPages);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 288);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 110;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlPopulation
            // 
            this.pnlPopulation.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlPopulation.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlPopulation.ClientArea.Controls.Add(this.chkDestination);
            this.pnlPopulation.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlPopulation.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlPopulation.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlPopulation.ClientArea.Controls.Add(this.chkTransport);
            this.pnlPopulation.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlPopulation.ClientArea.Controls.Add(this.chkDeparture);
            this.pnlPopulation.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlPopulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPopulation.Location = new System.Drawing.Point(0, 152);
            this.pnlPopulation.Name = "pnlPopulation";
            this.pnlPopulation.Size = new System.Drawing.Size(353, 112);
            this.pnlPopulation.TabIndex = 2;
            this.pnlPopulation.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(152, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel4.StyleSetName = "GrayNoteLabel";
            this.ultraLabel4.TabIndex = 665;
            this.ultraLabel4.Text = "(Section 3)";
            // 
            // chkDestination
            // 
            this.chkDestination.Checked = true;
            this.chkDestination.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDestination.Location = new System.Drawing.Point(128, 80);
            this.chkDestination.Name = "chkDestination";
            this.chkDestination.Size = new System.Drawing.Size(16, 23);
            this.chkDestination.TabIndex = 3;
            this.chkDestination.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 664;
            this.ultraLabel8.Text = "Destination:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(152, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel7.StyleSetName = "GrayNoteLabel";
            this.ultraLabel7.TabIndex = 662;
            this.ultraLabel7.Text = "(Section 2)";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(152, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 661;
            this.ultraLabel6.Text = "(Section 1)";
            // 
            // chkTransport
            // 
            this.chkTransport.Checked = true;
            this.chkTransport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTransport.Location = new System.Drawing.Point(128, 56);
            this.chkTransport.Name = "chkTransport";
            this.chkTransport.Size = new System.Drawing.Size(16, 23);
            this.chkTransport.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 605;
            this.ultraLabel5.Text = "Transport:";
            // 
            // chkDeparture
            // 
            this.chkDeparture.Checked = true;
            this.chkDeparture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeparture.Location = new System.Drawing.Point(128, 32);
            this.chkDeparture.Name = "chkDeparture";
            this.chkDeparture.Size = new System.Drawing.Size(16, 23);
            this.chkDeparture.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 601;
            this.ultraLabel2.Text = "Departure:";
            // 
            // pnlPages
            // 
            this.pnlPages.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlPages.ClientArea.Controls.Add(this.chkTags);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlPages.ClientArea.Controls.Add(this.chkFci);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlPages.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPages.Location = new System.Drawing.Point(0, 64);
            this.pnlPages.Name = "pnlPages";
            this.pnlPages.Size = new System.Drawing.Size(353, 88);
            this.pnlPages.TabIndex = 1;
            this.pnlPages.TabStop = false;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(152, 56);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel12.StyleSetName = "GrayNoteLabel";
            this.ultraLabel12.TabIndex = 660;
            this.ultraLabel12.Text = "(Print all eartags)";
            // 
            // chkTags
            // 
            this.chkTags.Checked = true;
            this.chkTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTags.Location = new System.Drawing.Point(128, 56);
            this.chkTags.Name = "chkTags";
            this.chkTags.Size = new System.Drawing.Size(16, 23);
            this.chkTags.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 603;
            this.ultraLabel3.Text = "Additional Tags:";
            // 
            // chkFci
            // 
            this.chkFci.Checked = true;
            this.chkFci.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFci.Location = new System.Drawing.Point(128, 32);
            this.chkFci.Name = "chkFci";
            this.chkFci.Size = new System.Drawing.Size(16, 23);
            this.chkFci.TabIndex = 1;
            this.chkFci.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 601;
            this.ultraLabel1.Text = "FCI && Notes:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddFormat);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblFormat);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(353, 40);
            this.ultraPanel3.TabIndex = 655;
            this.ultraPanel3.TabStop = false;
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(200, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.ValueChanged += new System.EventHandler(this.ddFormat_ValueChanged);
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(0, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(120, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 601;
            this.lblFormat.Text = "Format:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader3.TabIndex = 656;
            this.dialogSectionHeader3.Title = "Format";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader2.TabIndex = 666;
            this.dialogSectionHeader2.Title = "Pre-population";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader1.TabIndex = 661;
            this.dialogSectionHeader1.Title = "Pages";
            // 
            // pnlScotland
            // 
            this.pnlScotland.ClientArea.Controls.Add(this.lnkScotland);
            this.pnlScotland.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlScotland.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScotland.Location = new System.Drawing.Point(0, 264);
            this.pnlScotland.Name = "pnlScotland";
            this.pnlScotland.Size = new System.Drawing.Size(353, 112);
            this.pnlScotland.TabIndex = 657;
            this.pnlScotland.TabStop = false;
            this.pnlScotland.Visible = false;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader4.TabIndex = 661;
            this.dialogSectionHeader4.Title = "SAMU";
            // 
            // lnkScotland
            // 
            this.lnkScotland.Location = new System.Drawing.Point(8, 32);
            this.lnkScotland.Name = "lnkScotland";
            this.lnkScotland.Size = new System.Drawing.Size(336, 72);
            this.lnkScotland.StyleSetName = "DialogPanel";
            this.lnkScotland.TabIndex = 662;
            this.lnkScotland.TabStop = true;
            this.lnkScotland.Value = resources.GetString("lnkScotland.Value");
            // 
            // frmMovementLicence
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 383);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmMovementLicence";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = Theme.Print;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlPopulation.ClientArea.ResumeLayout(false);
            this.pnlPopulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeparture)).EndInit();
            this.pnlPages.ClientArea.ResumeLayout(false);
            this.pnlPages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFci)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            this.pnlScotland.ClientArea.ResumeLayout(false);
            this.pnlScotland.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
