/*
 * Lets the user record an electronic ID chip number for one animal, typed or pasted, and saves it
 * against the animal's eartag. The entered text is checked by trying three accepted formats in
 * turn, and each format is normalised to a 16-character string. The same check runs when focus
 * leaves the field and during the full form validation. Save does its work on one opened
 * connection: it loads or creates the tag record, sets the normalised number, updates the record,
 * resyncs the animal, and commits last.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.TagBucketItems
{
    public class frmAddChipNumber : EditForm
    {
        /// <summary>
        /// Its eartag is shown on the form and is also the key used to find the tag record in Save.
        /// </summary>
        private readonly Animal animal;
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtChipNumber;
        private Infragistics.Win.Misc.UltraLabel lblChipNumber;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private Infragistics.Win.Misc.UltraLabel lblManagementTag;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private Infragistics.Win.Misc.UltraLabel lblAddress2;
        private ValraLin.Controls.Buttons.ImageButton btnPaste;

        public frmAddChipNumber(Animal animal)
        {
            InitializeComponent();

            this.animal = animal;

            SetHeader("Add EID");

            lblEartag.Text = animal.Eartag;
            lblManagementTag.Text = animal.ManagementTag;

            btnPaste.LoadImages(ValraLin.Images.Size20x20.Normal.Clipboard, ValraLin.Images.Size20x20.Hot.Clipboard);

            this.ActiveControl = this.txtChipNumber;
        }

        /// <summary>
        /// Save replaces this with the record it wrote, so any value a caller set beforehand is
        /// overwritten.
        /// </summary>
        public TagBucket Bucket { get; set; }

        /// <summary>
        /// Errors are cleared before the chip check runs, so the result reflects only this pass.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            ChipNumber_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // The commit comes after both the record update and the animal resync, inside the one
            // opened connection.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Saving Tag";

                // Reuses the existing record for this eartag, or starts a new one.
                Bucket = TagBucketFactory.LoadOfficial(animal.Eartag) ?? new TagBucket();
                Bucket.OfficialTag = animal.Eartag;
                // Text that fails to parse is stored as an empty chip number.
                Bucket.EidChipNumber = ParseChipNumber(txtChipNumber.Text, out string chipNumber) ? chipNumber : string.Empty;

                Bucket.Update();

                animal.ReSync();

                conn.Commit();
            }
        }

        /// <summary>
        /// Returns true with a 16-character string when the text matches the spaced, decimal or hex
        /// form, tried in that order; otherwise it returns false and an empty string.
        /// </summary>
        private bool ParseChipNumber(string rawNumber, out string chipNumber)
        {
            // Spaced form: the space becomes '0' before padding. For example, "999 12345678901"
            // becomes "0999012345678901". This runs first because dropping the space would leave
            // only 14 digits, which neither later check accepts.
            if (Regex.IsMatch(rawNumber.Trim(), @"^\d{3,4}\s\d{11}$"))
            {
                chipNumber = Regex.Replace(rawNumber.Trim(), @"\s", "0").PadLeft(16, '0');
                return true;
            }

            // This must run before the hex check, because 16 plain digits also match the hex
            // pattern and must be read as decimal.
            if (Regex.IsMatch(rawNumber.Replace(" ", ""), @"^\d{15,16}$"))
            {
                // For example, the 15 digits "123456789012345" become "0123456789012345".
                chipNumber = rawNumber.Replace(" ", "").PadLeft(16, '0');
                return true;
            }

            if (Regex.IsMatch(rawNumber.Replace(" ", ""), @"^[0-9a-fA-F]{16}$"))
            {
                string hexChipNumber = rawNumber.Replace(" ", "").PadLeft(16, '0');
                // Hex form: 16 hex digits give 64 bits. The top 16 bits are ignored, bits 16-25
                // give a 10-bit prefix (0-1023) and bits 26-63 give a 38-bit suffix. For example,
                // "0000004000000005" gives prefix 1 and suffix 5, which becomes
                // "0001000000000005".
                string binary = String.Join(String.Empty, hexChipNumber.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                int prefix = Convert.ToInt32(binary.Substring(16, 10), 2);
                // The largest 38-bit suffix, 274877906943, has 12 digits and the largest prefix,
                // 1023, has 4, so the padding below never truncates.
                long suffix = Convert.ToInt64(binary.Substring(26), 2);

                // The prefix is padded to 4 digits and the suffix to 12, so the result is always
                // 16 digits.
                chipNumber = prefix.ToString().PadLeft(4, '0') + suffix.ToString().PadLeft(12, '0');
                return true;
            }

            chipNumber = string.Empty;

            return false;
        }

        /// <summary>
        /// This replaces the whole field text rather than inserting at the cursor.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            // Non-text clipboard contents leave the field unchanged.
            if (Clipboard.ContainsText())
            {
                txtChipNumber.Text = Clipboard.GetText();
            }
        }

        /// <summary>
        /// The handler never sets e.Cancel, so focus can leave an invalid field while the error is
        /// still shown.
        /// </summary>
        private void txtChipNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ChipNumber_Validation();
        }

        private void ChipNumber_Validation()
        {
            // Clears any earlier error first, since this runs both on leaving the field and on the
            // full form check.
            ClearError(-1, txtChipNumber);

            // An empty field gets a missing-value error, and parsing is skipped.
            if (txtChipNumber.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Chip number"), txtChipNumber, lblChipNumber);
                return;
            }

            // Only success matters here: the parsed value is discarded, and Save parses the text
            // again.
            if (!ParseChipNumber(txtChipNumber.Text, out string chipNumber))
            {
                AddError(-1, new ValidationItem("Invalid chip number"), txtChipNumber, lblChipNumber);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two data labels start with placeholder text that the constructor replaces with the
        /// animal's tags. MaxLength 20 caps the input, and the panels docked at the top stack in
        /// the order they were added.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Paste", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPaste = new ValraLin.Controls.Buttons.ImageButton();
            this.txtChipNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblChipNumber = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChipNumber)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 272);
            this.ultraPanel1.TabIndex = 677;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPaste);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtChipNumber);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblChipNumber);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel3.TabIndex = 655;
            // 
            // btnPaste
            // 
            this.btnPaste.Location = new System.Drawing.Point(336, 8);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(23, 23);
            this.btnPaste.TabIndex = 712;
            ultraToolTipInfo3.ToolTipText = "Paste";
            ToolTipController.SetUltraToolTip(this.btnPaste, ultraToolTipInfo3);
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // txtChipNumber
            // 
            this.txtChipNumber.AutoSize = false;
            this.txtChipNumber.Location = new System.Drawing.Point(128, 8);
            this.txtChipNumber.MaxLength = 20;
            this.txtChipNumber.Name = "txtChipNumber";
            this.txtChipNumber.Size = new System.Drawing.Size(200, 23);
            this.txtChipNumber.TabIndex = 651;
            this.txtChipNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtChipNumber_Validating);
            // 
            // lblChipNumber
            // 
            this.lblChipNumber.Location = new System.Drawing.Point(8, 8);
            this.lblChipNumber.Name = "lblChipNumber";
            this.lblChipNumber.Size = new System.Drawing.Size(112, 23);
            this.lblChipNumber.StyleSetName = "OptionalLabel";
            this.lblChipNumber.TabIndex = 652;
            this.lblChipNumber.Text = "Chip Number:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 654;
            this.dialogSectionHeader1.Title = "EID";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblEartag);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblManagementTag);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.TabIndex = 653;
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(128, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Padding = new System.Drawing.Size(4, 0);
            this.lblEartag.Size = new System.Drawing.Size(200, 23);
            this.lblEartag.StyleSetName = "DataDisplayLabel";
            this.lblEartag.TabIndex = 668;
            this.lblEartag.Text = "Address:";
            this.lblEartag.WrapText = false;
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Location = new System.Drawing.Point(128, 32);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Padding = new System.Drawing.Size(4, 0);
            this.lblManagementTag.Size = new System.Drawing.Size(200, 23);
            this.lblManagementTag.StyleSetName = "DataDisplayLabel";
            this.lblManagementTag.TabIndex = 667;
            this.lblManagementTag.Text = "Address:";
            this.lblManagementTag.WrapText = false;
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(0, 8);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(120, 23);
            this.lblAddress1.StyleSetName = "OptionalLabel";
            this.lblAddress1.TabIndex = 665;
            this.lblAddress1.Text = "Eartag:";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(0, 32);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(120, 23);
            this.lblAddress2.StyleSetName = "OptionalLabel";
            this.lblAddress2.TabIndex = 666;
            this.lblAddress2.Text = "MTag:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 650;
            this.dialogSectionHeader3.Title = "Animal";
            // 
            // frmAddChipNumber
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmAddChipNumber";
            this.Text = "Add EID";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtChipNumber)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
