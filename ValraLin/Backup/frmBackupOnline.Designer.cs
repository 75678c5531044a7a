using ValraLin.Forms;

namespace ValraLin.Backup
{
    partial class frmBackupOnline : EditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackupOnline));
            this.pnlType = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlType.ClientArea.SuspendLayout();
            this.pnlType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(416, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlType
            // 
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlType.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlType.Location = new System.Drawing.Point(0, 48);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(416, 264);
            this.pnlType.StyleSetName = "DialogPanel";
            this.pnlType.TabIndex = 677;
            this.pnlType.TabStop = false;
            this.pnlType.Tag = "1";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(416, 24);
            this.dialogSectionHeader6.TabIndex = 624;
            this.dialogSectionHeader6.Title = "Troubleshooting Server";
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(100)))));
            appearance7.Cursor = System.Windows.Forms.Cursors.Default;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel3.Appearance = appearance7;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(20, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(416, 240);
            this.ultraFormattedLinkLabel3.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel3.TabIndex = 21;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // frmBackupOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 359);
            this.Controls.Add(this.pnlType);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmBackupOnline";
            this.SaveText = "Continue";
            this.Text = "Backup to Troubleshooting Server";
            this.Theme = ValraLin.Data.Enums.Theme.PRO;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlType, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlType.ClientArea.ResumeLayout(false);
            this.pnlType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlType;
        private Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
    }
}
