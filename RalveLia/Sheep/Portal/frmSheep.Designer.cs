namespace RalveLia.Sheep.Portal
{
    partial class frmSheep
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
            if (disposing)
            {
                components?.Dispose();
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Upload Data to Hub", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Data from Hub", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Setup Web Users", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlDeaths = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlSpotTreatments = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlDownloadChecker = new Common.Portal.DownloadItems.DownloadChecker();
            this.btnUpload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnUsers = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance2.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance2;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(800, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 111;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">RalveLia" +
    " Sheep Portal</span>";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDeaths);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSpotTreatments);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            scrollBarLook1.HorizontalScrollBarHeight = 12;
            this.ultraPanel1.ScrollBarLook = scrollBarLook1;
            this.ultraPanel1.Size = new System.Drawing.Size(800, 88);
            this.ultraPanel1.TabIndex = 112;
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(187)))), ((int)(((byte)(62)))));
            this.pnlNotes.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(187)))), ((int)(((byte)(62)))));
            this.pnlNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlNotes.Description = "Notes";
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNotes.Location = new System.Drawing.Point(332, 1);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(104, 86);
            this.pnlNotes.TabIndex = 35;
            this.pnlNotes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNotes_MouseClick);
            // 
            // pnlDeaths
            // 
            this.pnlDeaths.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(187)))), ((int)(((byte)(62)))));
            this.pnlDeaths.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(187)))), ((int)(((byte)(62)))));
            this.pnlDeaths.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDeaths.Description = "Deaths";
            this.pnlDeaths.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDeaths.Location = new System.Drawing.Point(228, 1);
            this.pnlDeaths.Name = "pnlDeaths";
            this.pnlDeaths.Size = new System.Drawing.Size(104, 86);
            this.pnlDeaths.TabIndex = 41;
            this.pnlDeaths.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlDeaths_MouseClick);
            // 
            // pnlSpotTreatments
            // 
            this.pnlSpotTreatments.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(187)))), ((int)(((byte)(62)))));
            this.pnlSpotTreatments.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(187)))), ((int)(((byte)(62)))));
            this.pnlSpotTreatments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSpotTreatments.Description = "Spot Treatments";
            this.pnlSpotTreatments.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSpotTreatments.Location = new System.Drawing.Point(124, 1);
            this.pnlSpotTreatments.Name = "pnlSpotTreatments";
            this.pnlSpotTreatments.Size = new System.Drawing.Size(104, 86);
            this.pnlSpotTreatments.TabIndex = 40;
            this.pnlSpotTreatments.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSpotTreatments_MouseClick);
            // 
            // ultraPanel11
            // 
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.pnlDownloadChecker);
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(124, 86);
            this.ultraPanel11.TabIndex = 36;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(123, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 86);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(800, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 37;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(800, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 38;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance3;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.Location = new System.Drawing.Point(768, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(28, 28);
            this.btnClear.StyleSetName = "ListingHeader";
            this.btnClear.TabIndex = 119;
            ultraToolTipInfo1.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // pnlDownloadChecker
            // 
            this.pnlDownloadChecker.BackColor = System.Drawing.Color.White;
            this.pnlDownloadChecker.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlDownloadChecker.Location = new System.Drawing.Point(1, 0);
            this.pnlDownloadChecker.Name = "pnlDownloadChecker";
            this.pnlDownloadChecker.Size = new System.Drawing.Size(123, 86);
            this.pnlDownloadChecker.TabIndex = 4;
            this.pnlDownloadChecker.DownloadData += new System.EventHandler(this.pnlDownloadChecker_DownloadData);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUpload.Appearance = appearance1;
            this.btnUpload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnUpload.Location = new System.Drawing.Point(672, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(28, 28);
            this.btnUpload.StyleSetName = "ListingHeader";
            this.btnUpload.TabIndex = 125;
            ultraToolTipInfo2.ToolTipText = "Upload Data to Hub";
            this.ToolTipController.SetUltraToolTip(this.btnUpload, ultraToolTipInfo2);
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance4;
            this.btnDownload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDownload.Location = new System.Drawing.Point(704, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(28, 28);
            this.btnDownload.StyleSetName = "ListingHeader";
            this.btnDownload.TabIndex = 126;
            ultraToolTipInfo3.ToolTipText = "Download Data from Hub";
            this.ToolTipController.SetUltraToolTip(this.btnDownload, ultraToolTipInfo3);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnUsers
            // 
            this.btnUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUsers.Appearance = appearance5;
            this.btnUsers.ImageSize = new System.Drawing.Size(24, 24);
            this.btnUsers.Location = new System.Drawing.Point(736, 4);
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.Size = new System.Drawing.Size(28, 28);
            this.btnUsers.StyleSetName = "ListingHeader";
            this.btnUsers.TabIndex = 124;
            ultraToolTipInfo4.ToolTipText = "Setup Web Users";
            this.ToolTipController.SetUltraToolTip(this.btnUsers, ultraToolTipInfo4);
            this.btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
            // 
            // frmSheep
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 616);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnUsers);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.mainheader);
            this.Name = "frmSheep";
            this.Text = "RalveLia Sheep Portal";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
