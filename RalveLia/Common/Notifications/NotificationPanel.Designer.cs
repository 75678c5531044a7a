namespace RalveLia.Common.Notifications
{
    partial class NotificationPanel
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.workerGoCardless = new System.ComponentModel.BackgroundWorker();
            this.LinkToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFormHeader = new Infragistics.Win.Misc.UltraPanel();
            this.picMotif = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlFormHeader.ClientArea.SuspendLayout();
            this.pnlFormHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Font = new System.Drawing.Font("Arial", 10F);
            this.dialogSectionHeader5.Location = new System.Drawing.Point(2, 51);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(384, 24);
            this.dialogSectionHeader5.TabIndex = 714;
            this.dialogSectionHeader5.Title = "Reminders";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(96, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShowFocusRect = false;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(88, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlNavButtons.ClientArea
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnClose);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(194, 1);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(190, 39);
            this.pnlNavButtons.StyleSetName = "UpdateScreen";
            this.pnlNavButtons.TabIndex = 669;
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(2, 339);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(384, 40);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            this.pnlButtons.TabIndex = 713;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(384, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 703;
            // 
            // LinkToolTipManager
            // 
            this.LinkToolTipManager.AutoPopDelay = 500000;
            this.LinkToolTipManager.ContainingControl = this;
            this.LinkToolTipManager.InitialDelay = 200;
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(2, 75);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(384, 264);
            this.pnlContent.StyleSetName = "Toolbar";
            this.pnlContent.TabIndex = 711;
            // 
            // lblHeader
            // 
            appearance1.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance1;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(40, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(344, 48);
            this.lblHeader.StyleSetName = "UpdateScreen";
            this.lblHeader.TabIndex = 101;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Reminders</sp" +
    "an>";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(2, 50);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(384, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 710;
            // 
            // pnlFormHeader
            // 
            // 
            // pnlFormHeader.ClientArea
            // 
            this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlFormHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlFormHeader.Name = "pnlFormHeader";
            this.pnlFormHeader.Size = new System.Drawing.Size(384, 48);
            this.pnlFormHeader.StyleSetName = "DialogFooter";
            this.pnlFormHeader.TabIndex = 709;
            // 
            // picMotif
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picMotif.Appearance = appearance2;
            this.picMotif.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMotif.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMotif.Location = new System.Drawing.Point(0, 0);
            this.picMotif.Name = "picMotif";
            this.picMotif.Size = new System.Drawing.Size(40, 48);
            this.picMotif.StyleSetName = "UpdateScreen";
            this.picMotif.TabIndex = 679;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(2, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(384, 2);
            this.lblTop.StyleSetName = "DialogHeader";
            this.lblTop.TabIndex = 707;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(2, 379);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(384, 2);
            this.lblBottom.StyleSetName = "DialogHeader";
            this.lblBottom.TabIndex = 708;
            // 
            // lblRight
            // 
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(386, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(2, 381);
            this.lblRight.StyleSetName = "DialogHeader";
            this.lblRight.TabIndex = 705;
            // 
            // lblLeft
            // 
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(2, 381);
            this.lblLeft.StyleSetName = "DialogHeader";
            this.lblLeft.TabIndex = 706;
            // 
            // NotificationPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.dialogSectionHeader5);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.pnlFormHeader);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblLeft);
            this.Name = "NotificationPanel";
            this.Size = new System.Drawing.Size(388, 381);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlFormHeader.ClientArea.ResumeLayout(false);
            this.pnlFormHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        protected Infragistics.Win.Misc.UltraButton btnClose;
        protected Infragistics.Win.Misc.UltraPanel pnlNavButtons;
        protected Infragistics.Win.Misc.UltraPanel pnlButtons;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.ComponentModel.BackgroundWorker workerGoCardless;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager LinkToolTipManager;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected Infragistics.Win.Misc.UltraPanel pnlFormHeader;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMotif;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
    }
}
