/*
 * A settings dialog for spray treatments. The constructor loads saved defaults from Settings.Land
 * into the editors: operator, water volume, weather, wind direction, equipment, protective gear,
 * precautions and the notes-page flag. It also keeps each loaded value in a read-only Original
 * property. When the base form calls Save, every editor value is written back to the same setting
 * it came from, and then the settings are persisted. Editors share one KeyUp handler for keyboard
 * navigation.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using static ValraLin.Extensions;
using ValraLin.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Contacts.PersonItems;

namespace RalveLia.Land.TreatmentItems
{
	public class frmAddTreatmentSettings : EditForm
	{
	    private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel2;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblSex;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private UltraTextEditor txtPrecautions;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private UltraTextEditor txtProtectiveEquipment;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
        private UltraTextEditor txtEquipmentUsed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private ValraLin.Controls.DropDowns.IntDropDown ddWindDirection;
        private UltraTextEditor txtWeather;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWaterVolume;
        private PersonDropDown ddPerformedBy;

        /// <summary>
        /// InitializeComponent must run first because every later line uses the controls it
        /// creates.
        /// </summary>
        public frmAddTreatmentSettings()
        {
            InitializeComponent();
            SetHeader("Spray Treatment");

            // The wind-direction list is filled before its Value is assigned, so the loaded
            // setting has items to match against.
            ddWindDirection.Populate(RalveLia.Data.Land.Enums.WindDirection.ValuePairs(), "-");

            // Each chained assignment reads the setting once and puts it in both the editor and
            // the matching Original property. The Original values therefore stay as loaded,
            // whatever the user types later.
            this.ddPerformedBy.ContactId = this.OriginalPerformedBy = Settings.Land.TreatmentOperator;
            this.numWaterVolume.Value = this.OriginalWaterVolume = Settings.Land.TreatmentWaterVolume;
            this.txtWeather.Text = this.OriginalWeather = Settings.Land.TreatmentWeather;
            this.ddWindDirection.Value = this.OriginalWindDirection = Settings.Land.TreatmentWindDirection;
            this.txtEquipmentUsed.Text = this.OriginalEquipment = Settings.Land.TreatmentEquipment;
            this.txtProtectiveEquipment.Text = this.OriginalProtective = Settings.Land.TreatmentProtectiveGear;
            this.txtPrecautions.Text = this.OriginalPrecautions = Settings.Land.TreatmentPrecautions;

            this.chkNotes.Checked = this.OriginalPageNotes = Settings.Land.WizardPage.TreatmentNotes;

            this.ActiveControl = this.ddPerformedBy;
        }

        /// <summary>
        /// These are assigned only in the constructor through private setters. Callers can compare
        /// them with Settings.Land after the dialog closes to see what changed.
        /// </summary>
        public int OriginalPerformedBy { get; private set; }

        public decimal OriginalWaterVolume { get; private set; }
        public string OriginalWeather { get; private set; }
        public int OriginalWindDirection { get; private set; }
        public string OriginalEquipment { get; private set; }
        public string OriginalProtective { get; private set; }
        public string OriginalPrecautions { get; private set; }
        public bool OriginalPageNotes { get; private set; }

        #region Save Function

        /// <summary>
        /// Save does not update the Original properties, so after saving they still hold the values
        /// the dialog opened with.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";
            Settings.Land.TreatmentOperator = this.ddPerformedBy.ContactId;

            Settings.Land.TreatmentWaterVolume = this.numWaterVolume.Value;
            Settings.Land.TreatmentWeather = this.txtWeather.Text;
            Settings.Land.TreatmentWindDirection = this.ddWindDirection.Value;
            Settings.Land.TreatmentEquipment = this.txtEquipmentUsed.Text;
            Settings.Land.TreatmentProtectiveGear = this.txtProtectiveEquipment.Text;
            Settings.Land.TreatmentPrecautions = this.txtPrecautions.Text;
            Settings.Land.WizardPage.TreatmentNotes = this.chkNotes.Checked;

            // Persisting comes last so that every field above has been assigned before it is
            // stored.
            Settings.Land.Save();
        }

        #endregion Save Function
        /// <summary>
        /// This is the shared KeyUp handler wired to each input editor in InitializeComponent. It
        /// passes the sender and key arguments straight to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
        #region Dispose

        /// <summary>
        /// The components container is disposed only on an explicit dispose, when it exists. The
        /// base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer generated code

        /// <summary>
        /// Top-docked children stack by child index: the last one added sits highest. So the
        /// "Treatment settings" header lands at y 0 and the notes panel at y 376. Suspend/Resume
        /// and BeginInit/EndInit calls are paired.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPrecautions = new UltraTextEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.txtProtectiveEquipment = new UltraTextEditor();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.txtEquipmentUsed = new UltraTextEditor();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddPerformedBy = new PersonDropDown();
            this.numWaterVolume = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.txtWeather = new UltraTextEditor();
            this.ddWindDirection = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSex = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 479);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtPrecautions);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtProtectiveEquipment);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader12);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtEquipmentUsed);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 432);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 376);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 32);
            this.ultraPanel1.TabIndex = 5;
            this.ultraPanel1.TabStop = false;
            // 
            // chkNotes
            // 
            this.chkNotes.Location = new System.Drawing.Point(128, 8);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(16, 23);
            this.chkNotes.TabIndex = 1;
            this.chkNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 596;
            this.ultraLabel3.Text = "Notes Page:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 352);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // txtPrecautions
            // 
            this.txtPrecautions.AutoSize = false;
            this.txtPrecautions.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPrecautions.Location = new System.Drawing.Point(0, 304);
            this.txtPrecautions.MaxLength = 255;
            this.txtPrecautions.Multiline = true;
            this.txtPrecautions.Name = "txtPrecautions";
            this.txtPrecautions.Size = new System.Drawing.Size(352, 48);
            this.txtPrecautions.StyleSetName = "Borderless";
            this.txtPrecautions.TabIndex = 4;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 280);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 660;
            this.dialogSectionHeader2.Title = "Precautions";
            // 
            // txtProtectiveEquipment
            // 
            this.txtProtectiveEquipment.AutoSize = false;
            this.txtProtectiveEquipment.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtProtectiveEquipment.Location = new System.Drawing.Point(0, 232);
            this.txtProtectiveEquipment.MaxLength = 255;
            this.txtProtectiveEquipment.Multiline = true;
            this.txtProtectiveEquipment.Name = "txtProtectiveEquipment";
            this.txtProtectiveEquipment.Size = new System.Drawing.Size(352, 48);
            this.txtProtectiveEquipment.StyleSetName = "Borderless";
            this.txtProtectiveEquipment.TabIndex = 3;
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 208);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader12.TabIndex = 659;
            this.dialogSectionHeader12.Title = "Personal Protective Equipment";
            // 
            // txtEquipmentUsed
            // 
            this.txtEquipmentUsed.AutoSize = false;
            this.txtEquipmentUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtEquipmentUsed.Location = new System.Drawing.Point(0, 160);
            this.txtEquipmentUsed.MaxLength = 255;
            this.txtEquipmentUsed.Multiline = true;
            this.txtEquipmentUsed.Name = "txtEquipmentUsed";
            this.txtEquipmentUsed.Size = new System.Drawing.Size(352, 48);
            this.txtEquipmentUsed.StyleSetName = "Borderless";
            this.txtEquipmentUsed.TabIndex = 2;
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader13.TabIndex = 658;
            this.dialogSectionHeader13.Title = "Equipment used";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ddPerformedBy);
            this.panel2.ClientArea.Controls.Add(this.numWaterVolume);
            this.panel2.ClientArea.Controls.Add(this.txtWeather);
            this.panel2.ClientArea.Controls.Add(this.ddWindDirection);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel14);
            this.panel2.ClientArea.Controls.Add(this.lblSex);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 112);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddPerformedBy
            // 
            this.ddPerformedBy.Location = new System.Drawing.Point(128, 8);
            this.ddPerformedBy.Name = "ddPerformedBy";
            this.ddPerformedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            this.ddPerformedBy.Size = new System.Drawing.Size(216, 23);
            this.ddPerformedBy.TabIndex = 1;
            this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numWaterVolume
            // 
            this.numWaterVolume.Location = new System.Drawing.Point(128, 32);
            this.numWaterVolume.Name = "numWaterVolume";
            this.numWaterVolume.RightText = "lt";
            this.numWaterVolume.Size = new System.Drawing.Size(184, 23);
            this.numWaterVolume.TabIndex = 2;
            this.numWaterVolume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtWeather
            // 
            this.txtWeather.AutoSize = false;
            this.txtWeather.Location = new System.Drawing.Point(128, 56);
            this.txtWeather.MaxLength = 30;
            this.txtWeather.Name = "txtWeather";
            this.txtWeather.Size = new System.Drawing.Size(184, 23);
            this.txtWeather.TabIndex = 3;
            this.txtWeather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddWindDirection
            // 
            this.ddWindDirection.AutoSize = false;
            this.ddWindDirection.DefaultValue = 0;
            this.ddWindDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddWindDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddWindDirection.Location = new System.Drawing.Point(128, 80);
            this.ddWindDirection.Name = "ddWindDirection";
            this.ddWindDirection.Size = new System.Drawing.Size(184, 23);
            this.ddWindDirection.TabIndex = 4;
            this.ddWindDirection.Value = 0;
            this.ddWindDirection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 651;
            this.ultraLabel14.Text = "Wind Direction:";
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(8, 8);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(112, 23);
            this.lblSex.StyleSetName = "OptionalLabel";
            this.lblSex.TabIndex = 639;
            this.lblSex.Text = "Performed By:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 637;
            this.ultraLabel13.Text = "Weather:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 615;
            this.ultraLabel2.Text = "Water Volume:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Treatment settings";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // frmAddTreatmentSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 527);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddTreatmentSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecautions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentUsed)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWeather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code
    }
}
