namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    partial class optLambingHistory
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblYear5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblScan5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblYear4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblScan4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblYear3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblScan3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblYear2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblScan2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblYear1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblScan1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblYear5);
            this.pnlContent.ClientArea.Controls.Add(this.lblScan5);
            this.pnlContent.ClientArea.Controls.Add(this.lblYear4);
            this.pnlContent.ClientArea.Controls.Add(this.lblScan4);
            this.pnlContent.ClientArea.Controls.Add(this.lblYear3);
            this.pnlContent.ClientArea.Controls.Add(this.lblScan3);
            this.pnlContent.ClientArea.Controls.Add(this.lblYear2);
            this.pnlContent.ClientArea.Controls.Add(this.lblScan2);
            this.pnlContent.ClientArea.Controls.Add(this.lblYear1);
            this.pnlContent.ClientArea.Controls.Add(this.lblScan1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 45);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // lblYear5
            // 
            this.lblYear5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblYear5.Appearance = appearance1;
            this.lblYear5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblYear5.Location = new System.Drawing.Point(192, -1);
            this.lblYear5.Name = "lblYear5";
            this.lblYear5.Size = new System.Drawing.Size(88, 25);
            this.lblYear5.StyleSetName = "Custom";
            this.lblYear5.TabIndex = 30;
            this.lblYear5.Text = "2014";
            // 
            // lblScan5
            // 
            this.lblScan5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblScan5.Appearance = appearance2;
            this.lblScan5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblScan5.Location = new System.Drawing.Point(192, 23);
            this.lblScan5.Name = "lblScan5";
            this.lblScan5.Size = new System.Drawing.Size(88, 23);
            this.lblScan5.StyleSetName = "Custom";
            this.lblScan5.TabIndex = 29;
            // 
            // lblYear4
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.ForeColor = System.Drawing.Color.Gray;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblYear4.Appearance = appearance3;
            this.lblYear4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblYear4.Location = new System.Drawing.Point(144, -1);
            this.lblYear4.Name = "lblYear4";
            this.lblYear4.Size = new System.Drawing.Size(49, 25);
            this.lblYear4.StyleSetName = "Custom";
            this.lblYear4.TabIndex = 28;
            this.lblYear4.Text = "2014";
            // 
            // lblScan4
            // 
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblScan4.Appearance = appearance4;
            this.lblScan4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblScan4.Location = new System.Drawing.Point(144, 23);
            this.lblScan4.Name = "lblScan4";
            this.lblScan4.Size = new System.Drawing.Size(49, 23);
            this.lblScan4.StyleSetName = "Custom";
            this.lblScan4.TabIndex = 27;
            // 
            // lblYear3
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.ForeColor = System.Drawing.Color.Gray;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblYear3.Appearance = appearance5;
            this.lblYear3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblYear3.Location = new System.Drawing.Point(96, -1);
            this.lblYear3.Name = "lblYear3";
            this.lblYear3.Size = new System.Drawing.Size(49, 25);
            this.lblYear3.StyleSetName = "Custom";
            this.lblYear3.TabIndex = 26;
            this.lblYear3.Text = "2014";
            // 
            // lblScan3
            // 
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblScan3.Appearance = appearance6;
            this.lblScan3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblScan3.Location = new System.Drawing.Point(96, 23);
            this.lblScan3.Name = "lblScan3";
            this.lblScan3.Size = new System.Drawing.Size(49, 23);
            this.lblScan3.StyleSetName = "Custom";
            this.lblScan3.TabIndex = 25;
            // 
            // lblYear2
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.ForeColor = System.Drawing.Color.Gray;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblYear2.Appearance = appearance7;
            this.lblYear2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblYear2.Location = new System.Drawing.Point(48, -1);
            this.lblYear2.Name = "lblYear2";
            this.lblYear2.Size = new System.Drawing.Size(49, 25);
            this.lblYear2.StyleSetName = "Custom";
            this.lblYear2.TabIndex = 24;
            this.lblYear2.Text = "2014";
            // 
            // lblScan2
            // 
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblScan2.Appearance = appearance8;
            this.lblScan2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblScan2.Location = new System.Drawing.Point(48, 23);
            this.lblScan2.Name = "lblScan2";
            this.lblScan2.Size = new System.Drawing.Size(49, 23);
            this.lblScan2.StyleSetName = "Custom";
            this.lblScan2.TabIndex = 23;
            // 
            // lblYear1
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.FontData.SizeInPoints = 9F;
            appearance9.ForeColor = System.Drawing.Color.Gray;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblYear1.Appearance = appearance9;
            this.lblYear1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblYear1.Location = new System.Drawing.Point(-1, -1);
            this.lblYear1.Name = "lblYear1";
            this.lblYear1.Size = new System.Drawing.Size(51, 25);
            this.lblYear1.StyleSetName = "Custom";
            this.lblYear1.TabIndex = 22;
            this.lblYear1.Text = "2014";
            // 
            // lblScan1
            // 
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblScan1.Appearance = appearance10;
            this.lblScan1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblScan1.Location = new System.Drawing.Point(-1, 23);
            this.lblScan1.Name = "lblScan1";
            this.lblScan1.Size = new System.Drawing.Size(51, 23);
            this.lblScan1.StyleSetName = "Custom";
            this.lblScan1.TabIndex = 9;
            // 
            // optLambingHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.HasSettings = true;
            this.Name = "optLambingHistory";
            this.Size = new System.Drawing.Size(296, 46);
            this.Title = "Lambs";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblScan1;
        private Infragistics.Win.Misc.UltraLabel lblYear5;
        private Infragistics.Win.Misc.UltraLabel lblScan5;
        private Infragistics.Win.Misc.UltraLabel lblYear4;
        private Infragistics.Win.Misc.UltraLabel lblScan4;
        private Infragistics.Win.Misc.UltraLabel lblYear3;
        private Infragistics.Win.Misc.UltraLabel lblScan3;
        private Infragistics.Win.Misc.UltraLabel lblYear2;
        private Infragistics.Win.Misc.UltraLabel lblScan2;
        private Infragistics.Win.Misc.UltraLabel lblYear1;
    }
}
