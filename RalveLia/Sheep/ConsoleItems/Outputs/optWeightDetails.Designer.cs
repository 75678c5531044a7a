namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    partial class optWeightDetails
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblWeightFirstDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightFirst = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightPreviousDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightPrevious = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightLastDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightDlwg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightDlwgRecent = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightFirstDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightFirst);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel35);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightPreviousDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightPrevious);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel28);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightLastDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightLast);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel24);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightDlwg);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel30);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeightDlwgRecent);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel36);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 135);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // lblWeightFirstDate
            // 
            this.lblWeightFirstDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Center";
            this.lblWeightFirstDate.Appearance = appearance8;
            this.lblWeightFirstDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightFirstDate.Location = new System.Drawing.Point(184, 56);
            this.lblWeightFirstDate.Name = "lblWeightFirstDate";
            this.lblWeightFirstDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightFirstDate.StyleSetName = "Custom";
            this.lblWeightFirstDate.TabIndex = 37;
            this.lblWeightFirstDate.Text = "88/88/8888";
            // 
            // lblWeightFirst
            // 
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Right";
            this.lblWeightFirst.Appearance = appearance10;
            this.lblWeightFirst.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightFirst.Location = new System.Drawing.Point(119, 56);
            this.lblWeightFirst.Name = "lblWeightFirst";
            this.lblWeightFirst.Size = new System.Drawing.Size(64, 23);
            this.lblWeightFirst.StyleSetName = "Custom";
            this.lblWeightFirst.TabIndex = 35;
            this.lblWeightFirst.Text = "8,888.88";
            // 
            // ultraLabel35
            // 
            this.ultraLabel35.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel35.StyleSetName = "OptionalLabel";
            this.ultraLabel35.TabIndex = 36;
            this.ultraLabel35.Text = "First Weight:";
            // 
            // lblWeightPreviousDate
            // 
            this.lblWeightPreviousDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Center";
            this.lblWeightPreviousDate.Appearance = appearance11;
            this.lblWeightPreviousDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightPreviousDate.Location = new System.Drawing.Point(184, 32);
            this.lblWeightPreviousDate.Name = "lblWeightPreviousDate";
            this.lblWeightPreviousDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightPreviousDate.StyleSetName = "Custom";
            this.lblWeightPreviousDate.TabIndex = 34;
            this.lblWeightPreviousDate.Text = "88/88/8888";
            // 
            // lblWeightPrevious
            // 
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Right";
            this.lblWeightPrevious.Appearance = appearance12;
            this.lblWeightPrevious.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightPrevious.Location = new System.Drawing.Point(119, 32);
            this.lblWeightPrevious.Name = "lblWeightPrevious";
            this.lblWeightPrevious.Size = new System.Drawing.Size(64, 23);
            this.lblWeightPrevious.StyleSetName = "Custom";
            this.lblWeightPrevious.TabIndex = 32;
            this.lblWeightPrevious.Text = "8,888.88";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel28.StyleSetName = "OptionalLabel";
            this.ultraLabel28.TabIndex = 33;
            this.ultraLabel28.Text = "Previous Weight:";
            // 
            // lblWeightLastDate
            // 
            this.lblWeightLastDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Center";
            this.lblWeightLastDate.Appearance = appearance13;
            this.lblWeightLastDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightLastDate.Location = new System.Drawing.Point(184, 8);
            this.lblWeightLastDate.Name = "lblWeightLastDate";
            this.lblWeightLastDate.Size = new System.Drawing.Size(88, 23);
            this.lblWeightLastDate.StyleSetName = "Custom";
            this.lblWeightLastDate.TabIndex = 31;
            this.lblWeightLastDate.Text = "88/88/8888";
            // 
            // lblWeightLast
            // 
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.ForeColor = System.Drawing.Color.Black;
            appearance15.TextHAlignAsString = "Right";
            this.lblWeightLast.Appearance = appearance15;
            this.lblWeightLast.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightLast.Location = new System.Drawing.Point(119, 8);
            this.lblWeightLast.Name = "lblWeightLast";
            this.lblWeightLast.Size = new System.Drawing.Size(64, 23);
            this.lblWeightLast.StyleSetName = "Custom";
            this.lblWeightLast.TabIndex = 28;
            this.lblWeightLast.Text = "8,888.88";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 30;
            this.ultraLabel24.Text = "Last Weight:";
            // 
            // lblWeightDlwg
            // 
            this.lblWeightDlwg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.ForeColor = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Right";
            this.lblWeightDlwg.Appearance = appearance21;
            this.lblWeightDlwg.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightDlwg.Location = new System.Drawing.Point(119, 80);
            this.lblWeightDlwg.Name = "lblWeightDlwg";
            this.lblWeightDlwg.Size = new System.Drawing.Size(153, 23);
            this.lblWeightDlwg.StyleSetName = "Custom";
            this.lblWeightDlwg.TabIndex = 27;
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel30.StyleSetName = "OptionalLabel";
            this.ultraLabel30.TabIndex = 29;
            this.ultraLabel30.Text = "DLWG:";
            // 
            // lblWeightDlwgRecent
            // 
            this.lblWeightDlwgRecent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.ForeColor = System.Drawing.Color.Black;
            appearance26.TextHAlignAsString = "Right";
            this.lblWeightDlwgRecent.Appearance = appearance26;
            this.lblWeightDlwgRecent.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.lblWeightDlwgRecent.Location = new System.Drawing.Point(119, 104);
            this.lblWeightDlwgRecent.Name = "lblWeightDlwgRecent";
            this.lblWeightDlwgRecent.Size = new System.Drawing.Size(153, 23);
            this.lblWeightDlwgRecent.StyleSetName = "Custom";
            this.lblWeightDlwgRecent.TabIndex = 26;
            // 
            // ultraLabel36
            // 
            this.ultraLabel36.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel36.StyleSetName = "OptionalLabel";
            this.ultraLabel36.TabIndex = 23;
            this.ultraLabel36.Text = "Recent DLWG:";
            // 
            // optWeightDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Name = "optWeightDetails";
            this.Size = new System.Drawing.Size(296, 136);
            this.Title = "Weight Details";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblWeightFirstDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightFirst;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel lblWeightPreviousDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightPrevious;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel lblWeightLastDate;
        private Infragistics.Win.Misc.UltraLabel lblWeightLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel lblWeightDlwg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel lblWeightDlwgRecent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
    }
}
