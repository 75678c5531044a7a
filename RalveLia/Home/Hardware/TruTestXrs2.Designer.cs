namespace RalveLia.Home.Hardware
{
    partial class TruTestXrs2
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("\r\nDownload Data", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDownload = new RalveLia.Home.Hardware.QuadrantButton();
            this.btnClock = new RalveLia.Home.Hardware.QuadrantButton();
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this.btnErase = new RalveLia.Home.Hardware.QuadrantButton();
            this.btnVersion = new RalveLia.Home.Hardware.QuadrantButton();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.picLogo);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddleH);
            this.pnlContent.ClientArea.Controls.Add(this.lblMiddle);
            this.pnlContent.ClientArea.Controls.Add(this.btnClock);
            this.pnlContent.ClientArea.Controls.Add(this.btnErase);
            this.pnlContent.ClientArea.Controls.Add(this.btnVersion);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // picLogo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(56)))), ((int)(((byte)(141)))));
            this.picLogo.Appearance = appearance1;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(99, 124);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(137, 41);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 4;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(0, 23);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(168, 121);
            this.btnDownload.TabIndex = 18;
            this.btnDownload.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(56)))), ((int)(((byte)(141)))));
            this.btnDownload.Title = "CONTROL PANEL";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(41)))));
            ultraToolTipInfo3.ToolTipText = "\r\nDownload Data";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo3);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClock
            // 
            this.btnClock.Location = new System.Drawing.Point(168, 144);
            this.btnClock.Name = "btnClock";
            this.btnClock.Size = new System.Drawing.Size(160, 121);
            this.btnClock.TabIndex = 21;
            this.btnClock.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(56)))), ((int)(((byte)(141)))));
            this.btnClock.Title = "CLOCK";
            this.btnClock.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(41)))));
            this.btnClock.TitleTop = false;
            this.btnClock.Click += new System.EventHandler(this.btnClock_Click);
            // 
            // lblMiddle
            // 
            this.lblMiddle.Location = new System.Drawing.Point(168, 23);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new System.Drawing.Size(1, 249);
            this.lblMiddle.StyleSetName = "CustomControlDivider";
            this.lblMiddle.TabIndex = 22;
            // 
            // lblMiddleH
            // 
            this.lblMiddleH.Location = new System.Drawing.Point(0, 144);
            this.lblMiddleH.Name = "lblMiddleH";
            this.lblMiddleH.Size = new System.Drawing.Size(336, 1);
            this.lblMiddleH.StyleSetName = "CustomControlDivider";
            this.lblMiddleH.TabIndex = 23;
            // 
            // btnErase
            // 
            this.btnErase.Location = new System.Drawing.Point(0, 144);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(168, 121);
            this.btnErase.TabIndex = 20;
            this.btnErase.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(56)))), ((int)(((byte)(141)))));
            this.btnErase.Title = "ERASE";
            this.btnErase.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(41)))));
            this.btnErase.TitleTop = false;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // btnVersion
            // 
            this.btnVersion.Location = new System.Drawing.Point(168, 23);
            this.btnVersion.Name = "btnVersion";
            this.btnVersion.Size = new System.Drawing.Size(160, 121);
            this.btnVersion.TabIndex = 19;
            this.btnVersion.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(56)))), ((int)(((byte)(141)))));
            this.btnVersion.Title = "VERSION";
            this.btnVersion.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(41)))));
            this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // TruTestXrs2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "TruTestXrs2";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = "Tru-Test XRS2";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private QuadrantButton btnDownload;
        private QuadrantButton btnClock;
        private QuadrantButton btnErase;
        private QuadrantButton btnVersion;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;
    }
}
