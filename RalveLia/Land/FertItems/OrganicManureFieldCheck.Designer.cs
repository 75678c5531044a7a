namespace RalveLia.Land.FertItems
{
    partial class OrganicManureFieldCheck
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Warning, "Organic Manure N Field Limit", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Organic Manure N Field Limit", Infragistics.Win.ToolTipImage.Warning, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganicManureFieldCheck));
            this.picFailed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblResult = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.picLoading = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.picPassed = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.TileToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // picFailed
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.picFailed.Appearance = appearance7;
            this.picFailed.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFailed.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picFailed.Cursor = System.Windows.Forms.Cursors.Help;
            this.picFailed.Location = new System.Drawing.Point(12, 31);
            this.picFailed.Name = "picFailed";
            this.picFailed.Size = new System.Drawing.Size(32, 32);
            this.picFailed.StyleSetName = "Custom";
            this.picFailed.TabIndex = 651;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Organic Manure N Field Limit";
            this.TileToolTipManager.SetUltraToolTip(this.picFailed, ultraToolTipInfo2);
            this.picFailed.Visible = false;
            // 
            // lblResult
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblResult.Appearance = appearance1;
            this.lblResult.Location = new System.Drawing.Point(56, 32);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(304, 32);
            this.lblResult.StyleSetName = "DialogPanelCustom";
            this.lblResult.TabIndex = 703;
            this.lblResult.Text = "100 fields could potentially be over the field limit";
            // 
            // pnlContent
            // 
            this.pnlContent.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pnlContent.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlContent.ClientArea.Controls.Add(this.lblResult);
            this.pnlContent.ClientArea.Controls.Add(this.picLoading);
            this.pnlContent.ClientArea.Controls.Add(this.picFailed);
            this.pnlContent.ClientArea.Controls.Add(this.picPassed);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(368, 73);
            this.pnlContent.StyleSetName = "DialogPanelCustom";
            this.pnlContent.TabIndex = 704;
            // 
            // picLoading
            // 
            this.picLoading.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLoading.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLoading.Cursor = System.Windows.Forms.Cursors.Help;
            this.picLoading.Location = new System.Drawing.Point(12, 31);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(32, 32);
            this.picLoading.StyleSetName = "Custom";
            this.picLoading.TabIndex = 705;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
            ultraToolTipInfo1.ToolTipText = "Organic Manure N Field Limit";
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.TileToolTipManager.SetUltraToolTip(this.picLoading, ultraToolTipInfo1);
            this.picLoading.Visible = false;
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 651;
            this.dialogSectionHeader8.Title = "Organic Manure N Field Limit";
            // 
            // picPassed
            // 
            this.picPassed.Cursor = System.Windows.Forms.Cursors.Default;
            this.picPassed.Location = new System.Drawing.Point(8, 27);
            this.picPassed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.picPassed.Maximum = 1;
            this.picPassed.Name = "picPassed";
            this.picPassed.Size = new System.Drawing.Size(40, 40);
            this.picPassed.TabIndex = 704;
            this.picPassed.Tick = true;
            this.picPassed.Value = 1;
            this.picPassed.Visible = false;
            // 
            // TileToolTipManager
            // 
            this.TileToolTipManager.AutoPopDelay = 15000;
            this.TileToolTipManager.ContainingControl = this;
            this.TileToolTipManager.InitialDelay = 350;
            // 
            // worker
            // 
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // NvzOrganicManureWarning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NvzOrganicManureWarning";
            this.Size = new System.Drawing.Size(368, 73);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFailed;
        private Infragistics.Win.Misc.UltraLabel lblResult;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private ValraLin.Controls.ProgressBars.CircleProgress picPassed;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager TileToolTipManager;
        private System.ComponentModel.BackgroundWorker worker;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLoading;
    }
}
