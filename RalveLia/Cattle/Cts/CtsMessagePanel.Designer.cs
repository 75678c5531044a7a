namespace RalveLia.Cattle.Cts {
    partial class CtsMessagePanel {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlStatus = new Infragistics.Win.Misc.UltraPanel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlStatus.ClientArea.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 161);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(696, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 1;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // hdrTitle
            // 
            this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTitle.Location = new System.Drawing.Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new System.Drawing.Size(696, 24);
            this.hdrTitle.TabIndex = 0;
            this.hdrTitle.Title = "CTS Passport Applications - 11/222/3333";
            this.hdrTitle.TopLine = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance1;
            this.btnPrint.Location = new System.Drawing.Point(672, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(24, 23);
            this.btnPrint.StyleSetName = "HomePanelHeader";
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SendWorker_RunWorkerCompleted);
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPleaseWait.ForeColor = System.Drawing.Color.Gray;
            this.lblPleaseWait.Location = new System.Drawing.Point(158, 84);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(100, 23);
            this.lblPleaseWait.TabIndex = 7;
            this.lblPleaseWait.Text = "Please wait";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMessage.Location = new System.Drawing.Point(8, 68);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 18);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Text = "Waiting";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStatus
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlStatus.Appearance = appearance2;
            // 
            // pnlStatus.ClientArea
            // 
            this.pnlStatus.ClientArea.Controls.Add(this.lblMessage);
            this.pnlStatus.ClientArea.Controls.Add(this.picLoading);
            this.pnlStatus.ClientArea.Controls.Add(this.lblPleaseWait);
            this.pnlStatus.Location = new System.Drawing.Point(140, 32);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(416, 120);
            this.pnlStatus.TabIndex = 9;
            this.pnlStatus.UseAppStyling = false;
            this.pnlStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // picLoading
            // 
            this.picLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLoading.Location = new System.Drawing.Point(184, 17);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 115;
            this.picLoading.TabStop = false;
            // 
            // CtsMessagePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.hdrTitle);
            this.Name = "CtsMessagePanel";
            this.Size = new System.Drawing.Size(696, 162);
            this.pnlStatus.ClientArea.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Controls.DialogSectionHeader hdrTitle;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        protected ValraLin.Controls.Buttons.ImageButton btnPrint;
        private System.ComponentModel.BackgroundWorker sendWorker;
        private Infragistics.Win.Misc.UltraPanel pnlStatus;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.PictureBox picLoading;
    }
}
