namespace ValraLin.Hardware.TruTest.Xrs.Tools.Alerts
{
    partial class frmSetAlert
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.uploadWorker = new System.ComponentModel.BackgroundWorker();
            this.downloadAlertsWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlSelectAlert = new Infragistics.Win.Misc.UltraPanel();
            this.gridAlerts = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.downloadTagsWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSelectAlert.ClientArea.SuspendLayout();
            this.pnlSelectAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 327);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // uploadWorker
            // 
            this.uploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.uploadWorker_DoWork);
            this.uploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uploadWorker_RunWorkerCompleted);
            // 
            // downloadAlertsWorker
            // 
            this.downloadAlertsWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadAlertsWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // pnlSelectAlert
            // 
            this.pnlSelectAlert.ClientArea.Controls.Add(this.gridAlerts);
            this.pnlSelectAlert.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSelectAlert.Location = new System.Drawing.Point(0, 48);
            this.pnlSelectAlert.Name = "pnlSelectAlert";
            this.pnlSelectAlert.Size = new System.Drawing.Size(368, 280);
            this.pnlSelectAlert.TabIndex = 678;
            // 
            // gridAlerts
            // 
            this.gridAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAlerts.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlerts.LayoutName = null;
            this.gridAlerts.Location = new System.Drawing.Point(0, 24);
            this.gridAlerts.Name = "gridAlerts";
            this.gridAlerts.CyvirenLayout = null;
            this.gridAlerts.Size = new System.Drawing.Size(368, 256);
            this.gridAlerts.StyleSetName = "PrintScreen";
            this.gridAlerts.TabIndex = 660;
            this.gridAlerts.Text = "grid1";
            this.gridAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAlerts_InitializeLayout);
            this.gridAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridAlerts_DoubleClickRow);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Select alert by double clicking on a row";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 686;
            // 
            // downloadTagsWorker
            // 
            this.downloadTagsWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadTagsWorker_DoWork);
            this.downloadTagsWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadTagsWorker_RunWorkerCompleted);
            // 
            // frmSetAlert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 375);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlSelectAlert);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmSetAlert";
            this.SaveText = "";
            this.Text = "Set Alerts";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSelectAlert, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSelectAlert.ClientArea.ResumeLayout(false);
            this.pnlSelectAlert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker uploadWorker;
        private System.ComponentModel.BackgroundWorker downloadAlertsWorker;
        private Infragistics.Win.Misc.UltraPanel pnlSelectAlert;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected ValraLin.Grid.CyvirenGrid gridAlerts;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker downloadTagsWorker;
    }
}
