namespace RalveLia.Cattle.BreedSocietyItems
{
    partial class frmBreedSociety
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

        #region Windows Form Designer generated code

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
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFloater = new Infragistics.Win.Misc.UltraPanel();
            this.picSussex = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLowline = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLincolnRed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLuing = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picDexter = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picDevon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picSalers = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picSouthDevon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picSimmental = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picHighland = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLonghorn = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picBlondes = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picHereford = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picCharolais = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picGloucester = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picBritishBlue = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picBeefShorthorn = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picAberdeenAngus = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblClick = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.picStabiliser = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlFloater.ClientArea.SuspendLayout();
            this.pnlFloater.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance1.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance1;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(1008, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 114;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Cattle Breed Societies</span>";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 113;
            // 
            // pnlFloater
            // 
            this.pnlFloater.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // pnlFloater.ClientArea
            // 
            this.pnlFloater.ClientArea.Controls.Add(this.picStabiliser);
            this.pnlFloater.ClientArea.Controls.Add(this.picSussex);
            this.pnlFloater.ClientArea.Controls.Add(this.picLowline);
            this.pnlFloater.ClientArea.Controls.Add(this.picLincolnRed);
            this.pnlFloater.ClientArea.Controls.Add(this.picLuing);
            this.pnlFloater.ClientArea.Controls.Add(this.picDexter);
            this.pnlFloater.ClientArea.Controls.Add(this.picDevon);
            this.pnlFloater.ClientArea.Controls.Add(this.picSalers);
            this.pnlFloater.ClientArea.Controls.Add(this.picSouthDevon);
            this.pnlFloater.ClientArea.Controls.Add(this.picSimmental);
            this.pnlFloater.ClientArea.Controls.Add(this.picHighland);
            this.pnlFloater.ClientArea.Controls.Add(this.picLonghorn);
            this.pnlFloater.ClientArea.Controls.Add(this.picBlondes);
            this.pnlFloater.ClientArea.Controls.Add(this.picHereford);
            this.pnlFloater.ClientArea.Controls.Add(this.picCharolais);
            this.pnlFloater.ClientArea.Controls.Add(this.picGloucester);
            this.pnlFloater.ClientArea.Controls.Add(this.picBritishBlue);
            this.pnlFloater.ClientArea.Controls.Add(this.picBeefShorthorn);
            this.pnlFloater.ClientArea.Controls.Add(this.picAberdeenAngus);
            this.pnlFloater.ClientArea.Controls.Add(this.lblClick);
            this.pnlFloater.Location = new System.Drawing.Point(40, 55);
            this.pnlFloater.Name = "pnlFloater";
            this.pnlFloater.Size = new System.Drawing.Size(928, 582);
            this.pnlFloater.TabIndex = 115;
            // 
            // picSussex
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSussex.Appearance = appearance2;
            this.picSussex.BackColor = System.Drawing.Color.White;
            this.picSussex.BackColorInternal = System.Drawing.Color.White;
            this.picSussex.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSussex.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picSussex.Location = new System.Drawing.Point(462, 448);
            this.picSussex.Name = "picSussex";
            this.picSussex.Padding = new System.Drawing.Size(6, 6);
            this.picSussex.Size = new System.Drawing.Size(232, 113);
            this.picSussex.StyleSetName = "Custom";
            this.picSussex.TabIndex = 659;
            this.picSussex.Click += new System.EventHandler(this.picSussex_Click);
            // 
            // picLowline
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLowline.Appearance = appearance3;
            this.picLowline.BackColor = System.Drawing.Color.White;
            this.picLowline.BackColorInternal = System.Drawing.Color.White;
            this.picLowline.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLowline.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picLowline.Location = new System.Drawing.Point(0, 336);
            this.picLowline.Name = "picLowline";
            this.picLowline.Padding = new System.Drawing.Size(6, 6);
            this.picLowline.Size = new System.Drawing.Size(232, 113);
            this.picLowline.StyleSetName = "Custom";
            this.picLowline.TabIndex = 658;
            this.picLowline.Click += new System.EventHandler(this.picLowline_Click);
            // 
            // picLincolnRed
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLincolnRed.Appearance = appearance4;
            this.picLincolnRed.BackColor = System.Drawing.Color.White;
            this.picLincolnRed.BackColorInternal = System.Drawing.Color.White;
            this.picLincolnRed.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLincolnRed.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picLincolnRed.Location = new System.Drawing.Point(462, 224);
            this.picLincolnRed.Name = "picLincolnRed";
            this.picLincolnRed.Padding = new System.Drawing.Size(6, 6);
            this.picLincolnRed.Size = new System.Drawing.Size(232, 113);
            this.picLincolnRed.StyleSetName = "Custom";
            this.picLincolnRed.TabIndex = 657;
            this.picLincolnRed.Click += new System.EventHandler(this.picLincolnRed_Click);
            // 
            // picLuing
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLuing.Appearance = appearance5;
            this.picLuing.BackColor = System.Drawing.Color.White;
            this.picLuing.BackColorInternal = System.Drawing.Color.White;
            this.picLuing.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLuing.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picLuing.Location = new System.Drawing.Point(231, 336);
            this.picLuing.Name = "picLuing";
            this.picLuing.Padding = new System.Drawing.Size(6, 6);
            this.picLuing.Size = new System.Drawing.Size(232, 113);
            this.picLuing.StyleSetName = "Custom";
            this.picLuing.TabIndex = 655;
            this.picLuing.Click += new System.EventHandler(this.picLuing_Click);
            // 
            // picDexter
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDexter.Appearance = appearance6;
            this.picDexter.BackColor = System.Drawing.Color.White;
            this.picDexter.BackColorInternal = System.Drawing.Color.White;
            this.picDexter.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDexter.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picDexter.Location = new System.Drawing.Point(462, 112);
            this.picDexter.Name = "picDexter";
            this.picDexter.Padding = new System.Drawing.Size(6, 6);
            this.picDexter.Size = new System.Drawing.Size(232, 113);
            this.picDexter.StyleSetName = "Custom";
            this.picDexter.TabIndex = 654;
            this.picDexter.Click += new System.EventHandler(this.picDexter_Click);
            // 
            // picDevon
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDevon.Appearance = appearance7;
            this.picDevon.BackColor = System.Drawing.Color.White;
            this.picDevon.BackColorInternal = System.Drawing.Color.White;
            this.picDevon.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDevon.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picDevon.Location = new System.Drawing.Point(231, 112);
            this.picDevon.Name = "picDevon";
            this.picDevon.Padding = new System.Drawing.Size(6, 6);
            this.picDevon.Size = new System.Drawing.Size(232, 113);
            this.picDevon.StyleSetName = "Custom";
            this.picDevon.TabIndex = 655;
            this.picDevon.Click += new System.EventHandler(this.picDevon_Click);
            // 
            // picSalers
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSalers.Appearance = appearance8;
            this.picSalers.BackColor = System.Drawing.Color.White;
            this.picSalers.BackColorInternal = System.Drawing.Color.White;
            this.picSalers.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSalers.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picSalers.Location = new System.Drawing.Point(462, 336);
            this.picSalers.Name = "picSalers";
            this.picSalers.Padding = new System.Drawing.Size(6, 6);
            this.picSalers.Size = new System.Drawing.Size(232, 113);
            this.picSalers.StyleSetName = "Custom";
            this.picSalers.TabIndex = 654;
            this.picSalers.Click += new System.EventHandler(this.picSalers_Click);
            // 
            // picSouthDevon
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSouthDevon.Appearance = appearance9;
            this.picSouthDevon.BackColor = System.Drawing.Color.White;
            this.picSouthDevon.BackColorInternal = System.Drawing.Color.White;
            this.picSouthDevon.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSouthDevon.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picSouthDevon.Location = new System.Drawing.Point(0, 448);
            this.picSouthDevon.Name = "picSouthDevon";
            this.picSouthDevon.Padding = new System.Drawing.Size(6, 6);
            this.picSouthDevon.Size = new System.Drawing.Size(232, 113);
            this.picSouthDevon.StyleSetName = "Custom";
            this.picSouthDevon.TabIndex = 654;
            this.picSouthDevon.Click += new System.EventHandler(this.picSouthDevon_Click);
            // 
            // picSimmental
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSimmental.Appearance = appearance10;
            this.picSimmental.BackColor = System.Drawing.Color.White;
            this.picSimmental.BackColorInternal = System.Drawing.Color.White;
            this.picSimmental.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSimmental.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picSimmental.Location = new System.Drawing.Point(693, 336);
            this.picSimmental.Name = "picSimmental";
            this.picSimmental.Padding = new System.Drawing.Size(6, 6);
            this.picSimmental.Size = new System.Drawing.Size(232, 113);
            this.picSimmental.StyleSetName = "Custom";
            this.picSimmental.TabIndex = 654;
            this.picSimmental.Click += new System.EventHandler(this.picSimmental_Click);
            // 
            // picHighland
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHighland.Appearance = appearance11;
            this.picHighland.BackColor = System.Drawing.Color.White;
            this.picHighland.BackColorInternal = System.Drawing.Color.White;
            this.picHighland.BorderShadowColor = System.Drawing.Color.Empty;
            this.picHighland.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picHighland.Location = new System.Drawing.Point(231, 224);
            this.picHighland.Name = "picHighland";
            this.picHighland.Padding = new System.Drawing.Size(6, 6);
            this.picHighland.Size = new System.Drawing.Size(232, 113);
            this.picHighland.StyleSetName = "Custom";
            this.picHighland.TabIndex = 654;
            this.picHighland.Click += new System.EventHandler(this.picHighland_Click);
            // 
            // picLonghorn
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLonghorn.Appearance = appearance12;
            this.picLonghorn.BackColor = System.Drawing.Color.White;
            this.picLonghorn.BackColorInternal = System.Drawing.Color.White;
            this.picLonghorn.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLonghorn.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picLonghorn.Location = new System.Drawing.Point(693, 224);
            this.picLonghorn.Name = "picLonghorn";
            this.picLonghorn.Padding = new System.Drawing.Size(6, 6);
            this.picLonghorn.Size = new System.Drawing.Size(232, 113);
            this.picLonghorn.StyleSetName = "Custom";
            this.picLonghorn.TabIndex = 654;
            this.picLonghorn.Click += new System.EventHandler(this.picLonghorn_Click);
            // 
            // picBlondes
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBlondes.Appearance = appearance13;
            this.picBlondes.BackColor = System.Drawing.Color.White;
            this.picBlondes.BackColorInternal = System.Drawing.Color.White;
            this.picBlondes.BorderShadowColor = System.Drawing.Color.Empty;
            this.picBlondes.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picBlondes.Location = new System.Drawing.Point(462, 0);
            this.picBlondes.Name = "picBlondes";
            this.picBlondes.Padding = new System.Drawing.Size(6, 6);
            this.picBlondes.Size = new System.Drawing.Size(232, 113);
            this.picBlondes.StyleSetName = "Custom";
            this.picBlondes.TabIndex = 654;
            this.picBlondes.Click += new System.EventHandler(this.picBlondes_Click);
            // 
            // picHereford
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHereford.Appearance = appearance14;
            this.picHereford.BackColor = System.Drawing.Color.White;
            this.picHereford.BackColorInternal = System.Drawing.Color.White;
            this.picHereford.BorderShadowColor = System.Drawing.Color.Empty;
            this.picHereford.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picHereford.Location = new System.Drawing.Point(0, 224);
            this.picHereford.Name = "picHereford";
            this.picHereford.Padding = new System.Drawing.Size(6, 6);
            this.picHereford.Size = new System.Drawing.Size(232, 113);
            this.picHereford.StyleSetName = "Custom";
            this.picHereford.TabIndex = 654;
            this.picHereford.Click += new System.EventHandler(this.picHereford_Click);
            // 
            // picCharolais
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCharolais.Appearance = appearance15;
            this.picCharolais.BackColor = System.Drawing.Color.White;
            this.picCharolais.BackColorInternal = System.Drawing.Color.White;
            this.picCharolais.BorderShadowColor = System.Drawing.Color.Empty;
            this.picCharolais.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picCharolais.Location = new System.Drawing.Point(0, 112);
            this.picCharolais.Name = "picCharolais";
            this.picCharolais.Padding = new System.Drawing.Size(6, 6);
            this.picCharolais.Size = new System.Drawing.Size(232, 113);
            this.picCharolais.StyleSetName = "Custom";
            this.picCharolais.TabIndex = 654;
            this.picCharolais.Click += new System.EventHandler(this.picCharolais_Click);
            // 
            // picGloucester
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGloucester.Appearance = appearance16;
            this.picGloucester.BackColor = System.Drawing.Color.White;
            this.picGloucester.BackColorInternal = System.Drawing.Color.White;
            this.picGloucester.BorderShadowColor = System.Drawing.Color.Empty;
            this.picGloucester.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picGloucester.Location = new System.Drawing.Point(693, 112);
            this.picGloucester.Name = "picGloucester";
            this.picGloucester.Padding = new System.Drawing.Size(6, 6);
            this.picGloucester.Size = new System.Drawing.Size(232, 113);
            this.picGloucester.StyleSetName = "Custom";
            this.picGloucester.TabIndex = 654;
            this.picGloucester.Click += new System.EventHandler(this.picGloucester_Click);
            // 
            // picBritishBlue
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBritishBlue.Appearance = appearance17;
            this.picBritishBlue.BackColor = System.Drawing.Color.White;
            this.picBritishBlue.BackColorInternal = System.Drawing.Color.White;
            this.picBritishBlue.BorderShadowColor = System.Drawing.Color.Empty;
            this.picBritishBlue.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picBritishBlue.Location = new System.Drawing.Point(693, 0);
            this.picBritishBlue.Name = "picBritishBlue";
            this.picBritishBlue.Padding = new System.Drawing.Size(6, 6);
            this.picBritishBlue.Size = new System.Drawing.Size(232, 113);
            this.picBritishBlue.StyleSetName = "Custom";
            this.picBritishBlue.TabIndex = 654;
            this.picBritishBlue.Click += new System.EventHandler(this.picBritishBlue_Click);
            // 
            // picBeefShorthorn
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBeefShorthorn.Appearance = appearance18;
            this.picBeefShorthorn.BackColor = System.Drawing.Color.White;
            this.picBeefShorthorn.BackColorInternal = System.Drawing.Color.White;
            this.picBeefShorthorn.BorderShadowColor = System.Drawing.Color.Empty;
            this.picBeefShorthorn.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picBeefShorthorn.Location = new System.Drawing.Point(231, 0);
            this.picBeefShorthorn.Name = "picBeefShorthorn";
            this.picBeefShorthorn.Padding = new System.Drawing.Size(6, 6);
            this.picBeefShorthorn.Size = new System.Drawing.Size(232, 113);
            this.picBeefShorthorn.StyleSetName = "Custom";
            this.picBeefShorthorn.TabIndex = 654;
            this.picBeefShorthorn.Click += new System.EventHandler(this.picBeefShorthorn_Click);
            // 
            // picAberdeenAngus
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAberdeenAngus.Appearance = appearance19;
            this.picAberdeenAngus.BackColor = System.Drawing.Color.White;
            this.picAberdeenAngus.BackColorInternal = System.Drawing.Color.White;
            this.picAberdeenAngus.BorderShadowColor = System.Drawing.Color.Empty;
            this.picAberdeenAngus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picAberdeenAngus.Location = new System.Drawing.Point(0, 0);
            this.picAberdeenAngus.Name = "picAberdeenAngus";
            this.picAberdeenAngus.Padding = new System.Drawing.Size(6, 6);
            this.picAberdeenAngus.Size = new System.Drawing.Size(232, 113);
            this.picAberdeenAngus.StyleSetName = "Custom";
            this.picAberdeenAngus.TabIndex = 654;
            this.picAberdeenAngus.Click += new System.EventHandler(this.picAberdeenAngus_Click);
            // 
            // lblClick
            // 
            appearance20.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblClick.Appearance = appearance20;
            this.lblClick.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblClick.Location = new System.Drawing.Point(0, 566);
            this.lblClick.Name = "lblClick";
            this.lblClick.Size = new System.Drawing.Size(928, 16);
            this.lblClick.StyleSetName = "ChoiceLabel";
            this.lblClick.TabIndex = 656;
            this.lblClick.TabStop = true;
            this.lblClick.Value = "<p style=\"text-align:Center;\"><span style=\"color:Gray; font-family:Arial; font-weight:normal; font-size:9pt;\">Click on a logo to load that society's screen</span></p>";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlFloater);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 36);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1008, 693);
            this.ultraPanel1.TabIndex = 116;
            // 
            // picStabiliser
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStabiliser.Appearance = appearance21;
            this.picStabiliser.BackColor = System.Drawing.Color.White;
            this.picStabiliser.BackColorInternal = System.Drawing.Color.White;
            this.picStabiliser.BorderShadowColor = System.Drawing.Color.Empty;
            this.picStabiliser.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picStabiliser.Location = new System.Drawing.Point(231, 448);
            this.picStabiliser.Name = "picStabiliser";
            this.picStabiliser.Padding = new System.Drawing.Size(6, 6);
            this.picStabiliser.Size = new System.Drawing.Size(232, 113);
            this.picStabiliser.StyleSetName = "Custom";
            this.picStabiliser.TabIndex = 660;
            this.picStabiliser.Click += new System.EventHandler(this.picStabiliser_Click);
            // 
            // frmBreedSociety
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.mainheader);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBreedSociety";
            this.ShowInTaskbar = false;
            this.Text = "Cattle Breed Societies";
            this.pnlFloater.ClientArea.ResumeLayout(false);
            this.pnlFloater.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlFloater;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picHighland;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picAberdeenAngus;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblClick;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBeefShorthorn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picHereford;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picCharolais;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSimmental;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBlondes;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDexter;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBritishBlue;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGloucester;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLonghorn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLuing;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDevon;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLincolnRed;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSalers;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSouthDevon;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLowline;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSussex;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picStabiliser;
    }
}
