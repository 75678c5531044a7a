namespace RalveLia.Land.FieldItems
{
    partial class frmFindSoilCategory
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.lblClay = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblMedium = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSilt = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblSand = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblShallow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblOrganic = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picChart = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblPeaty = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 591);
            this.pnlButtons.Size = new System.Drawing.Size(528, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblClay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblMedium);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSilt);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblSand);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblShallow);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblOrganic);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.picChart);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblPeaty);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(528, 544);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // lblClay
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance13.BorderColor = System.Drawing.Color.Gray;
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 9.75F;
            appearance13.FontData.UnderlineAsString = "False";
            appearance13.TextVAlignAsString = "Middle";
            this.lblClay.Appearance = appearance13;
            this.lblClay.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblClay.Location = new System.Drawing.Point(408, 500);
            this.lblClay.Name = "lblClay";
            this.lblClay.Padding = new System.Drawing.Size(3, 3);
            this.lblClay.Size = new System.Drawing.Size(104, 24);
            this.lblClay.TabIndex = 687;
            this.lblClay.TabStop = true;
            this.lblClay.UseAppStyling = false;
            this.lblClay.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblClay.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Deep Clayey Soil</span><br/></span>" +
    "</p>";
            this.lblClay.Click += new System.EventHandler(this.lblClay_Click);
            this.lblClay.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblClay.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblMedium
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance14.BorderColor = System.Drawing.Color.Gray;
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 9.75F;
            appearance14.FontData.UnderlineAsString = "False";
            appearance14.TextVAlignAsString = "Middle";
            this.lblMedium.Appearance = appearance14;
            this.lblMedium.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMedium.Location = new System.Drawing.Point(408, 436);
            this.lblMedium.Name = "lblMedium";
            this.lblMedium.Padding = new System.Drawing.Size(3, 3);
            this.lblMedium.Size = new System.Drawing.Size(104, 24);
            this.lblMedium.TabIndex = 686;
            this.lblMedium.TabStop = true;
            this.lblMedium.UseAppStyling = false;
            this.lblMedium.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMedium.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Medium Soils</span><br/></span></p" +
    ">";
            this.lblMedium.Click += new System.EventHandler(this.lblMedium_Click);
            this.lblMedium.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblMedium.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSilt
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance15.BorderColor = System.Drawing.Color.Gray;
            appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 9.75F;
            appearance15.FontData.UnderlineAsString = "False";
            appearance15.TextVAlignAsString = "Middle";
            this.lblSilt.Appearance = appearance15;
            this.lblSilt.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSilt.Location = new System.Drawing.Point(408, 372);
            this.lblSilt.Name = "lblSilt";
            this.lblSilt.Padding = new System.Drawing.Size(3, 3);
            this.lblSilt.Size = new System.Drawing.Size(104, 24);
            this.lblSilt.TabIndex = 685;
            this.lblSilt.TabStop = true;
            this.lblSilt.UseAppStyling = false;
            this.lblSilt.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSilt.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Deep Silty Soil</span><br/></span></" +
    "p>";
            this.lblSilt.Click += new System.EventHandler(this.lblSilt_Click);
            this.lblSilt.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSilt.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblSand
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance16.BorderColor = System.Drawing.Color.Gray;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 9.75F;
            appearance16.FontData.UnderlineAsString = "False";
            appearance16.TextVAlignAsString = "Middle";
            this.lblSand.Appearance = appearance16;
            this.lblSand.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSand.Location = new System.Drawing.Point(408, 292);
            this.lblSand.Name = "lblSand";
            this.lblSand.Padding = new System.Drawing.Size(3, 3);
            this.lblSand.Size = new System.Drawing.Size(104, 24);
            this.lblSand.TabIndex = 684;
            this.lblSand.TabStop = true;
            this.lblSand.UseAppStyling = false;
            this.lblSand.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSand.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Light Sand Soil</span><br/></span><" +
    "/p>";
            this.lblSand.Click += new System.EventHandler(this.lblSand_Click);
            this.lblSand.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblSand.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblShallow
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance17.BorderColor = System.Drawing.Color.Gray;
            appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 9.75F;
            appearance17.FontData.UnderlineAsString = "False";
            appearance17.TextVAlignAsString = "Middle";
            this.lblShallow.Appearance = appearance17;
            this.lblShallow.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblShallow.Location = new System.Drawing.Point(408, 182);
            this.lblShallow.Name = "lblShallow";
            this.lblShallow.Padding = new System.Drawing.Size(3, 3);
            this.lblShallow.Size = new System.Drawing.Size(104, 24);
            this.lblShallow.TabIndex = 683;
            this.lblShallow.TabStop = true;
            this.lblShallow.UseAppStyling = false;
            this.lblShallow.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblShallow.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Shallow Soil</span><br/></span></p>" +
    "";
            this.lblShallow.Click += new System.EventHandler(this.lblShallow_Click);
            this.lblShallow.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblShallow.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // lblOrganic
            // 
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance18.BorderColor = System.Drawing.Color.Gray;
            appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance18.FontData.Name = "Arial";
            appearance18.FontData.SizeInPoints = 9.75F;
            appearance18.FontData.UnderlineAsString = "False";
            appearance18.TextVAlignAsString = "Middle";
            this.lblOrganic.Appearance = appearance18;
            this.lblOrganic.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblOrganic.Location = new System.Drawing.Point(408, 88);
            this.lblOrganic.Name = "lblOrganic";
            this.lblOrganic.Padding = new System.Drawing.Size(3, 3);
            this.lblOrganic.Size = new System.Drawing.Size(104, 24);
            this.lblOrganic.TabIndex = 682;
            this.lblOrganic.TabStop = true;
            this.lblOrganic.UseAppStyling = false;
            this.lblOrganic.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblOrganic.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Organic Soil</span><br/></span></p>" +
    "";
            this.lblOrganic.Click += new System.EventHandler(this.lblOrganic_Click);
            this.lblOrganic.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblOrganic.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // picChart
            // 
            this.picChart.BorderShadowColor = System.Drawing.Color.Empty;
            this.picChart.Location = new System.Drawing.Point(0, 24);
            this.picChart.Name = "picChart";
            this.picChart.Size = new System.Drawing.Size(407, 520);
            this.picChart.StyleSetName = "Borderless";
            this.picChart.TabIndex = 681;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(528, 24);
            this.dialogSectionHeader1.TabIndex = 680;
            this.dialogSectionHeader1.Title = "Soil category, follow the flow diagram and click on the soil category";
            // 
            // lblPeaty
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(183)))), ((int)(((byte)(171)))));
            appearance20.BorderColor = System.Drawing.Color.Gray;
            appearance20.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance20.FontData.Name = "Arial";
            appearance20.FontData.SizeInPoints = 9.75F;
            appearance20.FontData.UnderlineAsString = "False";
            appearance20.TextVAlignAsString = "Middle";
            this.lblPeaty.Appearance = appearance20;
            this.lblPeaty.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeaty.Location = new System.Drawing.Point(408, 32);
            this.lblPeaty.Name = "lblPeaty";
            this.lblPeaty.Padding = new System.Drawing.Size(3, 3);
            this.lblPeaty.Size = new System.Drawing.Size(104, 24);
            this.lblPeaty.TabIndex = 679;
            this.lblPeaty.TabStop = true;
            this.lblPeaty.UseAppStyling = false;
            this.lblPeaty.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPeaty.Value = "<p style=\"text-align:Left;\"><span style=\"font-weight:bold;\"><span style=\"font-fami" +
    "ly:Arial; font-weight:normal; font-size:8pt;\">Peaty Soil</span><br/></span></p>";
            this.lblPeaty.Click += new System.EventHandler(this.lblPeaty_Click);
            this.lblPeaty.MouseEnter += new System.EventHandler(this.Answer_MouseEnter);
            this.lblPeaty.MouseLeave += new System.EventHandler(this.Answer_MouseLeave);
            // 
            // frmFindSoilCategory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 639);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Journal;
            this.Name = "frmFindSoilCategory";
            this.SaveText = "";
            this.Text = "Find Soil Category";
            this.Theme = ValraLin.Data.Enums.Theme.Classic;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPeaty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picChart;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblClay;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMedium;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSilt;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSand;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblShallow;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblOrganic;
    }
}
