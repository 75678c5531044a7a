namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    partial class frmPending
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPending));
            picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            checkWorker = new System.ComponentModel.BackgroundWorker();
            pnlResult = new Infragistics.Win.Misc.UltraPanel();
            lnkResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            picResult = new System.Windows.Forms.PictureBox();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlResult.ClientArea.SuspendLayout();
            pnlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picResult).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 487);
            pnlButtons.Size = new System.Drawing.Size(401, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            picLogo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            picLogo.Location = new System.Drawing.Point(297, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(89, 24);
            picLogo.StyleSetName = "PrintScreen";
            picLogo.TabIndex = 686;
            // 
            // checkWorker
            // 
            checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(checkWorker_DoWork);
            checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(checkWorker_RunWorkerCompleted);
            // 
            // pnlResult
            // 
            // 
            // pnlResult.ClientArea
            // 
            pnlResult.ClientArea.Controls.Add(lnkResult);
            pnlResult.ClientArea.Controls.Add(picResult);
            pnlResult.Location = new System.Drawing.Point(0, 48);
            pnlResult.Name = "pnlResult";
            pnlResult.Size = new System.Drawing.Size(400, 440);
            pnlResult.StyleSetName = "Custom";
            pnlResult.TabIndex = 688;
            // 
            // lnkResult
            // 
            lnkResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Top";
            lnkResult.Appearance = appearance1;
            lnkResult.Location = new System.Drawing.Point(16, 80);
            lnkResult.Name = "lnkResult";
            lnkResult.Size = new System.Drawing.Size(368, 352);
            lnkResult.StyleSetName = "Custom";
            lnkResult.TabIndex = 20;
            lnkResult.TabStop = true;
            lnkResult.UseAppStyling = false;
            lnkResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lnkResult.Value = resources.GetString("lnkResult.Value");
            // 
            // picResult
            // 
            picResult.Location = new System.Drawing.Point(184, 40);
            picResult.Name = "picResult";
            picResult.Size = new System.Drawing.Size(32, 32);
            picResult.TabIndex = 116;
            picResult.TabStop = false;
            // 
            // frmPending
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(401, 535);
            Controls.Add(pnlResult);
            Controls.Add(picLogo);
            Motif = ValraLin.Forms.BaseDialog.MotifType.Light_Gray_and_Mid_Gray;
            Name = "frmPending";
            SaveText = "";
            Text = "Check Confirmation Result";
            Theme = ValraLin.Data.Enums.Theme.Normal;
            Controls.SetChildIndex(picLogo, 0);
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlResult, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlResult.ClientArea.ResumeLayout(false);
            pnlResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picResult).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker checkWorker;
        private Infragistics.Win.Misc.UltraPanel pnlResult;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkResult;
        private System.Windows.Forms.PictureBox picResult;
    }
}
