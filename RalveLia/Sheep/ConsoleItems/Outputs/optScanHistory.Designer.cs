namespace RalveLia.Sheep.ConsoleItems.Outputs
{
	partial class optScanHistory
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            pnlContent = new Infragistics.Win.Misc.UltraPanel();
            lblYear5 = new Infragistics.Win.Misc.UltraLabel();
            lblScan5 = new Infragistics.Win.Misc.UltraLabel();
            lblYear4 = new Infragistics.Win.Misc.UltraLabel();
            lblScan4 = new Infragistics.Win.Misc.UltraLabel();
            lblYear3 = new Infragistics.Win.Misc.UltraLabel();
            lblScan3 = new Infragistics.Win.Misc.UltraLabel();
            lblYear2 = new Infragistics.Win.Misc.UltraLabel();
            lblScan2 = new Infragistics.Win.Misc.UltraLabel();
            lblYear1 = new Infragistics.Win.Misc.UltraLabel();
            lblScan1 = new Infragistics.Win.Misc.UltraLabel();
            pnlContent.ClientArea.SuspendLayout();
            pnlContent.SuspendLayout();
            SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            pnlContent.ClientArea.Controls.Add(lblYear5);
            pnlContent.ClientArea.Controls.Add(lblScan5);
            pnlContent.ClientArea.Controls.Add(lblYear4);
            pnlContent.ClientArea.Controls.Add(lblScan4);
            pnlContent.ClientArea.Controls.Add(lblYear3);
            pnlContent.ClientArea.Controls.Add(lblScan3);
            pnlContent.ClientArea.Controls.Add(lblYear2);
            pnlContent.ClientArea.Controls.Add(lblScan2);
            pnlContent.ClientArea.Controls.Add(lblYear1);
            pnlContent.ClientArea.Controls.Add(lblScan1);
            pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContent.Location = new System.Drawing.Point(17, 0);
            pnlContent.Name = "pnlContent";
            pnlContent.Size = new System.Drawing.Size(279, 45);
            pnlContent.StyleSetName = "DialogPanel";
            pnlContent.TabIndex = 0;
            // 
            // lblYear5
            // 
            lblYear5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance9.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.FontData.SizeInPoints = 9F;
            appearance9.ForeColor = System.Drawing.Color.Gray;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            lblYear5.Appearance = appearance9;
            lblYear5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblYear5.Location = new System.Drawing.Point(192, -1);
            lblYear5.Name = "lblYear5";
            lblYear5.Size = new System.Drawing.Size(88, 25);
            lblYear5.StyleSetName = "Custom";
            lblYear5.TabIndex = 30;
            lblYear5.Text = "2014";
            // 
            // lblScan5
            // 
            lblScan5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            lblScan5.Appearance = appearance11;
            lblScan5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblScan5.Location = new System.Drawing.Point(192, 23);
            lblScan5.Name = "lblScan5";
            lblScan5.Size = new System.Drawing.Size(88, 23);
            lblScan5.StyleSetName = "Custom";
            lblScan5.TabIndex = 29;
            // 
            // lblYear4
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.FontData.SizeInPoints = 9F;
            appearance13.ForeColor = System.Drawing.Color.Gray;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            lblYear4.Appearance = appearance13;
            lblYear4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblYear4.Location = new System.Drawing.Point(144, -1);
            lblYear4.Name = "lblYear4";
            lblYear4.Size = new System.Drawing.Size(49, 25);
            lblYear4.StyleSetName = "Custom";
            lblYear4.TabIndex = 28;
            lblYear4.Text = "2014";
            // 
            // lblScan4
            // 
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            lblScan4.Appearance = appearance14;
            lblScan4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblScan4.Location = new System.Drawing.Point(144, 23);
            lblScan4.Name = "lblScan4";
            lblScan4.Size = new System.Drawing.Size(49, 23);
            lblScan4.StyleSetName = "Custom";
            lblScan4.TabIndex = 27;
            // 
            // lblYear3
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.FontData.SizeInPoints = 9F;
            appearance15.ForeColor = System.Drawing.Color.Gray;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            lblYear3.Appearance = appearance15;
            lblYear3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblYear3.Location = new System.Drawing.Point(96, -1);
            lblYear3.Name = "lblYear3";
            lblYear3.Size = new System.Drawing.Size(49, 25);
            lblYear3.StyleSetName = "Custom";
            lblYear3.TabIndex = 26;
            lblYear3.Text = "2014";
            // 
            // lblScan3
            // 
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            lblScan3.Appearance = appearance16;
            lblScan3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblScan3.Location = new System.Drawing.Point(96, 23);
            lblScan3.Name = "lblScan3";
            lblScan3.Size = new System.Drawing.Size(49, 23);
            lblScan3.StyleSetName = "Custom";
            lblScan3.TabIndex = 25;
            // 
            // lblYear2
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.FontData.SizeInPoints = 9F;
            appearance17.ForeColor = System.Drawing.Color.Gray;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            lblYear2.Appearance = appearance17;
            lblYear2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblYear2.Location = new System.Drawing.Point(48, -1);
            lblYear2.Name = "lblYear2";
            lblYear2.Size = new System.Drawing.Size(49, 25);
            lblYear2.StyleSetName = "Custom";
            lblYear2.TabIndex = 24;
            lblYear2.Text = "2014";
            // 
            // lblScan2
            // 
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.ForeColor = System.Drawing.Color.Black;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            lblScan2.Appearance = appearance18;
            lblScan2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblScan2.Location = new System.Drawing.Point(48, 23);
            lblScan2.Name = "lblScan2";
            lblScan2.Size = new System.Drawing.Size(49, 23);
            lblScan2.StyleSetName = "Custom";
            lblScan2.TabIndex = 23;
            // 
            // lblYear1
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.FontData.SizeInPoints = 9F;
            appearance19.ForeColor = System.Drawing.Color.Gray;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            lblYear1.Appearance = appearance19;
            lblYear1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblYear1.Location = new System.Drawing.Point(-1, -1);
            lblYear1.Name = "lblYear1";
            lblYear1.Size = new System.Drawing.Size(51, 25);
            lblYear1.StyleSetName = "Custom";
            lblYear1.TabIndex = 22;
            lblYear1.Text = "2014";
            // 
            // lblScan1
            // 
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            lblScan1.Appearance = appearance10;
            lblScan1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            lblScan1.Location = new System.Drawing.Point(-1, 23);
            lblScan1.Name = "lblScan1";
            lblScan1.Size = new System.Drawing.Size(51, 23);
            lblScan1.StyleSetName = "Custom";
            lblScan1.TabIndex = 9;
            // 
            // optScanHistory
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(pnlContent);
            Font = new System.Drawing.Font("Arial", 10F);
            HasSettings = true;
            Name = "optScanHistory";
            Size = new System.Drawing.Size(296, 46);
            Title = "Scans";
            Controls.SetChildIndex(pnlContent, 0);
            pnlContent.ClientArea.ResumeLayout(false);
            pnlContent.ResumeLayout(false);
            ResumeLayout(false);
        }

		#endregion

		private Infragistics.Win.Misc.UltraPanel		pnlContent;
		private Infragistics.Win.Misc.UltraLabel		lblScan1;
		private Infragistics.Win.Misc.UltraLabel		lblYear5;
		private Infragistics.Win.Misc.UltraLabel		lblScan5;
		private Infragistics.Win.Misc.UltraLabel		lblYear4;
		private Infragistics.Win.Misc.UltraLabel		lblScan4;
		private Infragistics.Win.Misc.UltraLabel		lblYear3;
		private Infragistics.Win.Misc.UltraLabel		lblScan3;
		private Infragistics.Win.Misc.UltraLabel		lblYear2;
		private Infragistics.Win.Misc.UltraLabel		lblScan2;
		private Infragistics.Win.Misc.UltraLabel		lblYear1;
	}
}
