/*
 * Shows a dialog that asks for a session name, suggesting a timestamp for a new save or prefilling
 * the current name for a rename, and exposes the typed text through SessionName. Validation
 * requires a non-empty name with no characters that file names reject. If a JSON file with that
 * name already exists in the Tagie data folder, it asks whether to overwrite.
 */
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using System.IO;
using System.Windows.Forms;

namespace RalveLia.Tagie
{
    public class frmSave : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.Misc.UltraLabel lblName;

        public frmSave()
        {
            InitializeComponent();
            SetHeader("Save Session");
            // Avoids colons, which file names reject; "hh" is the 12-hour clock with no AM/PM
            // marker, so 14:05:09 becomes "0205 09".
            txtName.Text = System.DateTime.Now.ToString("yyyy-MM-dd hhmm ss");
            // Focuses the name box so the user can type over the suggested text at once.
            ActiveControl = txtName;
        }

        /// <summary>
        /// Runs the default constructor first, then replaces its header, button text and suggested
        /// name.
        /// </summary>
        public frmSave(string originalName) : this()
        {
            SetHeader("Rename Session");
            SaveText = "Rename";
            txtName.Text = originalName;
        }

        /// <summary>
        /// Reads the editor directly, so it returns whatever text is there when read, whether or
        /// not validation has passed.
        /// </summary>
        public string SessionName => txtName.Text;

        protected override bool Validation()
        {
            // Removes errors left from an earlier attempt before this run adds new ones.
            ClearAllErrors();

            // The invalid-character test must come before the path is built, since Path.Combine
            // throws on some of those characters.
            if (txtName.Empty())
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Session name"), txtName, lblName);
            else if (txtName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                AddError(-1, new ValraLin.Validation.ValidationItem("Invalid session name"), txtName, lblName);
            else if (File.Exists(Path.Combine(Constants.SoftwareUserDataFolder(SoftwareId.Tagie), "Data", txtName.Text + ".json")))
            {
                // Declining keeps the dialog open; accepting only lets validation continue.
                if (PhsMessageDialog.Show("Exists", "Session name already exists, would you like to overwrite the existing session?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return false;
            }
            // Errors added above are not returned directly here; the final result comes from
            // CheckAllValidation.
            return CheckAllValidation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength 40 limits typing in the name box; the 18-character timestamp suggestion fits
        /// within it.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblName = new Infragistics.Win.Misc.UltraLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 208);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.ClientArea.Controls.Add(txtName);
            pnlBasicDetails.ClientArea.Controls.Add(lblName);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 160);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 676;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 18;
            dialogSectionHeader1.Title = "Session details";
            // 
            // txtName
            // 
            txtName.AutoSize = false;
            txtName.Location = new System.Drawing.Point(128, 32);
            txtName.MaxLength = 40;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(200, 23);
            txtName.TabIndex = 1;
            // 
            // lblName
            // 
            lblName.Location = new System.Drawing.Point(16, 32);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(104, 23);
            lblName.StyleSetName = "MandatoryLabel";
            lblName.TabIndex = 7;
            lblName.Text = "Name:";
            // 
            // frmSave
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 256);
            Controls.Add(pnlBasicDetails);
            Name = "frmSave";
            Text = "Session";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ResumeLayout(false);
        }
    }
}
