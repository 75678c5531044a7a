/*
 * Edits one of four stored dairy check result presets, chosen by the number passed to the
 * constructor. The constructor loads that slot's text into the single text box. Validation clears
 * errors, reruns the non-empty check and reports the result. Save writes the text back to the same
 * slot and persists the cattle settings.
 */
using System.ComponentModel;
using RalveLia.Data;
using ValraLin;
using System.Windows.Forms;
using ValraLin.Validation;
using ValraLin.Data.Enums;

namespace RalveLia.Cattle.TreatmentItems
{
    /// <summary>
    /// Edits a dairy check result preset.
    /// </summary>
    
    public class frmEditMilkCheckPreset : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Slot number 1 to 4. Any other value leaves the box empty on load and skips the
        /// assignment on save.
        /// </summary>
        readonly int preset;

        #region Controls

        #region Private
        System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPreset;
        #endregion
        #endregion Controls


        public frmEditMilkCheckPreset(int preset)
        {
            InitializeComponent();
            this.preset = preset;
            SetHeader("Dairy Check Results Preset");

            switch (preset)
            {
                case 1: txtPreset.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset1; break;
                case 2: txtPreset.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset2; break;
                case 3: txtPreset.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset3; break;
                case 4: txtPreset.Text = Settings.Cattle.TreatmentDairyCheckPreset.Preset4; break;
                default: break;
            }
        }

        /// <summary>
        /// Read live from the text box rather than from settings, so callers see the edited text.
        /// </summary>
        public string Value => txtPreset.Text;

        protected override bool Validation()
        {
            ClearAllErrors();

            // The same check the text box runs on its Validating event, repeated here so an
            // untouched field is still caught.
            Preset_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            switch (preset)
            {
                case 1: 
                    Settings.Cattle.TreatmentDairyCheckPreset.Preset1 = txtPreset.Text; break;
                case 2: 
                    Settings.Cattle.TreatmentDairyCheckPreset.Preset2 = txtPreset.Text; break;
                case 3: 
                    Settings.Cattle.TreatmentDairyCheckPreset.Preset3 = txtPreset.Text; break;
                case 4:
                    Settings.Cattle.TreatmentDairyCheckPreset.Preset4 = txtPreset.Text; break;
                default: break;
            }


            // Runs after the slot assignment, and also when the slot number matched no case.
            Settings.Cattle.Save();
        }


        private void txtPreset_Validating(object sender, CancelEventArgs e) => Preset_Validation();

        private void Preset_Validation()
        {
            // Removes any earlier error under key -1 before rechecking, so corrected text clears
            // the message.
            ClearError(-1, txtPreset);

            if (txtPreset.Empty())
            {
                AddError(-1, ValidationMessage.MissingSelect("Dairy check result preset", 0), txtPreset, lblFormat);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One mandatory-styled label and a text box capped at 30 characters, whose Validating
        /// event is wired to the empty check.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            txtPreset = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblFormat = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPreset).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(txtPreset);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFormat);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            // 
            // txtPreset
            // 
            this.txtPreset.AutoSize = false;
            this.txtPreset.Location = new System.Drawing.Point(128, 8);
            this.txtPreset.MaxLength = 30;
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new System.Drawing.Size(184, 23);
            this.txtPreset.TabIndex = 1;
            this.txtPreset.Validating += new System.ComponentModel.CancelEventHandler(this.txtPreset_Validating);
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(16, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(104, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 601;
            this.lblFormat.Text = "Preset:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "Milk check result";
            // 
            // frmEditMilkCheckPreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditMilkCheckPreset";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Cyvatro;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPreset).EndInit();
            ResumeLayout(false);
        }
    }
}
