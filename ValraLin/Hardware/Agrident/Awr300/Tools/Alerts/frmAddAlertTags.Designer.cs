using System.ComponentModel;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Grid;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
{
    partial class frmAddAlertTags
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAlertTags));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Alert", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.uploadWorker = new System.ComponentModel.BackgroundWorker();
            this.downloadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOverwrite = new Infragistics.Win.Misc.UltraButton();
            this.pnlReplacements = new Infragistics.Win.Misc.UltraPanel();
            this.gridReplace = new ValraLin.Grid.CyvirenGrid();
            this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSelectAlert = new Infragistics.Win.Misc.UltraPanel();
            this.gridAlerts = new ValraLin.Grid.CyvirenGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddAlert = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlReplacements.ClientArea.SuspendLayout();
            this.pnlReplacements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReplace)).BeginInit();
            this.pnlSelectAlert.ClientArea.SuspendLayout();
            this.pnlSelectAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.Location = new System.Drawing.Point(0, 327);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // uploadWorker
            // 
            this.uploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.uploadWorker_DoWork);
            this.uploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uploadWorker_RunWorkerCompleted);
            // 
            // downloadWorker
            // 
            this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // pnlNavButtons
            // 
            // 
            // pnlNavButtons.ClientArea
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnOverwrite);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(190, 48);
            this.pnlNavButtons.StyleSetName = "PrintScreen";
            this.pnlNavButtons.TabIndex = 670;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(96, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOverwrite
            // 
            this.btnOverwrite.Location = new System.Drawing.Point(4, 8);
            this.btnOverwrite.Name = "btnOverwrite";
            this.btnOverwrite.ShowFocusRect = false;
            this.btnOverwrite.ShowOutline = false;
            this.btnOverwrite.Size = new System.Drawing.Size(88, 32);
            this.btnOverwrite.TabIndex = 2;
            this.btnOverwrite.Text = "Continue";
            this.btnOverwrite.Visible = false;
            this.btnOverwrite.Click += new System.EventHandler(this.btnOverwrite_Click);
            // 
            // pnlReplacements
            // 
            this.pnlReplacements.ClientArea.Controls.Add(this.gridReplace);
            this.pnlReplacements.ClientArea.Controls.Add(this.lnkWarning);
            this.pnlReplacements.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.pnlReplacements.Location = new System.Drawing.Point(0, 48);
            this.pnlReplacements.Name = "pnlReplacements";
            this.pnlReplacements.Size = new System.Drawing.Size(368, 280);
            this.pnlReplacements.TabIndex = 677;
            this.pnlReplacements.Visible = false;
            // 
            // gridReplace
            // 
            this.gridReplace.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridReplace.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReplace.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridReplace.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReplace.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridReplace.DisplayLayout.MaxColScrollRegions = 1;
            this.gridReplace.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridReplace.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridReplace.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridReplace.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridReplace.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridReplace.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridReplace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReplace.LayoutName = null;
            this.gridReplace.Location = new System.Drawing.Point(0, 88);
            this.gridReplace.Name = "gridReplace";
            this.gridReplace.CyvirenLayout = null;
            this.gridReplace.Size = new System.Drawing.Size(368, 192);
            this.gridReplace.StyleSetName = "PrintScreen";
            this.gridReplace.TabIndex = 653;
            this.gridReplace.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridReplace_InitializeLayout);
            // 
            // lnkWarning
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            appearance10.TextVAlignAsString = "Middle";
            this.lnkWarning.Appearance = appearance10;
            this.lnkWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkWarning.Location = new System.Drawing.Point(0, 24);
            this.lnkWarning.Name = "lnkWarning";
            this.lnkWarning.Size = new System.Drawing.Size(368, 64);
            this.lnkWarning.TabIndex = 654;
            this.lnkWarning.TabStop = true;
            this.lnkWarning.UseAppStyling = false;
            this.lnkWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader9.TabIndex = 652;
            this.dialogSectionHeader9.Title = "Existing Alerts";
            // 
            // pnlSelectAlert
            // 
            this.pnlSelectAlert.ClientArea.Controls.Add(this.gridAlerts);
            this.pnlSelectAlert.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlSelectAlert.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSelectAlert.Location = new System.Drawing.Point(0, 48);
            this.pnlSelectAlert.Name = "pnlSelectAlert";
            this.pnlSelectAlert.Size = new System.Drawing.Size(368, 280);
            this.pnlSelectAlert.TabIndex = 678;
            this.pnlSelectAlert.Visible = false;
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
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.gridAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlerts.LayoutName = null;
            this.gridAlerts.Location = new System.Drawing.Point(0, 56);
            this.gridAlerts.Name = "gridAlerts";
            this.gridAlerts.CyvirenLayout = null;
            this.gridAlerts.Size = new System.Drawing.Size(368, 224);
            this.gridAlerts.StyleSetName = "PrintScreen";
            this.gridAlerts.TabIndex = 660;
            this.gridAlerts.Text = "grid1";
            this.gridAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAlerts_InitializeLayout);
            this.gridAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridAlerts_DoubleClickRow);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAlert);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 659;
            // 
            // btnAddAlert
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAlert.Appearance = appearance12;
            this.btnAddAlert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAlert.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAlert.Location = new System.Drawing.Point(0, 0);
            this.btnAddAlert.Name = "btnAddAlert";
            this.btnAddAlert.RightLine = true;
            this.btnAddAlert.Size = new System.Drawing.Size(32, 32);
            this.btnAddAlert.StyleSetName = "Toolbar";
            this.btnAddAlert.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add Alert";
            this.ToolTipController.SetUltraToolTip(this.btnAddAlert, ultraToolTipInfo2);
            this.btnAddAlert.Click += new System.EventHandler(this.btnAddAlert_Click);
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
            // frmAddAlertTags
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 375);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlReplacements);
            this.Controls.Add(this.pnlSelectAlert);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.DodgerBlue;
            this.Name = "frmAddAlertTags";
            this.Text = "Set Alerts";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSelectAlert, 0);
            this.Controls.SetChildIndex(this.pnlReplacements, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlReplacements.ClientArea.ResumeLayout(false);
            this.pnlReplacements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReplace)).EndInit();
            this.pnlSelectAlert.ClientArea.ResumeLayout(false);
            this.pnlSelectAlert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker uploadWorker;
        private System.ComponentModel.BackgroundWorker downloadWorker;
        private UltraPanel pnlNavButtons;
        private UltraButton btnCancel;
        private UltraButton btnOverwrite;
        private UltraPanel pnlReplacements;
        protected CyvirenGrid gridReplace;
        private DialogSectionHeader dialogSectionHeader9;
        private UltraFormattedLinkLabel lnkWarning;
        private UltraPanel pnlSelectAlert;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel ultraPanel2;
        private Controls.Buttons.ImageButton btnAddAlert;
        protected CyvirenGrid gridAlerts;
        private UltraPictureBox picLogo;
    }
}
