namespace RalveLia.Renvalia.Sdl400Items
{
    public partial class frmSdl400
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        #pragma warning disable SA1500, SA1550

        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private Infragistics.Win.Misc.UltraLabel lblLogo;
        private ValraLin.Controls.Buttons.ImageButton btnDownload;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnReaderInfo;
        private System.Windows.Forms.TableLayoutPanel tblCounters;
        private Common.Controls.ColourPanels.QtyPanel pnlSessions;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Data from Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Data", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reader Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.tblCounters = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSessions = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLogo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnReaderInfo = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.tblCounters.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraPanel4
            //
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance1;
            //
            // ultraPanel4.ClientArea
            //
            this.ultraPanel4.ClientArea.Controls.Add(this.tblCounters);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel11);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(784, 86);
            this.ultraPanel4.TabIndex = 5;
            this.ultraPanel4.UseAppStyling = false;
            this.ultraPanel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            // tblCounters
            //
            this.tblCounters.BackColor = System.Drawing.Color.White;
            this.tblCounters.ColumnCount = 1;
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Controls.Add(this.pnlSessions, 0, 0);
            this.tblCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCounters.Location = new System.Drawing.Point(120, 1);
            this.tblCounters.Margin = new System.Windows.Forms.Padding(0);
            this.tblCounters.MaximumSize = new System.Drawing.Size(104, 0);
            this.tblCounters.Name = "tblCounters";
            this.tblCounters.RowCount = 1;
            this.tblCounters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Size = new System.Drawing.Size(104, 84);
            this.tblCounters.TabIndex = 133;
            //
            // pnlSessions
            //
            this.pnlSessions.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            this.pnlSessions.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            this.pnlSessions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSessions.Description = "Sessions";
            this.pnlSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSessions.Location = new System.Drawing.Point(0, 0);
            this.pnlSessions.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSessions.Name = "pnlSessions";
            this.pnlSessions.Size = new System.Drawing.Size(104, 84);
            this.pnlSessions.TabIndex = 53;
            this.pnlSessions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSessions_MouseClick);
            //
            // ultraPanel11
            //
            //
            // ultraPanel11.ClientArea
            //
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel11.ClientArea.Controls.Add(this.lblLogo);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(120, 84);
            this.ultraPanel11.TabIndex = 33;
            //
            // ultraLabel2
            //
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(119, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 84);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            //
            // lblLogo
            //
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.ItalicAsString = "True";
            appearance2.FontData.Name = "Calibri";
            appearance2.FontData.SizeInPoints = 18F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(62)))));
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblLogo.Appearance = appearance2;
            this.lblLogo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.lblLogo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLogo.Location = new System.Drawing.Point(0, 0);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(120, 84);
            this.lblLogo.TabIndex = 25;
            this.lblLogo.Text = "Renvalia";
            this.lblLogo.UseAppStyling = false;
            this.lblLogo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            // ultraLabel5
            //
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 85);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(784, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 13;
            //
            // ultraLabel1
            //
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(784, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 34;
            //
            // mainheader
            //
            appearance3.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance3;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(784, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 110;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Renvalia Co" +
    "ntrol Panel</span>";
            //
            // ToolTipController
            //
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            //
            // btnDownload
            //
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance4;
            this.btnDownload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDownload.Location = new System.Drawing.Point(688, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(28, 28);
            this.btnDownload.StyleSetName = "ListingHeader";
            this.btnDownload.TabIndex = 123;
            toolTipInfo1.ToolTipText = "Download Data from Reader";
            this.ToolTipController.SetUltraToolTip(this.btnDownload, toolTipInfo1);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            //
            // btnClear
            //
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance5;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.Location = new System.Drawing.Point(752, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(28, 28);
            this.btnClear.StyleSetName = "ListingHeader";
            this.btnClear.TabIndex = 122;
            toolTipInfo2.ToolTipText = "Clear Data";
            this.ToolTipController.SetUltraToolTip(this.btnClear, toolTipInfo2);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // btnReaderInfo
            //
            this.btnReaderInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReaderInfo.Appearance = appearance6;
            this.btnReaderInfo.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReaderInfo.Location = new System.Drawing.Point(720, 4);
            this.btnReaderInfo.Name = "btnReaderInfo";
            this.btnReaderInfo.Size = new System.Drawing.Size(28, 28);
            this.btnReaderInfo.StyleSetName = "ListingHeader";
            this.btnReaderInfo.TabIndex = 121;
            toolTipInfo3.ToolTipText = "Reader Information";
            this.ToolTipController.SetUltraToolTip(this.btnReaderInfo, toolTipInfo3);
            this.btnReaderInfo.Click += new System.EventHandler(this.btnReaderInfo_Click);
            //
            // frmSdl400
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnReaderInfo);
            this.Controls.Add(this.ultraPanel4);
            this.Controls.Add(this.mainheader);
            this.Name = "frmSdl400";
            this.Text = "Renvalia SDL400S/440S";
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.tblCounters.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #pragma warning restore SA1500, SA1550
        #endregion
    }
}
