namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    partial class optWeightGain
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.lblLastWeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblGainType = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeighGain = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLastWeight
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblLastWeight.Appearance = appearance1;
            this.lblLastWeight.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLastWeight.Location = new System.Drawing.Point(8, 24);
            this.lblLastWeight.Name = "lblLastWeight";
            this.lblLastWeight.Size = new System.Drawing.Size(128, 48);
            this.lblLastWeight.StyleSetName = "Custom";
            this.lblLastWeight.TabIndex = 18;
            this.lblLastWeight.Text = "-";
            // 
            // lblGainType
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.lblGainType.Appearance = appearance2;
            this.lblGainType.Location = new System.Drawing.Point(141, 8);
            this.lblGainType.Name = "lblGainType";
            this.lblGainType.Size = new System.Drawing.Size(128, 16);
            this.lblGainType.StyleSetName = "DialogPanelCustom";
            this.lblGainType.TabIndex = 20;
            this.lblGainType.Text = "Gain";
            // 
            // lblWeighGain
            // 
            this.lblWeighGain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.SizeInPoints = 14F;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblWeighGain.Appearance = appearance3;
            this.lblWeighGain.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblWeighGain.Location = new System.Drawing.Point(138, 24);
            this.lblWeighGain.Name = "lblWeighGain";
            this.lblWeighGain.Size = new System.Drawing.Size(134, 48);
            this.lblWeighGain.StyleSetName = "Custom";
            this.lblWeighGain.TabIndex = 19;
            this.lblWeighGain.Text = "-";
            // 
            // lblLastWeightDate
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 8.25F;
            this.lblLastWeightDate.Appearance = appearance4;
            this.lblLastWeightDate.Location = new System.Drawing.Point(8, 8);
            this.lblLastWeightDate.Name = "lblLastWeightDate";
            this.lblLastWeightDate.Size = new System.Drawing.Size(126, 16);
            this.lblLastWeightDate.StyleSetName = "DialogPanelCustom";
            this.lblLastWeightDate.TabIndex = 21;
            this.lblLastWeightDate.Text = "Last Weight";
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblLastWeightDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblLastWeight);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeighGain);
            this.pnlContent.ClientArea.Controls.Add(this.lblGainType);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 79);
            this.pnlContent.TabIndex = 22;
            // 
            // optWeightGain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optWeightGain";
            this.Size = new System.Drawing.Size(296, 80);
            this.Title = "Weight Gain";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblLastWeight;
        private Infragistics.Win.Misc.UltraLabel lblGainType;
        private Infragistics.Win.Misc.UltraLabel lblWeighGain;
        private Infragistics.Win.Misc.UltraLabel lblLastWeightDate;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
    }
}
