using System.Windows.Forms;

namespace RalveLia.Cattle.BirthItems
{
    partial class frmCalvingCycle
    {
        #region Components
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpStartDate;
        private Infragistics.Win.Misc.UltraLabel lblCastrationDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Charts.CalvingCycleCharts.CalvingCycleColumnChart chart;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Common.Cattle.EartagItems.EartagEditor tagSire;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarningDiv;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRefresh;
        private System.ComponentModel.BackgroundWorker runWorker;
        #endregion

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo picRefresh_ToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to refresh\r\nthe statistics using\r\nthe new criteria", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.chart = new RalveLia.Cattle.Charts.CalvingCycleCharts.CalvingCycleColumnChart();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarningDiv = new Infragistics.Win.Misc.UltraLabel();
            this.picRefresh = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.dtpStartDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCastrationDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.runWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 472);
            this.pnlButtons.Size = new System.Drawing.Size(648, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.chart);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(648, 424);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 677;
            this.pnlBasicDetails.Tag = "1";
            // 
            // chart
            // 
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Location = new System.Drawing.Point(0, 88);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(648, 336);
            this.chart.TabIndex = 648;
            this.chart.SettingsChanged += new System.EventHandler(this.chart_SettingsChanged);
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.pnlWarning);
            this.panel8.ClientArea.Controls.Add(this.tagSire);
            this.panel8.ClientArea.Controls.Add(this.dtpStartDate);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.lblCastrationDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(648, 64);
            this.panel8.TabIndex = 2;
            // 
            // pnlWarning
            // 
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningDiv);
            this.pnlWarning.ClientArea.Controls.Add(this.picRefresh);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWarning.Location = new System.Drawing.Point(608, 0);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(40, 64);
            this.pnlWarning.TabIndex = 592;
            // 
            // lblWarningDiv
            // 
            this.lblWarningDiv.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWarningDiv.Location = new System.Drawing.Point(0, 0);
            this.lblWarningDiv.Name = "lblWarningDiv";
            this.lblWarningDiv.Size = new System.Drawing.Size(1, 64);
            this.lblWarningDiv.StyleSetName = "CustomControlDivider";
            this.lblWarningDiv.TabIndex = 592;
            // 
            // picRefresh
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picRefresh.Appearance = appearance22;
            this.picRefresh.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRefresh.Location = new System.Drawing.Point(0, 0);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(40, 64);
            this.picRefresh.StyleSetName = "Custom";
            this.picRefresh.TabIndex = 592;
            picRefresh_ToolTipInfo.ToolTipText = "Click here to refresh\r\nthe statistics using\r\nthe new criteria";
            this.ToolTipController.SetUltraToolTip(this.picRefresh, picRefresh_ToolTipInfo);
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 32);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 4;
            this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tagSire_KeyUp);
            this.tagSire.ValueChanged += new System.EventHandler(this.tagSire_ValueChanged);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.AllowNull = false;
            this.dtpStartDate.AutoSize = false;
            this.dtpStartDate.DateButtons.Add(dateButton1);
            this.dtpStartDate.Location = new System.Drawing.Point(128, 8);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.NonAutoSizeHeight = 21;
            this.dtpStartDate.Size = new System.Drawing.Size(200, 23);
            this.dtpStartDate.TabIndex = 1;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            this.dtpStartDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 587;
            this.ultraLabel3.Text = "Bull:";
            // 
            // lblCastrationDate
            // 
            this.lblCastrationDate.Location = new System.Drawing.Point(0, 8);
            this.lblCastrationDate.Name = "lblCastrationDate";
            this.lblCastrationDate.Size = new System.Drawing.Size(120, 23);
            this.lblCastrationDate.StyleSetName = "MandatoryLabel";
            this.lblCastrationDate.TabIndex = 587;
            this.lblCastrationDate.Text = "Start Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(648, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Criteria";
            // 
            // runWorker
            // 
            this.runWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.runWorker_DoWork);
            this.runWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.runWorker_RunWorkerCompleted);
            // 
            // frmCalvingCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(648, 520);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Panel;
            this.Name = "frmCalvingCycle";
            this.SaveText = "Preview";
            this.Text = "Calving Cycles";
            this.Theme = ValraLin.Data.Enums.Theme.Theme1;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
