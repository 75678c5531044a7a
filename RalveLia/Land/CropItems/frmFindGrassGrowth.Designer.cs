namespace RalveLia.Land.CropItems
{
    partial class frmFindGrassGrowth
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFindGrassGrowth));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.lblHigh = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblModerate = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblHighDescrption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLowDescrption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblModerateDescrption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLowLow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel10 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMediumLow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblHighLow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblHighMedium = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblMediumMedium = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLowMedium = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblHighHigh = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblMediumHigh = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblLowHigh = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 279);
            this.pnlButtons.Size = new System.Drawing.Size(776, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // lblHigh
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblHigh.Appearance = appearance1;
            this.lblHigh.Location = new System.Drawing.Point(-8, 112);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Size = new System.Drawing.Size(104, 40);
            this.lblHigh.TabIndex = 671;
            this.lblHigh.TabStop = true;
            this.lblHigh.UseAppStyling = false;
            this.lblHigh.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblHigh.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Low</span><br/></span></p>";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 192);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(776, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 672;
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(88, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(400, 64);
            this.ultraLabel2.StyleSetName = "PrintScreenCustom";
            this.ultraLabel2.TabIndex = 673;
            this.ultraLabel2.Text = "Soil types¹";
            // 
            // ultraLabel3
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(488, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(288, 40);
            this.ultraLabel3.StyleSetName = "PrintScreenCustom";
            this.ultraLabel3.TabIndex = 674;
            this.ultraLabel3.Text = "Rainfall²\r\n(April to September inclusive)";
            // 
            // ultraLabel4
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(88, 64);
            this.ultraLabel4.StyleSetName = "PrintScreenCustom";
            this.ultraLabel4.TabIndex = 675;
            this.ultraLabel4.Text = "Soil Available Water";
            // 
            // lblModerate
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.Cursor = System.Windows.Forms.Cursors.Default;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.lblModerate.Appearance = appearance6;
            this.lblModerate.Location = new System.Drawing.Point(-8, 152);
            this.lblModerate.Name = "lblModerate";
            this.lblModerate.Size = new System.Drawing.Size(104, 40);
            this.lblModerate.TabIndex = 676;
            this.lblModerate.TabStop = true;
            this.lblModerate.UseAppStyling = false;
            this.lblModerate.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblModerate.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Medium</span><br/></span></p>";
            // 
            // lblLow
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.Cursor = System.Windows.Forms.Cursors.Default;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.TextVAlignAsString = "Middle";
            this.lblLow.Appearance = appearance7;
            this.lblLow.Location = new System.Drawing.Point(-8, 192);
            this.lblLow.Name = "lblLow";
            this.lblLow.Size = new System.Drawing.Size(104, 40);
            this.lblLow.TabIndex = 677;
            this.lblLow.TabStop = true;
            this.lblLow.UseAppStyling = false;
            this.lblLow.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblLow.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">High</span><br/></span></p>";
            // 
            // lblHighDescrption
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.Cursor = System.Windows.Forms.Cursors.Default;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            appearance8.TextVAlignAsString = "Middle";
            this.lblHighDescrption.Appearance = appearance8;
            this.lblHighDescrption.Location = new System.Drawing.Point(96, 112);
            this.lblHighDescrption.Name = "lblHighDescrption";
            this.lblHighDescrption.Size = new System.Drawing.Size(392, 40);
            this.lblHighDescrption.TabIndex = 678;
            this.lblHighDescrption.TabStop = true;
            this.lblHighDescrption.UseAppStyling = false;
            this.lblHighDescrption.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblHighDescrption.Value = resources.GetString("lblHighDescrption.Value");
            // 
            // lblLowDescrption
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.Cursor = System.Windows.Forms.Cursors.Default;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.ItalicAsString = "False";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 9.75F;
            appearance9.FontData.StrikeoutAsString = "False";
            appearance9.FontData.UnderlineAsString = "False";
            appearance9.TextVAlignAsString = "Middle";
            this.lblLowDescrption.Appearance = appearance9;
            this.lblLowDescrption.Location = new System.Drawing.Point(96, 192);
            this.lblLowDescrption.Name = "lblLowDescrption";
            this.lblLowDescrption.Size = new System.Drawing.Size(392, 40);
            this.lblLowDescrption.TabIndex = 679;
            this.lblLowDescrption.TabStop = true;
            this.lblLowDescrption.UseAppStyling = false;
            this.lblLowDescrption.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblLowDescrption.Value = resources.GetString("lblLowDescrption.Value");
            // 
            // lblModerateDescrption
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.Cursor = System.Windows.Forms.Cursors.Default;
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 9.75F;
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            appearance10.TextVAlignAsString = "Middle";
            this.lblModerateDescrption.Appearance = appearance10;
            this.lblModerateDescrption.Location = new System.Drawing.Point(96, 152);
            this.lblModerateDescrption.Name = "lblModerateDescrption";
            this.lblModerateDescrption.Size = new System.Drawing.Size(392, 40);
            this.lblModerateDescrption.TabIndex = 680;
            this.lblModerateDescrption.TabStop = true;
            this.lblModerateDescrption.UseAppStyling = false;
            this.lblModerateDescrption.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblModerateDescrption.Value = resources.GetString("lblModerateDescrption.Value");
            // 
            // lblLowLow
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.lblLowLow.Appearance = appearance11;
            this.lblLowLow.Location = new System.Drawing.Point(488, 112);
            this.lblLowLow.Name = "lblLowLow";
            this.lblLowLow.Size = new System.Drawing.Size(96, 40);
            this.lblLowLow.TabIndex = 681;
            this.lblLowLow.TabStop = true;
            this.lblLowLow.UseAppStyling = false;
            this.lblLowLow.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblLowLow.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Very poor</span><br/></span></p>";
            this.lblLowLow.Click += new System.EventHandler(this.VeryPoor_Click);
            this.lblLowLow.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblLowLow.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 152);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(776, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 684;
            // 
            // ultraLabel6
            // 
            appearance13.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel6.Appearance = appearance13;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 112);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(776, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 685;
            // 
            // ultraLabel7
            // 
            appearance14.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Location = new System.Drawing.Point(88, 48);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1, 184);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 686;
            // 
            // ultraLabel8
            // 
            appearance15.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel8.Appearance = appearance15;
            this.ultraLabel8.Location = new System.Drawing.Point(488, 48);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 184);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 687;
            // 
            // ultraLabel9
            // 
            appearance16.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel9.Appearance = appearance16;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 232);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(776, 1);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 688;
            // 
            // ultraFormattedLinkLabel10
            // 
            appearance17.Cursor = System.Windows.Forms.Cursors.Default;
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.ItalicAsString = "False";
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 9.75F;
            appearance17.FontData.StrikeoutAsString = "False";
            appearance17.FontData.UnderlineAsString = "False";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel10.Appearance = appearance17;
            this.ultraFormattedLinkLabel10.Location = new System.Drawing.Point(0, 232);
            this.ultraFormattedLinkLabel10.Name = "ultraFormattedLinkLabel10";
            this.ultraFormattedLinkLabel10.Size = new System.Drawing.Size(776, 48);
            this.ultraFormattedLinkLabel10.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel10.TabIndex = 689;
            this.ultraFormattedLinkLabel10.TabStop = true;
            this.ultraFormattedLinkLabel10.UseAppStyling = false;
            this.ultraFormattedLinkLabel10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel10.Value = resources.GetString("ultraFormattedLinkLabel10.Value");
            // 
            // ultraLabel10
            // 
            appearance18.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel10.Appearance = appearance18;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(776, 1);
            this.ultraLabel10.StyleSetName = "CustomControlDivider";
            this.ultraLabel10.TabIndex = 690;
            // 
            // ultraLabel11
            // 
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance19;
            this.ultraLabel11.Location = new System.Drawing.Point(488, 88);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(96, 24);
            this.ultraLabel11.StyleSetName = "PrintScreenCustom";
            this.ultraLabel11.TabIndex = 691;
            this.ultraLabel11.Text = "up to 300 mm";
            // 
            // ultraLabel12
            // 
            appearance20.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel12.Appearance = appearance20;
            this.ultraLabel12.Location = new System.Drawing.Point(488, 88);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(288, 1);
            this.ultraLabel12.StyleSetName = "CustomControlDivider";
            this.ultraLabel12.TabIndex = 692;
            // 
            // ultraLabel13
            // 
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance21;
            this.ultraLabel13.Location = new System.Drawing.Point(584, 88);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(96, 24);
            this.ultraLabel13.StyleSetName = "PrintScreenCustom";
            this.ultraLabel13.TabIndex = 693;
            this.ultraLabel13.Text = "300-400 mm";
            // 
            // ultraLabel14
            // 
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance22;
            this.ultraLabel14.Location = new System.Drawing.Point(680, 88);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(96, 24);
            this.ultraLabel14.StyleSetName = "PrintScreenCustom";
            this.ultraLabel14.TabIndex = 694;
            this.ultraLabel14.Text = "over 400 mm";
            // 
            // ultraLabel15
            // 
            appearance23.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel15.Appearance = appearance23;
            this.ultraLabel15.Location = new System.Drawing.Point(584, 88);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(1, 144);
            this.ultraLabel15.StyleSetName = "CustomControlDivider";
            this.ultraLabel15.TabIndex = 695;
            // 
            // lblMediumLow
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance24.FontData.BoldAsString = "False";
            appearance24.FontData.ItalicAsString = "False";
            appearance24.FontData.Name = "Arial";
            appearance24.FontData.SizeInPoints = 9.75F;
            appearance24.FontData.StrikeoutAsString = "False";
            appearance24.FontData.UnderlineAsString = "False";
            appearance24.TextVAlignAsString = "Middle";
            this.lblMediumLow.Appearance = appearance24;
            this.lblMediumLow.Location = new System.Drawing.Point(488, 152);
            this.lblMediumLow.Name = "lblMediumLow";
            this.lblMediumLow.Size = new System.Drawing.Size(96, 40);
            this.lblMediumLow.TabIndex = 696;
            this.lblMediumLow.TabStop = true;
            this.lblMediumLow.UseAppStyling = false;
            this.lblMediumLow.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblMediumLow.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Poor</span><br/></span></p>";
            this.lblMediumLow.Click += new System.EventHandler(this.Poor_Click);
            this.lblMediumLow.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblMediumLow.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblHighLow
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance25.FontData.BoldAsString = "False";
            appearance25.FontData.ItalicAsString = "False";
            appearance25.FontData.Name = "Arial";
            appearance25.FontData.SizeInPoints = 9.75F;
            appearance25.FontData.StrikeoutAsString = "False";
            appearance25.FontData.UnderlineAsString = "False";
            appearance25.TextVAlignAsString = "Middle";
            this.lblHighLow.Appearance = appearance25;
            this.lblHighLow.Location = new System.Drawing.Point(488, 192);
            this.lblHighLow.Name = "lblHighLow";
            this.lblHighLow.Size = new System.Drawing.Size(96, 40);
            this.lblHighLow.TabIndex = 697;
            this.lblHighLow.TabStop = true;
            this.lblHighLow.UseAppStyling = false;
            this.lblHighLow.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblHighLow.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Average</span><br/></span></p>";
            this.lblHighLow.Click += new System.EventHandler(this.Average_Click);
            this.lblHighLow.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblHighLow.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblHighMedium
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance26.FontData.BoldAsString = "False";
            appearance26.FontData.ItalicAsString = "False";
            appearance26.FontData.Name = "Arial";
            appearance26.FontData.SizeInPoints = 9.75F;
            appearance26.FontData.StrikeoutAsString = "False";
            appearance26.FontData.UnderlineAsString = "False";
            appearance26.TextVAlignAsString = "Middle";
            this.lblHighMedium.Appearance = appearance26;
            this.lblHighMedium.Location = new System.Drawing.Point(584, 192);
            this.lblHighMedium.Name = "lblHighMedium";
            this.lblHighMedium.Size = new System.Drawing.Size(96, 40);
            this.lblHighMedium.TabIndex = 700;
            this.lblHighMedium.TabStop = true;
            this.lblHighMedium.UseAppStyling = false;
            this.lblHighMedium.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblHighMedium.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Good</span><br/></span></p>";
            this.lblHighMedium.Click += new System.EventHandler(this.Good_Click);
            this.lblHighMedium.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblHighMedium.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblMediumMedium
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance27.FontData.BoldAsString = "False";
            appearance27.FontData.ItalicAsString = "False";
            appearance27.FontData.Name = "Arial";
            appearance27.FontData.SizeInPoints = 9.75F;
            appearance27.FontData.StrikeoutAsString = "False";
            appearance27.FontData.UnderlineAsString = "False";
            appearance27.TextVAlignAsString = "Middle";
            this.lblMediumMedium.Appearance = appearance27;
            this.lblMediumMedium.Location = new System.Drawing.Point(584, 152);
            this.lblMediumMedium.Name = "lblMediumMedium";
            this.lblMediumMedium.Size = new System.Drawing.Size(96, 40);
            this.lblMediumMedium.TabIndex = 699;
            this.lblMediumMedium.TabStop = true;
            this.lblMediumMedium.UseAppStyling = false;
            this.lblMediumMedium.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblMediumMedium.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Average</span><br/></span></p>";
            this.lblMediumMedium.Click += new System.EventHandler(this.Average_Click);
            this.lblMediumMedium.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblMediumMedium.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblLowMedium
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance28.FontData.BoldAsString = "False";
            appearance28.FontData.ItalicAsString = "False";
            appearance28.FontData.Name = "Arial";
            appearance28.FontData.SizeInPoints = 9.75F;
            appearance28.FontData.StrikeoutAsString = "False";
            appearance28.FontData.UnderlineAsString = "False";
            appearance28.TextVAlignAsString = "Middle";
            this.lblLowMedium.Appearance = appearance28;
            this.lblLowMedium.Location = new System.Drawing.Point(584, 112);
            this.lblLowMedium.Name = "lblLowMedium";
            this.lblLowMedium.Size = new System.Drawing.Size(96, 40);
            this.lblLowMedium.TabIndex = 698;
            this.lblLowMedium.TabStop = true;
            this.lblLowMedium.UseAppStyling = false;
            this.lblLowMedium.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblLowMedium.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Poor</span><br/></span></p>";
            this.lblLowMedium.Click += new System.EventHandler(this.Poor_Click);
            this.lblLowMedium.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblLowMedium.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblHighHigh
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.ItalicAsString = "False";
            appearance29.FontData.Name = "Arial";
            appearance29.FontData.SizeInPoints = 9.75F;
            appearance29.FontData.StrikeoutAsString = "False";
            appearance29.FontData.UnderlineAsString = "False";
            appearance29.TextVAlignAsString = "Middle";
            this.lblHighHigh.Appearance = appearance29;
            this.lblHighHigh.Location = new System.Drawing.Point(680, 192);
            this.lblHighHigh.Name = "lblHighHigh";
            this.lblHighHigh.Size = new System.Drawing.Size(96, 40);
            this.lblHighHigh.TabIndex = 703;
            this.lblHighHigh.TabStop = true;
            this.lblHighHigh.UseAppStyling = false;
            this.lblHighHigh.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblHighHigh.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Very good</span><br/></span></p>";
            this.lblHighHigh.Click += new System.EventHandler(this.VeryGood_Click);
            this.lblHighHigh.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblHighHigh.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblMediumHigh
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance30.FontData.BoldAsString = "False";
            appearance30.FontData.ItalicAsString = "False";
            appearance30.FontData.Name = "Arial";
            appearance30.FontData.SizeInPoints = 9.75F;
            appearance30.FontData.StrikeoutAsString = "False";
            appearance30.FontData.UnderlineAsString = "False";
            appearance30.TextVAlignAsString = "Middle";
            this.lblMediumHigh.Appearance = appearance30;
            this.lblMediumHigh.Location = new System.Drawing.Point(680, 152);
            this.lblMediumHigh.Name = "lblMediumHigh";
            this.lblMediumHigh.Size = new System.Drawing.Size(96, 40);
            this.lblMediumHigh.TabIndex = 702;
            this.lblMediumHigh.TabStop = true;
            this.lblMediumHigh.UseAppStyling = false;
            this.lblMediumHigh.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblMediumHigh.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Good</span><br/></span></p>";
            this.lblMediumHigh.Click += new System.EventHandler(this.Good_Click);
            this.lblMediumHigh.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblMediumHigh.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // lblLowHigh
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.ItalicAsString = "False";
            appearance31.FontData.Name = "Arial";
            appearance31.FontData.SizeInPoints = 9.75F;
            appearance31.FontData.StrikeoutAsString = "False";
            appearance31.FontData.UnderlineAsString = "False";
            appearance31.TextVAlignAsString = "Middle";
            this.lblLowHigh.Appearance = appearance31;
            this.lblLowHigh.Location = new System.Drawing.Point(680, 112);
            this.lblLowHigh.Name = "lblLowHigh";
            this.lblLowHigh.Size = new System.Drawing.Size(96, 40);
            this.lblLowHigh.TabIndex = 701;
            this.lblLowHigh.TabStop = true;
            this.lblLowHigh.UseAppStyling = false;
            this.lblLowHigh.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblLowHigh.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Average</span><br/></span></p>";
            this.lblLowHigh.Click += new System.EventHandler(this.Average_Click);
            this.lblLowHigh.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
            this.lblLowHigh.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
            // 
            // ultraLabel16
            // 
            appearance32.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel16.Appearance = appearance32;
            this.ultraLabel16.Location = new System.Drawing.Point(680, 88);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(1, 144);
            this.ultraLabel16.StyleSetName = "CustomControlDivider";
            this.ultraLabel16.TabIndex = 704;
            // 
            // frmFindGrassGrowth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(776, 327);
            this.Controls.Add(this.ultraLabel16);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel15);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblModerateDescrption);
            this.Controls.Add(this.lblLowDescrption);
            this.Controls.Add(this.lblHighDescrption);
            this.Controls.Add(this.lblLow);
            this.Controls.Add(this.lblModerate);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblHigh);
            this.Controls.Add(this.ultraFormattedLinkLabel10);
            this.Controls.Add(this.lblHighHigh);
            this.Controls.Add(this.lblMediumHigh);
            this.Controls.Add(this.lblLowHigh);
            this.Controls.Add(this.lblHighMedium);
            this.Controls.Add(this.lblMediumMedium);
            this.Controls.Add(this.lblLowMedium);
            this.Controls.Add(this.lblHighLow);
            this.Controls.Add(this.lblMediumLow);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.lblLowLow);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Information;
            this.Name = "frmFindGrassGrowth";
            this.SaveText = "";
            this.Text = "Find Grass Growth Class";
            this.Theme = ValraLin.Data.Enums.Theme.Land;
            this.Controls.SetChildIndex(this.lblLowLow, 0);
            this.Controls.SetChildIndex(this.ultraLabel13, 0);
            this.Controls.SetChildIndex(this.ultraLabel14, 0);
            this.Controls.SetChildIndex(this.lblMediumLow, 0);
            this.Controls.SetChildIndex(this.lblHighLow, 0);
            this.Controls.SetChildIndex(this.lblLowMedium, 0);
            this.Controls.SetChildIndex(this.lblMediumMedium, 0);
            this.Controls.SetChildIndex(this.lblHighMedium, 0);
            this.Controls.SetChildIndex(this.lblLowHigh, 0);
            this.Controls.SetChildIndex(this.lblMediumHigh, 0);
            this.Controls.SetChildIndex(this.lblHighHigh, 0);
            this.Controls.SetChildIndex(this.ultraFormattedLinkLabel10, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblHigh, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.lblModerate, 0);
            this.Controls.SetChildIndex(this.lblLow, 0);
            this.Controls.SetChildIndex(this.lblHighDescrption, 0);
            this.Controls.SetChildIndex(this.lblLowDescrption, 0);
            this.Controls.SetChildIndex(this.lblModerateDescrption, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.ultraLabel7, 0);
            this.Controls.SetChildIndex(this.ultraLabel9, 0);
            this.Controls.SetChildIndex(this.ultraLabel10, 0);
            this.Controls.SetChildIndex(this.ultraLabel11, 0);
            this.Controls.SetChildIndex(this.ultraLabel12, 0);
            this.Controls.SetChildIndex(this.ultraLabel15, 0);
            this.Controls.SetChildIndex(this.ultraLabel8, 0);
            this.Controls.SetChildIndex(this.ultraLabel16, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHigh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblModerate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLow;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHighDescrption;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLowDescrption;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblModerateDescrption;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLowLow;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMediumLow;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHighLow;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHighMedium;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMediumMedium;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLowMedium;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHighHigh;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMediumHigh;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLowHigh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    }
}
