namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    partial class frmRalleToCancel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRalleToCancel));
            this.pnlMessage = new Infragistics.Win.Misc.UltraPanel();
            this.picImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlMessage.ClientArea.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlMessage
            // 
            // 
            // pnlMessage.ClientArea
            // 
            this.pnlMessage.ClientArea.Controls.Add(this.picImage);
            this.pnlMessage.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlMessage.Location = new System.Drawing.Point(0, 48);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(368, 304);
            this.pnlMessage.TabIndex = 675;
            // 
            // picImage
            // 
            this.picImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picImage.Location = new System.Drawing.Point(160, 16);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(48, 48);
            this.picImage.StyleSetName = "DialogPanel";
            this.picImage.TabIndex = 118;
            // 
            // lnkMessage
            // 
            appearance17.TextVAlignAsString = "Top";
            this.lnkMessage.Appearance = appearance17;
            this.lnkMessage.Location = new System.Drawing.Point(16, 80);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Padding = new System.Drawing.Size(12, 0);
            this.lnkMessage.Size = new System.Drawing.Size(336, 208);
            this.lnkMessage.StyleSetName = "DialogPanelCustom";
            this.lnkMessage.TabIndex = 117;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            // 
            // frmPedigreePlusCancel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "No";
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.pnlMessage);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Flat;
            this.Name = "frmPedigreePlusCancel";
            this.SaveText = "Yes";
            this.Text = "Cancel";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMessage, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMessage.ClientArea.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlMessage;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picImage;
    }
}
