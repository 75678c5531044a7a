namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    partial class frmTasks
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlReader;
        private Infragistics.Win.Misc.UltraPanel pnlTasks;
        private System.ComponentModel.BackgroundWorker checkWorker;
        private Infragistics.Win.Misc.UltraPanel pnlAvailableHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlError;
        private System.Windows.Forms.PictureBox picError;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkError;
        private ValraLin.Controls.Buttons.ImageButton btnEraseTasks;
        private ValraLin.Controls.Buttons.ImageButton btnRefreshTasks;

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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTasks));
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reset All Tasks", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Refresh Tasks from Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.pnlReader = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTasks = new Infragistics.Win.Misc.UltraPanel();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlAvailableHeader = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnEraseTasks = new ValraLin.Controls.Buttons.ImageButton();
            this.btnRefreshTasks = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlError = new Infragistics.Win.Misc.UltraPanel();
            this.picError = new System.Windows.Forms.PictureBox();
            this.lnkError = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlReader.SuspendLayout();
            this.pnlTasks.SuspendLayout();
            this.pnlAvailableHeader.ClientArea.SuspendLayout();
            this.pnlAvailableHeader.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlError.ClientArea.SuspendLayout();
            this.pnlError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 679);
            this.pnlButtons.Size = new System.Drawing.Size(1008, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlReader
            // 
            this.pnlReader.Location = new System.Drawing.Point(0, 96);
            this.pnlReader.Name = "pnlReader";
            this.pnlReader.Size = new System.Drawing.Size(1008, 200);
            this.pnlReader.TabIndex = 678;
            // 
            // pnlTasks
            // 
            appearance19.BackColor = System.Drawing.Color.DimGray;
            this.pnlTasks.Appearance = appearance19;
            this.pnlTasks.AutoScroll = true;
            this.pnlTasks.Location = new System.Drawing.Point(0, 344);
            this.pnlTasks.Name = "pnlTasks";
            this.pnlTasks.Size = new System.Drawing.Size(1008, 336);
            this.pnlTasks.StyleSetName = "Custom";
            this.pnlTasks.TabIndex = 679;
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // pnlAvailableHeader
            // 
            // 
            // pnlAvailableHeader.ClientArea
            // 
            this.pnlAvailableHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlAvailableHeader.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlAvailableHeader.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlAvailableHeader.Location = new System.Drawing.Point(0, 296);
            this.pnlAvailableHeader.Name = "pnlAvailableHeader";
            this.pnlAvailableHeader.Size = new System.Drawing.Size(1008, 48);
            this.pnlAvailableHeader.TabIndex = 683;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(177)))), ((int)(((byte)(198)))));
            appearance21.ForeColor = System.Drawing.Color.White;
            this.ultraFormattedLinkLabel1.Appearance = appearance21;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(0, 2);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(1008, 46);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 3;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 47);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnEraseTasks);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnRefreshTasks);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1008, 48);
            this.ultraPanel1.TabIndex = 684;
            // 
            // btnEraseTasks
            // 
            this.btnEraseTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(177)))), ((int)(((byte)(198)))));
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEraseTasks.Appearance = appearance40;
            this.btnEraseTasks.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnEraseTasks.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEraseTasks.Location = new System.Drawing.Point(976, 10);
            this.btnEraseTasks.Name = "btnEraseTasks";
            this.btnEraseTasks.Size = new System.Drawing.Size(28, 28);
            this.btnEraseTasks.StyleSetName = "Custom";
            this.btnEraseTasks.TabIndex = 115;
            ultraToolTipInfo5.ToolTipText = "Reset All Tasks";
            ToolTipController.SetUltraToolTip(this.btnEraseTasks, ultraToolTipInfo5);
            this.btnEraseTasks.Click += new System.EventHandler(this.btnEraseTasks_Click);
            // 
            // btnRefreshTasks
            // 
            this.btnRefreshTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(177)))), ((int)(((byte)(198)))));
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance47.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRefreshTasks.Appearance = appearance47;
            this.btnRefreshTasks.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnRefreshTasks.ImageSize = new System.Drawing.Size(24, 24);
            this.btnRefreshTasks.Location = new System.Drawing.Point(944, 10);
            this.btnRefreshTasks.Name = "btnRefreshTasks";
            this.btnRefreshTasks.Size = new System.Drawing.Size(28, 28);
            this.btnRefreshTasks.StyleSetName = "Custom";
            this.btnRefreshTasks.TabIndex = 114;
            ultraToolTipInfo6.ToolTipText = "Refresh Tasks from Reader";
            ToolTipController.SetUltraToolTip(this.btnRefreshTasks, ultraToolTipInfo6);
            this.btnRefreshTasks.Click += new System.EventHandler(this.btnRefreshTasks_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(177)))), ((int)(((byte)(198)))));
            appearance35.ForeColor = System.Drawing.Color.White;
            this.ultraFormattedLinkLabel2.Appearance = appearance35;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(0, 2);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(1008, 46);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 3;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 47);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 1;
            // 
            // pnlError
            // 
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.pnlError.Appearance = appearance39;
            // 
            // pnlError.ClientArea
            // 
            this.pnlError.ClientArea.Controls.Add(this.picError);
            this.pnlError.ClientArea.Controls.Add(this.lnkError);
            this.pnlError.Location = new System.Drawing.Point(0, 48);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new System.Drawing.Size(1008, 632);
            this.pnlError.TabIndex = 685;
            this.pnlError.UseAppStyling = false;
            this.pnlError.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlError.Visible = false;
            // 
            // picError
            // 
            this.picError.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picError.Location = new System.Drawing.Point(488, 72);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(32, 32);
            this.picError.TabIndex = 115;
            this.picError.TabStop = false;
            // 
            // lnkError
            // 
            this.lnkError.Location = new System.Drawing.Point(336, 112);
            this.lnkError.Name = "lnkError";
            this.lnkError.Size = new System.Drawing.Size(336, 376);
            this.lnkError.TabIndex = 0;
            this.lnkError.TabStop = true;
            this.lnkError.UseAppStyling = false;
            this.lnkError.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkError.Value = resources.GetString("lnkError.Value");
            // 
            // frmTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(1008, 727);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.pnlAvailableHeader);
            this.Controls.Add(this.pnlTasks);
            this.Controls.Add(this.pnlReader);
            this.Controls.Add(this.pnlError);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmTasks";
            this.SaveText = "";
            this.Text = "Agrident Task Manager";
            this.Theme = ValraLin.Data.Enums.Theme.Ivory;
            this.Controls.SetChildIndex(this.pnlError, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlReader, 0);
            this.Controls.SetChildIndex(this.pnlTasks, 0);
            this.Controls.SetChildIndex(this.pnlAvailableHeader, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlReader.ResumeLayout(false);
            this.pnlTasks.ResumeLayout(false);
            this.pnlAvailableHeader.ClientArea.ResumeLayout(false);
            this.pnlAvailableHeader.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlError.ClientArea.ResumeLayout(false);
            this.pnlError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
