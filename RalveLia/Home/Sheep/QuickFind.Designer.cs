namespace RalveLia.Home.Sheep
{
    partial class QuickFind
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickFind));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.findWorker = new System.ComponentModel.BackgroundWorker();
            this.txtFind = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFind = new ValraLin.Controls.Buttons.FindButton();
            this.picFindLoading = new System.Windows.Forms.PictureBox();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFindLoading)).BeginInit();
            this.SuspendLayout();

            this.pnlContent.ClientArea.Controls.Add(this.txtFind);
            this.pnlContent.ClientArea.Controls.Add(this.btnFind);
            this.pnlContent.ClientArea.Controls.Add(this.picFindLoading);
            this.pnlContent.Size = new System.Drawing.Size(328, 78);

            this.Title = "Sheep Quick Find";

            this.findWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.findWorker_DoWork);
            this.findWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.findWorker_RunWorkerCompleted);

            this.txtFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFind.AutoSize = false;
            this.txtFind.Location = new System.Drawing.Point(56, 36);
            this.txtFind.MaxLength = 200;
            this.txtFind.Name = "txtFind";
            this.txtFind.NullText = "Enter eartag here";
            this.txtFind.Size = new System.Drawing.Size(232, 24);
            this.txtFind.TabIndex = 3;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyUp);

            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFind.Appearance = appearance4;
            appearance6.Image = resources.GetObject("appearance6.Image");
            this.btnFind.HotTrackAppearance = appearance6;
            this.btnFind.Location = new System.Drawing.Point(292, 36);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(24, 24);
            this.btnFind.TabIndex = 20;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);

            this.picFindLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFindLoading.Location = new System.Drawing.Point(293, 36);
            this.picFindLoading.Name = "picFindLoading";
            this.picFindLoading.Size = new System.Drawing.Size(24, 24);
            this.picFindLoading.TabIndex = 21;
            this.picFindLoading.TabStop = false;
            this.picFindLoading.Visible = false;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "QuickFind";
            this.Size = new System.Drawing.Size(336, 85);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFindLoading)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.BackgroundWorker findWorker;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFind;
        private ValraLin.Controls.Buttons.FindButton btnFind;
        private System.Windows.Forms.PictureBox picFindLoading;
    }
}
