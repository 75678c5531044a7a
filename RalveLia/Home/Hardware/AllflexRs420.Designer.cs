namespace RalveLia.Home.Hardware
{
    partial class AllflexRs420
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Driver", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("\r\nDownload Data", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.Default);
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnDriver = new RalveLia.Home.Hardware.QuadrantButton();
            this.btnDownload = new RalveLia.Home.Hardware.QuadrantButton();
            this.lblMiddle = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiddleH = new Infragistics.Win.Misc.UltraLabel();
            this.btnErase = new RalveLia.Home.Hardware.QuadrantButton();
            this.btnWebsite = new RalveLia.Home.Hardware.QuadrantButton();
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
            this.pnlContent.ClientArea.Controls.Add(this.btnDriver);
            this.pnlContent.ClientArea.Controls.Add(this.btnErase);
            this.pnlContent.ClientArea.Controls.Add(this.btnWebsite);
            this.pnlContent.ClientArea.Controls.Add(this.btnDownload);
            this.pnlContent.Size = new System.Drawing.Size(328, 265);
            // 
            // picLogo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.picLogo.Appearance = appearance1;
            this.picLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.picLogo.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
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
            // btnDriver
            // 
            this.btnDriver.Location = new System.Drawing.Point(168, 144);
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.Size = new System.Drawing.Size(160, 121);
            this.btnDriver.TabIndex = 21;
            this.btnDriver.Title = "DRIVER";
            this.btnDriver.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.btnDriver.TitleTop = false;
            ultraToolTipInfo3.ToolTipText = "Download Driver";
            this.ToolTipManager.SetUltraToolTip(this.btnDriver, ultraToolTipInfo3);
            this.btnDriver.Click += new System.EventHandler(this.btnDriver_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(0, 23);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(168, 121);
            this.btnDownload.TabIndex = 18;
            this.btnDownload.Title = "CONTROL PANEL";
            this.btnDownload.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            ultraToolTipInfo1.ToolTipText = "\r\nDownload Data";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo1);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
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
            this.btnErase.Title = "ERASE";
            this.btnErase.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.btnErase.TitleTop = false;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // btnWebsite
            // 
            this.btnWebsite.Location = new System.Drawing.Point(168, 23);
            this.btnWebsite.Name = "btnWebsite";
            this.btnWebsite.Size = new System.Drawing.Size(160, 121);
            this.btnWebsite.TabIndex = 19;
            this.btnWebsite.Title = "WEBSITE";
            this.btnWebsite.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.btnWebsite.Click += new System.EventHandler(this.btnWebsite_Click);
            // 
            // AllflexRs420
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AllflexRs420";
            this.Size = new System.Drawing.Size(336, 272);
            this.Title = "Allflex RS420";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private QuadrantButton btnDownload;
        private QuadrantButton btnDriver;
        private QuadrantButton btnErase;
        private QuadrantButton btnWebsite;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblMiddleH;
        private Infragistics.Win.Misc.UltraLabel lblMiddle;
    }
}
