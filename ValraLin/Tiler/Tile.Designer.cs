namespace ValraLin.Tiler
{
    partial class Tile
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager TileToolTipManager;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.btnSection = new ValraLin.Controls.Buttons.ImageButton();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.picSection = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.TileToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.loadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.btnSection);
            this.pnlContent.ClientArea.Controls.Add(this.lblHeader);
            this.pnlContent.ClientArea.Controls.Add(this.picSection);
            this.pnlContent.Location = new System.Drawing.Point(8, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(328, 113);
            this.pnlContent.StyleSetName = "HomePanel";
            this.pnlContent.TabIndex = 0;
            // 
            // btnSection
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSection.Appearance = appearance1;
            this.btnSection.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSection.Location = new System.Drawing.Point(4, 28);
            this.btnSection.Name = "btnSection";
            this.btnSection.Size = new System.Drawing.Size(40, 40);
            this.btnSection.StyleSetName = "TileButton";
            this.btnSection.TabIndex = 2;
            this.btnSection.Click += new System.EventHandler(this.btnSection_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(4, 0);
            this.lblHeader.Size = new System.Drawing.Size(328, 23);
            this.lblHeader.StyleSetName = "HomePanelHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Title";
            this.lblHeader.WrapText = false;
            this.lblHeader.Click += new System.EventHandler(this.lblHeader_Click);
            // 
            // picSection
            // 
            this.picSection.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSection.Location = new System.Drawing.Point(4, 28);
            this.picSection.Name = "picSection";
            this.picSection.Size = new System.Drawing.Size(40, 40);
            this.picSection.StyleSetName = "Borderless";
            this.picSection.TabIndex = 3;
            this.picSection.Visible = false;
            // 
            // TileToolTipManager
            // 
            this.TileToolTipManager.AutoPopDelay = 15000;
            this.TileToolTipManager.ContainingControl = this;
            this.TileToolTipManager.InitialDelay = 350;
            // 
            // loadWorker
            // 
            this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadWorker_DoWork);
            this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadWorker_RunWorkerCompleted);
            // 
            // Tile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.DoubleBuffered = true;
            this.Name = "Tile";
            this.Size = new System.Drawing.Size(336, 120);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblHeader;
        private System.ComponentModel.BackgroundWorker loadWorker;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSection;
        private Controls.Buttons.ImageButton btnSection;
    }
}
