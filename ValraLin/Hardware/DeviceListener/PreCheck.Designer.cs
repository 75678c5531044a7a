namespace ValraLin.Hardware.DeviceListener
{
    partial class PreCheck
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
            preCheckTimer?.Stop();

            if (disposing)
            {
                components?.Dispose();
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblPreCheck = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.preCheckWorker = new System.ComponentModel.BackgroundWorker();
            this.preCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblPreCheck
            // 
            appearance2.BackColor = System.Drawing.Color.Red;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblPreCheck.Appearance = appearance2;
            this.lblPreCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreCheck.Location = new System.Drawing.Point(0, 1);
            this.lblPreCheck.Name = "lblPreCheck";
            this.lblPreCheck.Padding = new System.Drawing.Size(12, 0);
            this.lblPreCheck.Size = new System.Drawing.Size(380, 149);
            this.lblPreCheck.TabIndex = 2;
            this.lblPreCheck.TabStop = true;
            this.lblPreCheck.UseAppStyling = false;
            this.lblPreCheck.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPreCheck.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-s" +
    "ize:10pt;\">[MSG]</span></p>";
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(380, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 3;
            // 
            // preCheckWorker
            // 
            this.preCheckWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.preCheckWorker_DoWork);
            this.preCheckWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.preCheckWorker_RunWorkerCompleted);
            // 
            // preCheckTimer
            // 
            this.preCheckTimer.Interval = 800;
            this.preCheckTimer.Tick += new System.EventHandler(this.preCheckTimer_Tick);
            // 
            // PreCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPreCheck);
            this.Controls.Add(this.lblTop);
            this.Name = "PreCheckPanel";
            this.Size = new System.Drawing.Size(380, 150);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPreCheck;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private System.ComponentModel.BackgroundWorker preCheckWorker;
        private System.Windows.Forms.Timer preCheckTimer;
    }
}
