namespace RalveLia
{
    partial class frmApp
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApp));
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
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMiddle = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDownload = new Infragistics.Win.Misc.UltraPanel();
            this.picDownload = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnDownload = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrDownload = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.picUsers = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnUsers = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel5 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.pnlUpload = new Infragistics.Win.Misc.UltraPanel();
            this.picUpload = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnUpload = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrUpload = new ValraLin.Controls.DialogSectionHeader();
            this.pnlWelcome = new Infragistics.Win.Misc.UltraPanel();
            this.btnTutorial = new Infragistics.Win.Misc.UltraButton();
            this.picRalveLiaTv = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlMiddle.ClientArea.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlDownload.ClientArea.SuspendLayout();
            this.pnlDownload.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlUpload.ClientArea.SuspendLayout();
            this.pnlUpload.SuspendLayout();
            this.pnlWelcome.ClientArea.SuspendLayout();
            this.pnlWelcome.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlContent.ClientArea.Controls.Add(this.pnlMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlContent.Location = new System.Drawing.Point(217, 126);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(562, 476);
            this.pnlContent.StyleSetName = "DialgoPanel";
            this.pnlContent.TabIndex = 679;
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(561, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 475);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 683;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.ClientArea.Controls.Add(this.pnlDownload);
            this.pnlMiddle.ClientArea.Controls.Add(this.hdrDownload);
            this.pnlMiddle.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlMiddle.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMiddle.Location = new System.Drawing.Point(282, 0);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(280, 475);
            this.pnlMiddle.StyleSetName = "DialogPanel";
            this.pnlMiddle.TabIndex = 679;
            this.pnlMiddle.Tag = "1";
            // 
            // pnlDownload
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlDownload.Appearance = appearance2;
            // 
            // pnlDownload.ClientArea
            // 
            this.pnlDownload.ClientArea.Controls.Add(this.picDownload);
            this.pnlDownload.ClientArea.Controls.Add(this.btnDownload);
            this.pnlDownload.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDownload.Location = new System.Drawing.Point(0, 264);
            this.pnlDownload.Name = "pnlDownload";
            this.pnlDownload.Size = new System.Drawing.Size(280, 211);
            this.pnlDownload.StyleSetName = "Custom";
            this.pnlDownload.TabIndex = 685;
            // 
            // picDownload
            // 
            this.picDownload.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDownload.Location = new System.Drawing.Point(104, 16);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(72, 56);
            this.picDownload.StyleSetName = "Borderless";
            this.picDownload.TabIndex = 675;
            this.picDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnDownload
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(139)))), ((int)(((byte)(1)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.ForeColor = System.Drawing.Color.White;
            this.btnDownload.Appearance = appearance3;
            this.btnDownload.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)7;
            this.btnDownload.Location = new System.Drawing.Point(78, 168);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.ShowFocusRect = false;
            this.btnDownload.ShowOutline = false;
            this.btnDownload.Size = new System.Drawing.Size(125, 32);
            this.btnDownload.TabIndex = 674;
            this.btnDownload.Text = "DOWNLOAD DATA";
            this.btnDownload.UseAppStyling = false;
            this.btnDownload.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnDownload.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Default;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel2.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            this.ultraFormattedLinkLabel2.LinkAppearance = appearance5;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(8, 80);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(6, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(264, 96);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel2.TabIndex = 673;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // hdrDownload
            // 
            this.hdrDownload.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDownload.Location = new System.Drawing.Point(0, 240);
            this.hdrDownload.Name = "hdrDownload";
            this.hdrDownload.Size = new System.Drawing.Size(280, 24);
            this.hdrDownload.TabIndex = 651;
            this.hdrDownload.Title = "Download";
            // 
            // ultraPanel4
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance6;
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.picUsers);
            this.ultraPanel4.ClientArea.Controls.Add(this.btnUsers);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraFormattedLinkLabel5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(280, 216);
            this.ultraPanel4.StyleSetName = "Custom";
            this.ultraPanel4.TabIndex = 649;
            // 
            // picUsers
            // 
            this.picUsers.BorderShadowColor = System.Drawing.Color.Empty;
            this.picUsers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUsers.Location = new System.Drawing.Point(104, 16);
            this.picUsers.Name = "picUsers";
            this.picUsers.Size = new System.Drawing.Size(72, 56);
            this.picUsers.StyleSetName = "Borderless";
            this.picUsers.TabIndex = 669;
            this.picUsers.Click += new System.EventHandler(this.btnUsers_Click);
            // 
            // btnUsers
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(139)))), ((int)(((byte)(1)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.ForeColor = System.Drawing.Color.White;
            this.btnUsers.Appearance = appearance7;
            this.btnUsers.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)7;
            this.btnUsers.Location = new System.Drawing.Point(78, 168);
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.ShowFocusRect = false;
            this.btnUsers.ShowOutline = false;
            this.btnUsers.Size = new System.Drawing.Size(125, 32);
            this.btnUsers.TabIndex = 668;
            this.btnUsers.Text = "SETUP USERS";
            this.btnUsers.UseAppStyling = false;
            this.btnUsers.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnUsers.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
            // 
            // ultraFormattedLinkLabel5
            // 
            appearance8.Cursor = System.Windows.Forms.Cursors.Default;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            appearance8.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel5.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            this.ultraFormattedLinkLabel5.LinkAppearance = appearance9;
            this.ultraFormattedLinkLabel5.Location = new System.Drawing.Point(8, 80);
            this.ultraFormattedLinkLabel5.Name = "ultraFormattedLinkLabel5";
            this.ultraFormattedLinkLabel5.Padding = new System.Drawing.Size(6, 0);
            this.ultraFormattedLinkLabel5.Size = new System.Drawing.Size(264, 104);
            this.ultraFormattedLinkLabel5.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel5.TabIndex = 667;
            this.ultraFormattedLinkLabel5.TabStop = true;
            this.ultraFormattedLinkLabel5.UseAppStyling = false;
            this.ultraFormattedLinkLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel5.Value = resources.GetString("ultraFormattedLinkLabel5.Value");
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader4.TabIndex = 650;
            this.dialogSectionHeader4.Title = "Users";
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(281, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 475);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 677;
            // 
            // pnlLeft
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.pnlUpload);
            this.pnlLeft.ClientArea.Controls.Add(this.hdrUpload);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlWelcome);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(1, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(280, 475);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 676;
            this.pnlLeft.Tag = "1";
            // 
            // pnlUpload
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.pnlUpload.Appearance = appearance11;
            // 
            // pnlUpload.ClientArea
            // 
            this.pnlUpload.ClientArea.Controls.Add(this.picUpload);
            this.pnlUpload.ClientArea.Controls.Add(this.btnUpload);
            this.pnlUpload.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUpload.Location = new System.Drawing.Point(0, 264);
            this.pnlUpload.Name = "pnlUpload";
            this.pnlUpload.Size = new System.Drawing.Size(280, 211);
            this.pnlUpload.StyleSetName = "Custom";
            this.pnlUpload.TabIndex = 685;
            // 
            // picUpload
            // 
            this.picUpload.BorderShadowColor = System.Drawing.Color.Empty;
            this.picUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpload.Location = new System.Drawing.Point(104, 16);
            this.picUpload.Name = "picUpload";
            this.picUpload.Size = new System.Drawing.Size(72, 56);
            this.picUpload.StyleSetName = "Borderless";
            this.picUpload.TabIndex = 672;
            this.picUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnUpload
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(139)))), ((int)(((byte)(1)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.FontData.SizeInPoints = 9F;
            appearance12.ForeColor = System.Drawing.Color.White;
            this.btnUpload.Appearance = appearance12;
            this.btnUpload.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)7;
            this.btnUpload.Location = new System.Drawing.Point(78, 168);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.ShowFocusRect = false;
            this.btnUpload.ShowOutline = false;
            this.btnUpload.Size = new System.Drawing.Size(125, 32);
            this.btnUpload.TabIndex = 671;
            this.btnUpload.Text = "UPLOAD DATA";
            this.btnUpload.UseAppStyling = false;
            this.btnUpload.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnUpload.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance13.Cursor = System.Windows.Forms.Cursors.Default;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.ItalicAsString = "False";
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 9.75F;
            appearance13.FontData.StrikeoutAsString = "False";
            appearance13.FontData.UnderlineAsString = "False";
            appearance13.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel1.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            this.ultraFormattedLinkLabel1.LinkAppearance = appearance14;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(9, 80);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(6, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(264, 96);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel1.TabIndex = 670;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // hdrUpload
            // 
            this.hdrUpload.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrUpload.Location = new System.Drawing.Point(0, 240);
            this.hdrUpload.Name = "hdrUpload";
            this.hdrUpload.Size = new System.Drawing.Size(280, 24);
            this.hdrUpload.TabIndex = 651;
            this.hdrUpload.Title = "Upload";
            // 
            // pnlWelcome
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.pnlWelcome.Appearance = appearance15;
            // 
            // pnlWelcome.ClientArea
            // 
            this.pnlWelcome.ClientArea.Controls.Add(this.btnTutorial);
            this.pnlWelcome.ClientArea.Controls.Add(this.picRalveLiaTv);
            this.pnlWelcome.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlWelcome.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWelcome.Location = new System.Drawing.Point(0, 24);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(280, 216);
            this.pnlWelcome.StyleSetName = "Custom";
            this.pnlWelcome.TabIndex = 649;
            // 
            // btnTutorial
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(139)))), ((int)(((byte)(1)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.FontData.SizeInPoints = 9F;
            appearance16.ForeColor = System.Drawing.Color.White;
            this.btnTutorial.Appearance = appearance16;
            this.btnTutorial.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)7;
            this.btnTutorial.Location = new System.Drawing.Point(78, 168);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.ShowFocusRect = false;
            this.btnTutorial.ShowOutline = false;
            this.btnTutorial.Size = new System.Drawing.Size(125, 32);
            this.btnTutorial.TabIndex = 667;
            this.btnTutorial.Text = "WATCH TUTORIAL";
            this.btnTutorial.UseAppStyling = false;
            this.btnTutorial.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnTutorial.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // picRalveLiaTv
            // 
            this.picRalveLiaTv.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRalveLiaTv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRalveLiaTv.Location = new System.Drawing.Point(104, 16);
            this.picRalveLiaTv.Name = "picRalveLiaTv";
            this.picRalveLiaTv.Size = new System.Drawing.Size(72, 56);
            this.picRalveLiaTv.StyleSetName = "Borderless";
            this.picRalveLiaTv.TabIndex = 1;
            this.picRalveLiaTv.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance17.Cursor = System.Windows.Forms.Cursors.Default;
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.ItalicAsString = "False";
            appearance17.FontData.Name = "Arial";
            appearance17.FontData.SizeInPoints = 9.75F;
            appearance17.FontData.StrikeoutAsString = "False";
            appearance17.FontData.UnderlineAsString = "False";
            appearance17.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel3.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            this.ultraFormattedLinkLabel3.LinkAppearance = appearance18;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(8, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(264, 104);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel3.TabIndex = 664;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(280, 24);
            this.dialogSectionHeader2.TabIndex = 650;
            this.dialogSectionHeader2.Title = "Tutorial";
            // 
            // ultraLabel3
            // 
            appearance19.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 475);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(561, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 681;
            // 
            // ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel4.Appearance = appearance20;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 476);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 682;
            // 
            // frmApp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(997, 729);
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "frmApp";
            this.Text = "App";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlMiddle.ClientArea.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlDownload.ClientArea.ResumeLayout(false);
            this.pnlDownload.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlUpload.ClientArea.ResumeLayout(false);
            this.pnlUpload.ResumeLayout(false);
            this.pnlWelcome.ClientArea.ResumeLayout(false);
            this.pnlWelcome.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel pnlMiddle;
        private Infragistics.Win.Misc.UltraPanel pnlDownload;
        private ValraLin.Controls.DialogSectionHeader hdrDownload;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRalveLiaTv;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraPanel pnlUpload;
        private ValraLin.Controls.DialogSectionHeader hdrUpload;
        private Infragistics.Win.Misc.UltraPanel pnlWelcome;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btnTutorial;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDownload;
        private Infragistics.Win.Misc.UltraButton btnDownload;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUpload;
        private Infragistics.Win.Misc.UltraButton btnUpload;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUsers;
        private Infragistics.Win.Misc.UltraButton btnUsers;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;
    }
}
