namespace RalveLia.Sheep.TagBatchItems
{
    partial class frmEditTagBatch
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sort Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save As New Name", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.txtTags = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.hdrCount = new ValraLin.Controls.DialogSectionHeader();
            this.btnCsv = new RalveLia.Sheep.Controls.Buttons.CsvButton();
            this.btnEid = new RalveLia.Sheep.Controls.Buttons.EidButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTags)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTags
            // 
            this.txtTags.AcceptsReturn = true;
            this.txtTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTags.Location = new System.Drawing.Point(0, 104);
            this.txtTags.Multiline = true;
            this.txtTags.Name = "txtTags";
            this.txtTags.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTags.Size = new System.Drawing.Size(366, 334);
            this.txtTags.StyleSetName = "Borderless";
            this.txtTags.TabIndex = 655;
            this.txtTags.TextChanged += new System.EventHandler(this.txtTags_TextChanged);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSort);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSaveAs);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 72);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 657;
            // 
            // btnPrint
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance3;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(128, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 31);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 1;
            ultraToolTipInfo1.ToolTipText = "Print Tags";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSort
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSort.Appearance = appearance4;
            this.btnSort.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSort.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSort.Location = new System.Drawing.Point(96, 0);
            this.btnSort.Name = "btnSort";
            this.btnSort.RightLine = true;
            this.btnSort.Size = new System.Drawing.Size(32, 31);
            this.btnSort.StyleSetName = "Toolbar";
            this.btnSort.TabIndex = 4;
            ultraToolTipInfo2.ToolTipText = "Sort Tags";
            this.ToolTipController.SetUltraToolTip(this.btnSort, ultraToolTipInfo2);
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnSaveAs
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveAs.Appearance = appearance2;
            this.btnSaveAs.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveAs.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveAs.Location = new System.Drawing.Point(64, 0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.RightLine = true;
            this.btnSaveAs.Size = new System.Drawing.Size(32, 31);
            this.btnSaveAs.StyleSetName = "Toolbar";
            this.btnSaveAs.TabIndex = 3;
            ultraToolTipInfo3.ToolTipText = "Save As New Name";
            this.ToolTipController.SetUltraToolTip(this.btnSaveAs, ultraToolTipInfo3);
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnClear
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance1;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(334, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 31);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            ultraToolTipInfo4.ToolTipText = "Clear Tags";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo4);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(366, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 5;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader6.TabIndex = 656;
            this.dialogSectionHeader6.Title = "Tags";
            // 
            // hdrCount
            // 
            this.hdrCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hdrCount.Location = new System.Drawing.Point(0, 438);
            this.hdrCount.Name = "hdrCount";
            this.hdrCount.Size = new System.Drawing.Size(366, 24);
            this.hdrCount.TabIndex = 672;
            this.hdrCount.Title = "0 Lines";
            // 
            // btnCsv
            // 
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.Location = new System.Drawing.Point(32, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.Score = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 31);
            this.btnCsv.TabIndex = 690;
            ultraToolTipInfo5.ToolTipText = "Import CSV File";
            this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo5);
            this.btnCsv.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnEid
            // 
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.Location = new System.Drawing.Point(0, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.Score = true;
            this.btnEid.Size = new System.Drawing.Size(32, 31);
            this.btnEid.TabIndex = 689;
            ultraToolTipInfo6.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo6);
            this.btnEid.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // frmEditTagBatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.txtTags);
            this.Controls.Add(this.hdrCount);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.dialogSectionHeader6);
            this.Name = "frmEditTagBatch";
            this.Text = "View/Edit Tag Batch";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader6, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.hdrCount, 0);
            this.Controls.SetChildIndex(this.txtTags, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTags)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTags;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
        private ValraLin.Controls.Buttons.ImageButton btnSort;
        private ValraLin.Controls.DialogSectionHeader hdrCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Controls.Buttons.CsvButton btnCsv;
        private Controls.Buttons.EidButton btnEid;
    }
}
