namespace RalveLia.TruTest.Xrs2Items {
    partial class frmXrs2 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Data from Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Data", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reader Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTabs = new Infragistics.Win.Misc.UltraPanel();
            this.tblCounters = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSessions = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnReaderInfo = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlTop.ClientArea.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlTabs.ClientArea.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tblCounters.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlTop.Appearance = appearance1;
            // 
            // pnlTop.ClientArea
            // 
            this.pnlTop.ClientArea.Controls.Add(this.pnlTabs);
            this.pnlTop.ClientArea.Controls.Add(this.ultraPanel11);
            this.pnlTop.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 35);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1008, 88);
            this.pnlTop.TabIndex = 5;
            this.pnlTop.UseAppStyling = false;
            this.pnlTop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlTabs
            // 
            this.pnlTabs.AutoScroll = true;
            // 
            // pnlTabs.ClientArea
            // 
            this.pnlTabs.ClientArea.Controls.Add(this.tblCounters);
            this.pnlTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabs.Location = new System.Drawing.Point(120, 1);
            this.pnlTabs.Name = "pnlTabs";
            scrollBarLook1.HorizontalScrollBarHeight = 8;
            this.pnlTabs.ScrollBarLook = scrollBarLook1;
            this.pnlTabs.Size = new System.Drawing.Size(888, 86);
            this.pnlTabs.TabIndex = 135;
            // 
            // tblCounters
            // 
            this.tblCounters.BackColor = System.Drawing.Color.White;
            this.tblCounters.ColumnCount = 1;
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Controls.Add(this.pnlSessions, 0, 0);
            this.tblCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCounters.Location = new System.Drawing.Point(0, 0);
            this.tblCounters.Margin = new System.Windows.Forms.Padding(0);
            this.tblCounters.MaximumSize = new System.Drawing.Size(104, 0);
            this.tblCounters.Name = "tblCounters";
            this.tblCounters.RowCount = 1;
            this.tblCounters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Size = new System.Drawing.Size(104, 86);
            this.tblCounters.TabIndex = 132;
            // 
            // pnlSessions
            // 
            this.pnlSessions.BackColourNonZero = System.Drawing.Color.FromArgb(255, 214, 41);
            this.pnlSessions.BackColourZero = System.Drawing.Color.FromArgb(255, 214, 41);
            this.pnlSessions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSessions.Description = "Sessions";
            this.pnlSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSessions.ForeColourNonZero = System.Drawing.Color.FromArgb(34, 56, 141);
            this.pnlSessions.ForeColourZero = System.Drawing.Color.FromArgb(34, 56, 141);
            this.pnlSessions.Location = new System.Drawing.Point(0, 0);
            this.pnlSessions.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSessions.Name = "pnlSessions";
            this.pnlSessions.Size = new System.Drawing.Size(104, 86);
            this.pnlSessions.TabIndex = 53;
            this.pnlSessions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSessions_MouseClick);
            // 
            // ultraPanel11
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(34, 56, 141);
            this.ultraPanel11.Appearance = appearance2;
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel11.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(120, 86);
            this.ultraPanel11.StyleSetName = "Custom";
            this.ultraPanel11.TabIndex = 33;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(119, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 86);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            // 
            // picLogo
            // 
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(34, 56, 141);
            this.picLogo.Appearance = appearance3;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Padding = new System.Drawing.Size(8, 8);
            this.picLogo.Size = new System.Drawing.Size(120, 86);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 6;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 13;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 34;
            // 
            // mainheader
            // 
            appearance4.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance4;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(1008, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 110;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Tru-Test&edsp;&edsp;Control Panel</span>";
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance5;
            this.btnDownload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDownload.Location = new System.Drawing.Point(880, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(28, 28);
            this.btnDownload.StyleSetName = "ListingHeader";
            this.btnDownload.TabIndex = 120;
            ultraToolTipInfo1.ToolTipText = "Download Data from Reader";
            this.ToolTipController.SetUltraToolTip(this.btnDownload, ultraToolTipInfo1);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance6;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.Location = new System.Drawing.Point(976, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(28, 28);
            this.btnClear.StyleSetName = "ListingHeader";
            this.btnClear.TabIndex = 119;
            ultraToolTipInfo2.ToolTipText = "Clear Data";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo2);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnReaderInfo
            // 
            this.btnReaderInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReaderInfo.Appearance = appearance7;
            this.btnReaderInfo.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReaderInfo.Location = new System.Drawing.Point(912, 4);
            this.btnReaderInfo.Name = "btnReaderInfo";
            this.btnReaderInfo.Size = new System.Drawing.Size(28, 28);
            this.btnReaderInfo.StyleSetName = "ListingHeader";
            this.btnReaderInfo.TabIndex = 117;
            ultraToolTipInfo3.ToolTipText = "Reader Information";
            this.ToolTipController.SetUltraToolTip(this.btnReaderInfo, ultraToolTipInfo3);
            this.btnReaderInfo.Click += new System.EventHandler(this.btnReaderInfo_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSettings.Appearance = appearance8;
            this.btnSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSettings.Location = new System.Drawing.Point(944, 4);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(28, 28);
            this.btnSettings.StyleSetName = "ListingHeader";
            this.btnSettings.TabIndex = 125;
            ultraToolTipInfo4.ToolTipText = "Settings";
            this.ToolTipController.SetUltraToolTip(this.btnSettings, ultraToolTipInfo4);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // frmXrs2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnReaderInfo);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.mainheader);
            this.Name = "frmXrs2";
            this.Text = "Tru-Test";
            this.pnlTop.ClientArea.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTabs.ClientArea.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.tblCounters.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlTop;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private Infragistics.Win.Misc.UltraPanel pnlTabs;
        private ValraLin.Controls.Buttons.ImageButton btnDownload;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnReaderInfo;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private System.Windows.Forms.TableLayoutPanel tblCounters;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlSessions;
    }
}
