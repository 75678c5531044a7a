using System.ComponentModel;

namespace RalveLia.Cattle.ScotEid.Bes
{
    partial class frmSendCalving
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private System.ComponentModel.BackgroundWorker sendWorker;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblSuccess;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblFailed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblSuccessHeader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblFailedHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMessage;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFailedHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblFailed = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSuccessHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblSuccess = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 127);
            this.pnlButtons.Size = new System.Drawing.Size(472, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // sendWorker
            // 
            this.sendWorker.WorkerReportsProgress = true;
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.sendWorker_ProgressChanged);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMessage);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(472, 128);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFailed);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFailedHeader);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblSuccess);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblSuccessHeader);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel2.Location = new System.Drawing.Point(400, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(72, 128);
            this.ultraPanel2.TabIndex = 0;
            // 
            // lblFailedHeader
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblFailedHeader.Appearance = appearance1;
            this.lblFailedHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFailedHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFailedHeader.Font = new System.Drawing.Font("Arial", 8F);
            this.lblFailedHeader.Location = new System.Drawing.Point(1, 65);
            this.lblFailedHeader.Name = "lblFailedHeader";
            this.lblFailedHeader.Size = new System.Drawing.Size(71, 20);
            this.lblFailedHeader.TabIndex = 8;
            this.lblFailedHeader.Text = "Failed";
            this.lblFailedHeader.UseAppStyling = false;
            this.lblFailedHeader.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblFailed
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblFailed.Appearance = appearance2;
            this.lblFailed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFailed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFailed.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFailed.Location = new System.Drawing.Point(1, 85);
            this.lblFailed.Name = "lblFailed";
            this.lblFailed.Size = new System.Drawing.Size(71, 43);
            this.lblFailed.TabIndex = 7;
            this.lblFailed.Text = "0";
            this.lblFailed.UseAppStyling = false;
            this.lblFailed.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblFailed.Click += new System.EventHandler(this.lblFailed_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(1, 64);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(71, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 5;
            // 
            // lblSuccessHeader
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblSuccessHeader.Appearance = appearance3;
            this.lblSuccessHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSuccessHeader.Font = new System.Drawing.Font("Arial", 8F);
            this.lblSuccessHeader.Location = new System.Drawing.Point(1, 0);
            this.lblSuccessHeader.Name = "lblSuccessHeader";
            this.lblSuccessHeader.Size = new System.Drawing.Size(71, 20);
            this.lblSuccessHeader.TabIndex = 3;
            this.lblSuccessHeader.Text = "Success";
            this.lblSuccessHeader.UseAppStyling = false;
            this.lblSuccessHeader.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSuccess
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblSuccess.Appearance = appearance5;
            this.lblSuccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSuccess.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuccess.Location = new System.Drawing.Point(1, 20);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Size = new System.Drawing.Size(71, 44);
            this.lblSuccess.TabIndex = 2;
            this.lblSuccess.Text = "0";
            this.lblSuccess.UseAppStyling = false;
            this.lblSuccess.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 128);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 4;
            // 
            // lblMessage
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblMessage.Appearance = appearance4;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 128);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TabStop = true;
            this.lblMessage.UseAppStyling = false;
            this.lblMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMessage.Value = "<span style=\"font-family:Arial; font-size:10pt;\">Preparing</span>";
            // 
            // frmSendCalving
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(472, 223);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Progress;
            this.Name = "frmSendCalving";
            this.SaveText = "";
            this.Text = "Scottish Beef Efficiency Scheme";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
