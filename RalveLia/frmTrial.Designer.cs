namespace RalveLia
{
    partial class frmTrial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrial));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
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
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkPrice = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkEmail = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTutorial = new Infragistics.Win.Misc.UltraPanel();
            this.lnkDays = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkExpired = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlWelcome = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMiddle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkImport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel6 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel8 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel9 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.picRalveLiaTv = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picImport = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picApp = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picWhatsApp = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picTelephone = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picEmail = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.btnSubscribe = new Infragistics.Win.Misc.UltraButton();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlTutorial.ClientArea.SuspendLayout();
            this.pnlTutorial.SuspendLayout();
            this.pnlWelcome.ClientArea.SuspendLayout();
            this.pnlWelcome.SuspendLayout();
            this.pnlMiddle.ClientArea.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.pnlRight);
            this.pnlContent.ClientArea.Controls.Add(this.pnlMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlContent.Location = new System.Drawing.Point(194, 77);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(840, 560);
            this.pnlContent.StyleSetName = "DialgoPanel";
            this.pnlContent.TabIndex = 678;
            // 
            // pnlRight
            // 
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlRight.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlRight.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(562, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(278, 559);
            this.pnlRight.StyleSetName = "DialogPanel";
            this.pnlRight.TabIndex = 678;
            this.pnlRight.Tag = "1";
            // 
            // ultraPanel3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraPanel3.Appearance = appearance1;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnSubscribe);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkPrice);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 288);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(278, 271);
            this.ultraPanel3.StyleSetName = "Custom";
            this.ultraPanel3.TabIndex = 687;
            // 
            // lnkPrice
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lnkPrice.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.lnkPrice.LinkAppearance = appearance3;
            this.lnkPrice.Location = new System.Drawing.Point(8, 24);
            this.lnkPrice.Name = "lnkPrice";
            this.lnkPrice.Size = new System.Drawing.Size(264, 248);
            this.lnkPrice.StyleSetName = "DialogPanelCustom";
            this.lnkPrice.TabIndex = 662;
            this.lnkPrice.TabStop = true;
            this.lnkPrice.UseAppStyling = false;
            this.lnkPrice.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkPrice.Value = resources.GetString("lnkPrice.Value");
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 288);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(278, 24);
            this.dialogSectionHeader6.TabIndex = 686;
            this.dialogSectionHeader6.Title = "Subscribe";
            // 
            // ultraPanel5
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.ultraPanel5.Appearance = appearance4;
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
            this.ultraPanel5.ClientArea.Controls.Add(this.picApp);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(278, 264);
            this.ultraPanel5.StyleSetName = "Custom";
            this.ultraPanel5.TabIndex = 649;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Default;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance5;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(16, 72);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(248, 24);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 662;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Default;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance6;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(16, 168);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(248, 24);
            this.ultraFormattedLinkLabel2.TabIndex = 674;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:#3a599a; font-family:Arial; font-size:14pt;\">07700 900 123</span><br/></span></p>";
            // 
            // ultraFormattedLinkLabel7
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Default;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel7.Appearance = appearance7;
            this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(16, 120);
            this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(248, 24);
            this.ultraFormattedLinkLabel7.TabIndex = 674;
            this.ultraFormattedLinkLabel7.TabStop = true;
            this.ultraFormattedLinkLabel7.UseAppStyling = false;
            this.ultraFormattedLinkLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel7.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:#3a599a; font-family:Arial; font-size:14pt;\">0191 498 0123</span><br/></span></p>";
            // 
            // lnkEmail
            // 
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            appearance8.TextVAlignAsString = "Middle";
            this.lnkEmail.Appearance = appearance8;
            this.lnkEmail.Location = new System.Drawing.Point(16, 216);
            this.lnkEmail.Name = "lnkEmail";
            this.lnkEmail.Size = new System.Drawing.Size(248, 24);
            this.lnkEmail.TabIndex = 673;
            this.lnkEmail.TabStop = true;
            this.lnkEmail.UseAppStyling = false;
            this.lnkEmail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkEmail.Value = resources.GetString("lnkEmail.Value");
            this.lnkEmail.Click += new System.EventHandler(this.lnkEmail_Click);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(278, 24);
            this.dialogSectionHeader8.TabIndex = 650;
            this.dialogSectionHeader8.Title = "App";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(281, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 559);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 677;
            // 
            // pnlLeft
            // 
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.pnlTutorial);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlWelcome);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(1, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(280, 559);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 676;
            this.pnlLeft.Tag = "1";
            // 
            // pnlTutorial
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.pnlTutorial.Appearance = appearance10;
            // 
            // pnlTutorial.ClientArea
            // 
            this.pnlTutorial.ClientArea.Controls.Add(this.lnkExpired);
            this.pnlTutorial.ClientArea.Controls.Add(this.lnkDays);
            this.pnlTutorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTutorial.Location = new System.Drawing.Point(0, 312);
            this.pnlTutorial.Name = "pnlTutorial";
            this.pnlTutorial.Size = new System.Drawing.Size(280, 247);
            this.pnlTutorial.StyleSetName = "Custom";
            this.pnlTutorial.TabIndex = 685;
            // 
            // lnkDays
            // 
            appearance11.Cursor = System.Windows.Forms.Cursors.Default;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.lnkDays.Appearance = appearance11;
            this.lnkDays.Location = new System.Drawing.Point(0, 0);
            this.lnkDays.Name = "lnkDays";
            this.lnkDays.Size = new System.Drawing.Size(280, 248);
            this.lnkDays.TabIndex = 660;
            this.lnkDays.TabStop = true;
            this.lnkDays.UseAppStyling = false;
            this.lnkDays.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDays.Value = resources.GetString("lnkDays.Value");
            // 
            // lnkExpired
            // 
            appearance12.Cursor = System.Windows.Forms.Cursors.Default;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.ItalicAsString = "False";
            appearance12.FontData.Name = "Arial";
            appearance12.FontData.SizeInPoints = 9.75F;
            appearance12.FontData.StrikeoutAsString = "False";
            appearance12.FontData.UnderlineAsString = "False";
            appearance12.TextVAlignAsString = "Middle";
            this.lnkExpired.Appearance = appearance12;
            this.lnkExpired.Location = new System.Drawing.Point(0, 0);
            this.lnkExpired.Name = "lnkExpired";
            this.lnkExpired.Size = new System.Drawing.Size(280, 248);
            this.lnkExpired.TabIndex = 661;
            this.lnkExpired.TabStop = true;
            this.lnkExpired.UseAppStyling = false;
            this.lnkExpired.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkExpired.Value = resources.GetString("lnkExpired.Value");
            this.lnkExpired.Visible = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 288);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "Trial";
            // 
            // pnlWelcome
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.pnlWelcome.Appearance = appearance13;
            // 
            // pnlWelcome.ClientArea
            // 
            this.pnlWelcome.ClientArea.Controls.Add(this.btnImport);
            this.pnlWelcome.ClientArea.Controls.Add(this.picImport);
            this.pnlWelcome.ClientArea.Controls.Add(this.lnkImport);
            this.pnlWelcome.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWelcome.Location = new System.Drawing.Point(0, 24);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(280, 264);
            this.pnlWelcome.StyleSetName = "Custom";
            this.pnlWelcome.TabIndex = 649;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader2.TabIndex = 650;
            this.dialogSectionHeader2.Title = "Import";
            // 
            // pnlMiddle
            // 
            // 
            // pnlMiddle.ClientArea
            // 
            this.pnlMiddle.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlMiddle.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlMiddle.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlMiddle.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMiddle.Location = new System.Drawing.Point(282, 0);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(280, 559);
            this.pnlMiddle.StyleSetName = "DialogPanel";
            this.pnlMiddle.TabIndex = 679;
            this.pnlMiddle.Tag = "1";
            // 
            // ultraPanel2
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.ultraPanel2.Appearance = appearance14;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.picEmail);
            this.ultraPanel2.ClientArea.Controls.Add(this.picTelephone);
            this.ultraPanel2.ClientArea.Controls.Add(this.picWhatsApp);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel9);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.lnkEmail);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 312);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(280, 247);
            this.ultraPanel2.StyleSetName = "Custom";
            this.ultraPanel2.TabIndex = 685;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 288);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader3.TabIndex = 651;
            this.dialogSectionHeader3.Title = "Contact Us";
            // 
            // ultraPanel4
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance15;
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel4.ClientArea.Controls.Add(this.picRalveLiaTv);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(280, 264);
            this.ultraPanel4.StyleSetName = "Custom";
            this.ultraPanel4.TabIndex = 649;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader4.TabIndex = 650;
            this.dialogSectionHeader4.Title = "Help";
            // 
            // lnkImport
            // 
            appearance16.Cursor = System.Windows.Forms.Cursors.Default;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.ItalicAsString = "False";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 9.75F;
            appearance16.FontData.StrikeoutAsString = "False";
            appearance16.FontData.UnderlineAsString = "False";
            appearance16.TextVAlignAsString = "Top";
            this.lnkImport.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.lnkImport.LinkAppearance = appearance17;
            this.lnkImport.Location = new System.Drawing.Point(8, 88);
            this.lnkImport.Name = "lnkImport";
            this.lnkImport.Padding = new System.Drawing.Size(6, 0);
            this.lnkImport.Size = new System.Drawing.Size(264, 168);
            this.lnkImport.StyleSetName = "DialogPanelCustom";
            this.lnkImport.TabIndex = 663;
            this.lnkImport.TabStop = true;
            this.lnkImport.UseAppStyling = false;
            this.lnkImport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkImport.Value = resources.GetString("lnkImport.Value");
            // 
            // ultraFormattedLinkLabel6
            // 
            appearance18.Cursor = System.Windows.Forms.Cursors.Default;
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.ItalicAsString = "False";
            appearance18.FontData.Name = "Arial";
            appearance18.FontData.SizeInPoints = 9.75F;
            appearance18.FontData.StrikeoutAsString = "False";
            appearance18.FontData.UnderlineAsString = "False";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel6.Appearance = appearance18;
            this.ultraFormattedLinkLabel6.Location = new System.Drawing.Point(15, 104);
            this.ultraFormattedLinkLabel6.Name = "ultraFormattedLinkLabel6";
            this.ultraFormattedLinkLabel6.Size = new System.Drawing.Size(248, 16);
            this.ultraFormattedLinkLabel6.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel6.TabIndex = 675;
            this.ultraFormattedLinkLabel6.TabStop = true;
            this.ultraFormattedLinkLabel6.UseAppStyling = false;
            this.ultraFormattedLinkLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel6.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Gray; font-family:Arial; font-weight:bold; font-size:8pt;\">Telephone</span><br/></span></p>";
            // 
            // ultraFormattedLinkLabel8
            // 
            appearance19.Cursor = System.Windows.Forms.Cursors.Default;
            appearance19.FontData.BoldAsString = "False";
            appearance19.FontData.ItalicAsString = "False";
            appearance19.FontData.Name = "Arial";
            appearance19.FontData.SizeInPoints = 9.75F;
            appearance19.FontData.StrikeoutAsString = "False";
            appearance19.FontData.UnderlineAsString = "False";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel8.Appearance = appearance19;
            this.ultraFormattedLinkLabel8.Location = new System.Drawing.Point(15, 148);
            this.ultraFormattedLinkLabel8.Name = "ultraFormattedLinkLabel8";
            this.ultraFormattedLinkLabel8.Size = new System.Drawing.Size(248, 16);
            this.ultraFormattedLinkLabel8.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel8.TabIndex = 676;
            this.ultraFormattedLinkLabel8.TabStop = true;
            this.ultraFormattedLinkLabel8.UseAppStyling = false;
            this.ultraFormattedLinkLabel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel8.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Gray; font-family:Arial; font-weight:bold; font-size:8pt;\">Text or WhatsApp</span><br/></span></p>";
            // 
            // ultraFormattedLinkLabel9
            // 
            appearance20.Cursor = System.Windows.Forms.Cursors.Default;
            appearance20.FontData.BoldAsString = "False";
            appearance20.FontData.ItalicAsString = "False";
            appearance20.FontData.Name = "Arial";
            appearance20.FontData.SizeInPoints = 9.75F;
            appearance20.FontData.StrikeoutAsString = "False";
            appearance20.FontData.UnderlineAsString = "False";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel9.Appearance = appearance20;
            this.ultraFormattedLinkLabel9.Location = new System.Drawing.Point(16, 200);
            this.ultraFormattedLinkLabel9.Name = "ultraFormattedLinkLabel9";
            this.ultraFormattedLinkLabel9.Size = new System.Drawing.Size(248, 16);
            this.ultraFormattedLinkLabel9.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel9.TabIndex = 677;
            this.ultraFormattedLinkLabel9.TabStop = true;
            this.ultraFormattedLinkLabel9.UseAppStyling = false;
            this.ultraFormattedLinkLabel9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel9.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Gray; font-family:Arial; font-weight:bold; font-size:8pt;\">Email</span><br/></span></p>";
            // 
            // ultraLabel2
            // 
            appearance21.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel2.Appearance = appearance21;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(562, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 559);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 680;
            // 
            // ultraLabel3
            // 
            appearance22.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance22;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 559);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(839, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 681;
            // 
            // ultraLabel4
            // 
            appearance23.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel4.Appearance = appearance23;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 560);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 682;
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(839, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 559);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 683;
            // 
            // picRalveLiaTv
            // 
            this.picRalveLiaTv.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRalveLiaTv.Location = new System.Drawing.Point(103, 16);
            this.picRalveLiaTv.Name = "picRalveLiaTv";
            this.picRalveLiaTv.Size = new System.Drawing.Size(72, 64);
            this.picRalveLiaTv.StyleSetName = "Borderless";
            this.picRalveLiaTv.TabIndex = 1;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance25.Cursor = System.Windows.Forms.Cursors.Default;
            appearance25.FontData.BoldAsString = "False";
            appearance25.FontData.ItalicAsString = "False";
            appearance25.FontData.Name = "Arial";
            appearance25.FontData.SizeInPoints = 9.75F;
            appearance25.FontData.StrikeoutAsString = "False";
            appearance25.FontData.UnderlineAsString = "False";
            appearance25.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel3.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.ultraFormattedLinkLabel3.LinkAppearance = appearance26;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(7, 88);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(8, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(264, 168);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel3.TabIndex = 664;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // picImport
            // 
            this.picImport.BorderShadowColor = System.Drawing.Color.Empty;
            this.picImport.Location = new System.Drawing.Point(104, 16);
            this.picImport.Name = "picImport";
            this.picImport.Size = new System.Drawing.Size(72, 64);
            this.picImport.StyleSetName = "Borderless";
            this.picImport.TabIndex = 665;
            // 
            // picApp
            // 
            this.picApp.BorderShadowColor = System.Drawing.Color.Empty;
            this.picApp.Location = new System.Drawing.Point(103, 16);
            this.picApp.Name = "picApp";
            this.picApp.Size = new System.Drawing.Size(72, 64);
            this.picApp.StyleSetName = "Borderless";
            this.picApp.TabIndex = 666;
            // 
            // picWhatsApp
            // 
            this.picWhatsApp.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWhatsApp.Location = new System.Drawing.Point(118, 16);
            this.picWhatsApp.Name = "picWhatsApp";
            this.picWhatsApp.Size = new System.Drawing.Size(48, 48);
            this.picWhatsApp.StyleSetName = "Borderless";
            this.picWhatsApp.TabIndex = 678;
            // 
            // picTelephone
            // 
            this.picTelephone.BorderShadowColor = System.Drawing.Color.Empty;
            this.picTelephone.Location = new System.Drawing.Point(58, 16);
            this.picTelephone.Name = "picTelephone";
            this.picTelephone.Size = new System.Drawing.Size(48, 48);
            this.picTelephone.StyleSetName = "Borderless";
            this.picTelephone.TabIndex = 679;
            // 
            // picEmail
            // 
            this.picEmail.BorderShadowColor = System.Drawing.Color.Empty;
            this.picEmail.Location = new System.Drawing.Point(174, 16);
            this.picEmail.Name = "picEmail";
            this.picEmail.Size = new System.Drawing.Size(48, 48);
            this.picEmail.StyleSetName = "Borderless";
            this.picEmail.TabIndex = 680;
            // 
            // ultraFormattedLinkLabel4
            // 
            appearance27.Cursor = System.Windows.Forms.Cursors.Default;
            appearance27.FontData.BoldAsString = "False";
            appearance27.FontData.ItalicAsString = "False";
            appearance27.FontData.Name = "Arial";
            appearance27.FontData.SizeInPoints = 9.75F;
            appearance27.FontData.StrikeoutAsString = "False";
            appearance27.FontData.UnderlineAsString = "False";
            appearance27.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel4.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            this.ultraFormattedLinkLabel4.LinkAppearance = appearance28;
            this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(8, 88);
            this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
            this.ultraFormattedLinkLabel4.Padding = new System.Drawing.Size(4, 0);
            this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(264, 104);
            this.ultraFormattedLinkLabel4.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel4.TabIndex = 666;
            this.ultraFormattedLinkLabel4.TabStop = true;
            this.ultraFormattedLinkLabel4.UseAppStyling = false;
            this.ultraFormattedLinkLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
            // 
            // btnImport
            // 
            appearance29.BackColor = System.Drawing.Color.FromArgb(161, 189, 0);
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(110, 139, 1);
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.White;
            this.btnImport.Appearance = appearance29;
            this.btnImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnImport.Location = new System.Drawing.Point(84, 200);
            this.btnImport.Name = "btnImport";
            this.btnImport.ShowFocusRect = false;
            this.btnImport.ShowOutline = false;
            this.btnImport.Size = new System.Drawing.Size(112, 32);
            this.btnImport.TabIndex = 666;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UseAppStyling = false;
            this.btnImport.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnImport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSubscribe
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(161, 189, 0);
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(110, 139, 1);
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.White;
            this.btnSubscribe.Appearance = appearance30;
            this.btnSubscribe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnSubscribe.Location = new System.Drawing.Point(83, 192);
            this.btnSubscribe.Name = "btnSubscribe";
            this.btnSubscribe.ShowFocusRect = false;
            this.btnSubscribe.ShowOutline = false;
            this.btnSubscribe.Size = new System.Drawing.Size(112, 32);
            this.btnSubscribe.TabIndex = 679;
            this.btnSubscribe.Text = "SUBSCRIBE";
            this.btnSubscribe.UseAppStyling = false;
            this.btnSubscribe.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnSubscribe.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnSubscribe.Click += new System.EventHandler(this.btnSubscribe_Click);
            // 
            // frmTrial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1229, 715);
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "frmTrial2";
            this.Text = "Trial";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlTutorial.ClientArea.ResumeLayout(false);
            this.pnlTutorial.ResumeLayout(false);
            this.pnlWelcome.ClientArea.ResumeLayout(false);
            this.pnlWelcome.ResumeLayout(false);
            this.pnlMiddle.ClientArea.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkPrice;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEmail;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraPanel pnlTutorial;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDays;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkExpired;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlWelcome;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlMiddle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel9;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel8;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picApp;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picImport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRalveLiaTv;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picEmail;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picTelephone;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWhatsApp;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private Infragistics.Win.Misc.UltraButton btnSubscribe;
        private Infragistics.Win.Misc.UltraButton btnImport;
    }
}
