using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.Bes
{
    partial class frmSendDisposal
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlCol1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDiv1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDiv2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCol2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCol3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDiv3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCol4 = new Infragistics.Win.Misc.UltraPanel();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlCol1.SuspendLayout();
            this.pnlCol2.SuspendLayout();
            this.pnlCol3.SuspendLayout();
            this.pnlCol4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 407);
            this.pnlButtons.Size = new System.Drawing.Size(611, 48);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCol4);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDiv3);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCol3);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDiv2);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCol2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDiv1);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCol1);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(611, 408);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(611, 24);
            this.dialogSectionHeader1.TabIndex = 0;
            this.dialogSectionHeader1.Title = "Select disposal reason(s)";
            // 
            // pnlCol1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlCol1.Appearance = appearance1;
            this.pnlCol1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCol1.Location = new System.Drawing.Point(0, 24);
            this.pnlCol1.Name = "pnlCol1";
            this.pnlCol1.Size = new System.Drawing.Size(152, 384);
            this.pnlCol1.TabIndex = 1;
            this.pnlCol1.UseAppStyling = false;
            this.pnlCol1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDiv1
            // 
            this.lblDiv1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiv1.Location = new System.Drawing.Point(152, 24);
            this.lblDiv1.Name = "lblDiv1";
            this.lblDiv1.Size = new System.Drawing.Size(1, 384);
            this.lblDiv1.StyleSetName = "CustomControlDivider";
            this.lblDiv1.TabIndex = 2;
            // 
            // lblDiv2
            // 
            this.lblDiv2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiv2.Location = new System.Drawing.Point(305, 24);
            this.lblDiv2.Name = "lblDiv2";
            this.lblDiv2.Size = new System.Drawing.Size(1, 384);
            this.lblDiv2.StyleSetName = "CustomControlDivider";
            this.lblDiv2.TabIndex = 4;
            // 
            // pnlCol2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlCol2.Appearance = appearance2;
            this.pnlCol2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCol2.Location = new System.Drawing.Point(153, 24);
            this.pnlCol2.Name = "pnlCol2";
            this.pnlCol2.Size = new System.Drawing.Size(152, 384);
            this.pnlCol2.TabIndex = 3;
            this.pnlCol2.UseAppStyling = false;
            this.pnlCol2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlCol3
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.pnlCol3.Appearance = appearance3;
            this.pnlCol3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCol3.Location = new System.Drawing.Point(306, 24);
            this.pnlCol3.Name = "pnlCol3";
            this.pnlCol3.Size = new System.Drawing.Size(152, 384);
            this.pnlCol3.TabIndex = 5;
            this.pnlCol3.UseAppStyling = false;
            this.pnlCol3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDiv3
            // 
            this.lblDiv3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiv3.Location = new System.Drawing.Point(458, 24);
            this.lblDiv3.Name = "lblDiv3";
            this.lblDiv3.Size = new System.Drawing.Size(1, 384);
            this.lblDiv3.StyleSetName = "CustomControlDivider";
            this.lblDiv3.TabIndex = 6;
            // 
            // pnlCol4
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.pnlCol4.Appearance = appearance4;
            this.pnlCol4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCol4.Location = new System.Drawing.Point(459, 24);
            this.pnlCol4.Name = "pnlCol4";
            this.pnlCol4.Size = new System.Drawing.Size(152, 384);
            this.pnlCol4.TabIndex = 7;
            this.pnlCol4.UseAppStyling = false;
            this.pnlCol4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // frmSendDisposal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(611, 503);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmSendDisposal";
            this.SaveText = "Send";
            this.Text = "Scottish Beef Efficiency Scheme";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlCol1.ResumeLayout(false);
            this.pnlCol2.ResumeLayout(false);
            this.pnlCol3.ResumeLayout(false);
            this.pnlCol4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlCol1;
        private Infragistics.Win.Misc.UltraLabel lblDiv2;
        private Infragistics.Win.Misc.UltraPanel pnlCol2;
        private Infragistics.Win.Misc.UltraLabel lblDiv1;
        private Infragistics.Win.Misc.UltraPanel pnlCol4;
        private Infragistics.Win.Misc.UltraLabel lblDiv3;
        private Infragistics.Win.Misc.UltraPanel pnlCol3;
        private System.ComponentModel.BackgroundWorker sendWorker;
    }
}
