/*
 * Edits the default operator, application method and two wizard-page flags for fertiliser
 * application. The constructor copies each value from Settings.Land into its control and into a
 * matching field that the Original properties expose. Save writes the controls back and persists
 * them with a single Settings.Land.Save call. After the dialog closes, a caller can compare the
 * Original properties with Settings to see which values changed. KeyUp on three of the controls is
 * routed to the base form's navigation.
 */
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Forms;

namespace RalveLia.Land.FertItems
{
    public class frmAddFertSettings : EditForm
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Offers only people matching the Staff or Contractor filter set in InitializeComponent.
        /// ContactId is the selected person's id, read on open and written on save.
        /// </summary>
        private Contacts.PersonItems.PersonDropDown ddOperator;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        /// <summary>
        /// Accepts typed text up to 20 characters; its Key is set in InitializeComponent.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddApplicationMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageWeather;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// Field initializers run before the constructor body, which always replaces these
        /// defaults.
        /// </summary>
        private int orgOperator = 0;
        private string orgApplicationMethod = "";
        private bool orgPageWeather = false;
        private bool orgPageNotes = false;

        #region Initialize
        public frmAddFertSettings()
        {
            // Must run first, because the control fields stay null until InitializeComponent
            // creates them.
            InitializeComponent();

            SetHeader("Fertiliser Application");
            // Each chained assignment fills the control and the matching Original field from one
            // settings read, so both start equal.
            ddOperator.ContactId = orgOperator = Settings.Land.FertiliserOperator;
            ddApplicationMethod.Text = orgApplicationMethod = Settings.Land.FertiliserApplicationMethod;
            chkPageWeather.Checked = orgPageWeather = Settings.Land.WizardPage.FertiliserWeather;
            chkPageNotes.Checked = orgPageNotes = Settings.Land.WizardPage.FertiliserNotes;
            
        }
        #endregion

        #region Properties
        /// <summary>
        /// These are never updated by Save, so after saving they still hold the values shown on
        /// open; compare them with Settings to detect what changed.
        /// </summary>
        public int OriginalOperator { get { return orgOperator; } }

        public string OriginalApplicationMethod { get { return orgApplicationMethod; } }

        public bool OriginalPageWeather { get { return orgPageWeather; } }

        public bool OriginalPageNotes { get { return orgPageNotes; } }
        #endregion

        #region Save
        protected override void Save()
        {
            // Status text brackets the write: one message before the values are assigned and
            // another after Settings.Land.Save returns.
            this.Status = "Saving Settings - Please Wait...";
            Settings.Land.FertiliserOperator = ddOperator.ContactId;
            // Stores the typed text as-is, limited to 20 characters by MaxLength.
            Settings.Land.FertiliserApplicationMethod = ddApplicationMethod.Text;
            Settings.Land.WizardPage.FertiliserWeather = chkPageWeather.Checked;
            Settings.Land.WizardPage.FertiliserNotes = chkPageNotes.Checked;
            // The four values are assigned first and then written in one Save call.
            Settings.Land.Save();

            this.Status = "Settings Saved - Please Wait...";
        }
        #endregion
        /// <summary>
        /// Wired to KeyUp of chkPageWeather, chkPageNotes and ddOperator in InitializeComponent; it
        /// only forwards the key event to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            base.NavigateControl(sender, e);
        }

        #region Designer
        /// <summary>
        /// Disposes the designer components container when disposing is true and the container
        /// exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built and docked, then resumed at the end.
        /// The four Top-docked sections stack in this order: a header, the operator and method
        /// panel, a second header, then the wizard-page checkboxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddApplicationMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ddOperator = new Contacts.PersonItems.PersonDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.chkPageWeather = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethod)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageWeather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageWeather);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "(Excludes plans)";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 594;
            this.ultraLabel1.Text = "Weather Page:";
            // 
            // chkPageWeather
            // 
            this.chkPageWeather.Location = new System.Drawing.Point(128, 8);
            this.chkPageWeather.Name = "chkPageWeather";
            this.chkPageWeather.Size = new System.Drawing.Size(16, 23);
            this.chkPageWeather.TabIndex = 1;
            this.chkPageWeather.KeyUp += OnNavigateControl;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 32);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 32);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 2;
            this.chkPageNotes.KeyUp += OnNavigateControl;
            // 
            // panel2
            // 
            this.panel2.ClientArea.Controls.Add(this.ddApplicationMethod);
            this.panel2.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.ddOperator);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 64);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddApplicationMethod
            // 
            this.ddApplicationMethod.AutoSize = false;
            this.ddApplicationMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddApplicationMethod.Key = "RalveLia.Land.FertiliserAppMethod";
            this.ddApplicationMethod.Location = new System.Drawing.Point(128, 32);
            this.ddApplicationMethod.MaxLength = 20;
            this.ddApplicationMethod.Name = "ddApplicationMethod";
            this.ddApplicationMethod.Size = new System.Drawing.Size(184, 23);
            this.ddApplicationMethod.TabIndex = 646;
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(16, 8);
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(104, 23);
            this.lblMovedFrom.StyleSetName = "OptionalLabel";
            this.lblMovedFrom.TabIndex = 645;
            this.lblMovedFrom.Text = "Performed By:";
            // 
            // ddOperator
            // 
            this.ddOperator.Location = new System.Drawing.Point(128, 8);
            this.ddOperator.Name = "ddOperator";
            this.ddOperator.PersonFilter = (Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor);
            this.ddOperator.Size = new System.Drawing.Size(216, 23);
            this.ddOperator.TabIndex = 3;
            this.ddOperator.KeyUp += OnNavigateControl;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 615;
            this.ultraLabel2.Text = "App Method:";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 248);
            this.ultraPanel2.TabIndex = 677;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Fertiliser application settings";
            // 
            // frmAddFertSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmAddFertSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Green;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethod)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageWeather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
