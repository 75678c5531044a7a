namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    partial class frmDisclaimer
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisclaimer));
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            panel1 = new System.Windows.Forms.Panel();
            optAgree = new ValraLin.Controls.Editors.YesNoRadio();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            pnlEt = new System.Windows.Forms.Panel();
            ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)optAgree).BeginInit();
            pnlEt.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 367);
            pnlButtons.Size = new System.Drawing.Size(408, 48);
            pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(panel1);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.ClientArea.Controls.Add(pnlEt);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(409, 321);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 676;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            // 
            // ultraFormattedLinkLabel2
            // 
            ultraFormattedLinkLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            ultraFormattedLinkLabel2.Appearance = appearance1;
            ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 8);
            ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            ultraFormattedLinkLabel2.Size = new System.Drawing.Size(410, 24);
            ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            ultraFormattedLinkLabel2.TabIndex = 625;
            ultraFormattedLinkLabel2.TabStop = true;
            ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black;\"><span style=\"font-family:Arial; font-size:10pt;\">Do you fully understand and agree with the statement above?<br/></span><br/></span></p>";
            // 
            // panel1
            // 
            panel1.Controls.Add(ultraFormattedLinkLabel2);
            panel1.Controls.Add(optAgree);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 248);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(409, 64);
            panel1.TabIndex = 627;
            // 
            // optAgree
            // 
            optAgree.Location = new System.Drawing.Point(156, 32);
            optAgree.Name = "optAgree";
            optAgree.Size = new System.Drawing.Size(96, 24);
            optAgree.TabIndex = 0;
            optAgree.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 224);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(409, 24);
            dialogSectionHeader1.TabIndex = 626;
            dialogSectionHeader1.Title = "Agreement";
            // 
            // pnlEt
            // 
            pnlEt.Controls.Add(ultraFormattedLinkLabel1);
            pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
            pnlEt.Location = new System.Drawing.Point(0, 24);
            pnlEt.Name = "pnlEt";
            pnlEt.Size = new System.Drawing.Size(409, 200);
            pnlEt.TabIndex = 625;
            // 
            // ultraFormattedLinkLabel1
            // 
            ultraFormattedLinkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            ultraFormattedLinkLabel1.Appearance = appearance2;
            ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 8);
            ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            ultraFormattedLinkLabel1.Size = new System.Drawing.Size(388, 184);
            ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            ultraFormattedLinkLabel1.TabIndex = 624;
            ultraFormattedLinkLabel1.TabStop = true;
            ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(409, 24);
            dialogSectionHeader3.TabIndex = 622;
            dialogSectionHeader3.Title = "Terms && Conditions of Use";
            // 
            // frmDisclaimer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(408, 415);
            Controls.Add(pnlBasicDetails);
            Name = "frmDisclaimer";
            SaveText = "Continue";
            Text = "Cattle On Farm At Stats";
            Theme = ValraLin.Data.Enums.Theme.Green;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)optAgree).EndInit();
            pnlEt.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private new Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel pnlEt;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.Editors.YesNoRadio optAgree;
    }
}
