namespace RalveLia.Sheep.TagBatchItems
{
	partial class frmCompareTagBatch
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sort Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save As New Tag Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sort Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save As New Tag Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.txtTags1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.hdrBatch1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.btnSort1 = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSave1 = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear1 = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPrint1 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrCount1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.txtTags2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.btnSort2 = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSave2 = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear2 = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPrint2 = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrBatch2 = new ValraLin.Controls.DialogSectionHeader();
			this.hdrCount2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.compareWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTags1)).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTags2)).BeginInit();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 464);
			this.pnlButtons.Size = new System.Drawing.Size(641, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// txtTags1
			// 
			this.txtTags1.AcceptsReturn = true;
			this.txtTags1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTags1.Location = new System.Drawing.Point(0, 54);
			this.txtTags1.Multiline = true;
			this.txtTags1.Name = "txtTags1";
			this.txtTags1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtTags1.Size = new System.Drawing.Size(320, 338);
			this.txtTags1.StyleSetName = "Borderless";
			this.txtTags1.TabIndex = 652;
			this.txtTags1.TextChanged += new System.EventHandler(this.txtTags1_TextChanged);
			// 
			// hdrBatch1
			// 
			this.hdrBatch1.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrBatch1.Location = new System.Drawing.Point(0, 0);
			this.hdrBatch1.Name = "hdrBatch1";
			this.hdrBatch1.Size = new System.Drawing.Size(320, 22);
			this.hdrBatch1.TabIndex = 653;
			this.hdrBatch1.Title = "Tags";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.btnSort1);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnSave1);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnClear1);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnPrint1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 22);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(320, 32);
			this.ultraPanel1.StyleSetName = "Toolbar";
			this.ultraPanel1.TabIndex = 654;
			// 
			// btnSort1
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSort1.Appearance = appearance1;
			this.btnSort1.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSort1.ImageSize = new System.Drawing.Size(24, 24);
			this.btnSort1.Location = new System.Drawing.Point(64, 0);
			this.btnSort1.Name = "btnSort1";
			this.btnSort1.RightLine = true;
			this.btnSort1.Size = new System.Drawing.Size(32, 31);
			this.btnSort1.StyleSetName = "Toolbar";
			this.btnSort1.TabIndex = 3;
			ultraToolTipInfo1.ToolTipText = "Sort Tags";
			this.ToolTipController.SetUltraToolTip(this.btnSort1, ultraToolTipInfo1);
			this.btnSort1.Click += new System.EventHandler(this.btnSort1_Click);
			// 
			// btnSave1
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSave1.Appearance = appearance2;
			this.btnSave1.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSave1.ImageSize = new System.Drawing.Size(24, 24);
			this.btnSave1.Location = new System.Drawing.Point(32, 0);
			this.btnSave1.Name = "btnSave1";
			this.btnSave1.RightLine = true;
			this.btnSave1.Size = new System.Drawing.Size(32, 31);
			this.btnSave1.StyleSetName = "Toolbar";
			this.btnSave1.TabIndex = 5;
			ultraToolTipInfo2.ToolTipText = "Save As New Tag Batch";
			this.ToolTipController.SetUltraToolTip(this.btnSave1, ultraToolTipInfo2);
			this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
			// 
			// btnClear1
			// 
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear1.Appearance = appearance3;
			this.btnClear1.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear1.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear1.LeftLine = true;
			this.btnClear1.Location = new System.Drawing.Point(288, 0);
			this.btnClear1.Name = "btnClear1";
			this.btnClear1.Size = new System.Drawing.Size(32, 31);
			this.btnClear1.StyleSetName = "Toolbar";
			this.btnClear1.TabIndex = 2;
			ultraToolTipInfo3.ToolTipText = "Clear Tags";
			this.ToolTipController.SetUltraToolTip(this.btnClear1, ultraToolTipInfo3);
			this.btnClear1.Click += new System.EventHandler(this.btnClear1_Click);
			// 
			// btnPrint1
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint1.Appearance = appearance4;
			this.btnPrint1.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint1.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint1.Location = new System.Drawing.Point(0, 0);
			this.btnPrint1.Name = "btnPrint1";
			this.btnPrint1.RightLine = true;
			this.btnPrint1.Size = new System.Drawing.Size(32, 31);
			this.btnPrint1.StyleSetName = "Toolbar";
			this.btnPrint1.TabIndex = 1;
			ultraToolTipInfo4.ToolTipText = "Print Tags";
			this.ToolTipController.SetUltraToolTip(this.btnPrint1, ultraToolTipInfo4);
			this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(320, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 4;
			// 
			// hdrCount1
			// 
			this.hdrCount1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hdrCount1.Location = new System.Drawing.Point(0, 392);
			this.hdrCount1.Name = "hdrCount1";
			this.hdrCount1.Size = new System.Drawing.Size(320, 24);
			this.hdrCount1.TabIndex = 671;
			this.hdrCount1.Title = "0 Entries";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.txtTags1);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.hdrBatch1);
			this.ultraPanel2.ClientArea.Controls.Add(this.hdrCount1);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(320, 416);
			this.ultraPanel2.TabIndex = 677;
			// 
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel3.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(641, 416);
			this.ultraPanel3.TabIndex = 678;
			// 
			// ultraPanel4
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.txtTags2);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel5);
			this.ultraPanel4.ClientArea.Controls.Add(this.hdrBatch2);
			this.ultraPanel4.ClientArea.Controls.Add(this.hdrCount2);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraPanel4.Location = new System.Drawing.Point(321, 0);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(320, 416);
			this.ultraPanel4.TabIndex = 679;
			// 
			// txtTags2
			// 
			this.txtTags2.AcceptsReturn = true;
			this.txtTags2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTags2.Location = new System.Drawing.Point(0, 54);
			this.txtTags2.Multiline = true;
			this.txtTags2.Name = "txtTags2";
			this.txtTags2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtTags2.Size = new System.Drawing.Size(320, 338);
			this.txtTags2.StyleSetName = "Borderless";
			this.txtTags2.TabIndex = 652;
			this.txtTags2.TextChanged += new System.EventHandler(this.txtTags2_TextChanged);
			// 
			// ultraPanel5
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.btnSort2);
			this.ultraPanel5.ClientArea.Controls.Add(this.btnSave2);
			this.ultraPanel5.ClientArea.Controls.Add(this.btnClear2);
			this.ultraPanel5.ClientArea.Controls.Add(this.btnPrint2);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 22);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(320, 32);
			this.ultraPanel5.StyleSetName = "Toolbar";
			this.ultraPanel5.TabIndex = 654;
			// 
			// btnSort2
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSort2.Appearance = appearance5;
			this.btnSort2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSort2.ImageSize = new System.Drawing.Size(24, 24);
			this.btnSort2.Location = new System.Drawing.Point(64, 0);
			this.btnSort2.Name = "btnSort2";
			this.btnSort2.RightLine = true;
			this.btnSort2.Size = new System.Drawing.Size(32, 31);
			this.btnSort2.StyleSetName = "Toolbar";
			this.btnSort2.TabIndex = 3;
			ultraToolTipInfo5.ToolTipText = "Sort Tags";
			this.ToolTipController.SetUltraToolTip(this.btnSort2, ultraToolTipInfo5);
			this.btnSort2.Click += new System.EventHandler(this.btnSort2_Click);
			// 
			// btnSave2
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSave2.Appearance = appearance6;
			this.btnSave2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSave2.ImageSize = new System.Drawing.Size(24, 24);
			this.btnSave2.Location = new System.Drawing.Point(32, 0);
			this.btnSave2.Name = "btnSave2";
			this.btnSave2.RightLine = true;
			this.btnSave2.Size = new System.Drawing.Size(32, 31);
			this.btnSave2.StyleSetName = "Toolbar";
			this.btnSave2.TabIndex = 5;
			ultraToolTipInfo6.ToolTipText = "Save As New Tag Batch";
			this.ToolTipController.SetUltraToolTip(this.btnSave2, ultraToolTipInfo6);
			this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
			// 
			// btnClear2
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear2.Appearance = appearance7;
			this.btnClear2.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear2.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear2.LeftLine = true;
			this.btnClear2.Location = new System.Drawing.Point(288, 0);
			this.btnClear2.Name = "btnClear2";
			this.btnClear2.Size = new System.Drawing.Size(32, 31);
			this.btnClear2.StyleSetName = "Toolbar";
			this.btnClear2.TabIndex = 2;
			ultraToolTipInfo7.ToolTipText = "Clear Tags";
			this.ToolTipController.SetUltraToolTip(this.btnClear2, ultraToolTipInfo7);
			this.btnClear2.Click += new System.EventHandler(this.btnClear2_Click);
			// 
			// btnPrint2
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint2.Appearance = appearance8;
			this.btnPrint2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint2.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint2.Location = new System.Drawing.Point(0, 0);
			this.btnPrint2.Name = "btnPrint2";
			this.btnPrint2.RightLine = true;
			this.btnPrint2.Size = new System.Drawing.Size(32, 31);
			this.btnPrint2.StyleSetName = "Toolbar";
			this.btnPrint2.TabIndex = 1;
			ultraToolTipInfo8.ToolTipText = "Print Tags";
			this.ToolTipController.SetUltraToolTip(this.btnPrint2, ultraToolTipInfo8);
			this.btnPrint2.Click += new System.EventHandler(this.btnPrint2_Click);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel4.Location = new System.Drawing.Point(0, 31);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(320, 1);
			this.ultraLabel4.StyleSetName = "CustomControlDivider";
			this.ultraLabel4.TabIndex = 4;
			// 
			// hdrBatch2
			// 
			this.hdrBatch2.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrBatch2.Location = new System.Drawing.Point(0, 0);
			this.hdrBatch2.Name = "hdrBatch2";
			this.hdrBatch2.Size = new System.Drawing.Size(320, 22);
			this.hdrBatch2.TabIndex = 653;
			this.hdrBatch2.Title = "Tags";
			// 
			// hdrCount2
			// 
			this.hdrCount2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hdrCount2.Location = new System.Drawing.Point(0, 392);
			this.hdrCount2.Name = "hdrCount2";
			this.hdrCount2.Size = new System.Drawing.Size(320, 24);
			this.hdrCount2.TabIndex = 671;
			this.hdrCount2.Title = "0 Entries";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel2.Location = new System.Drawing.Point(320, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 416);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 678;
			// 
			// compareWorker
			// 
			this.compareWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.compareWorker_DoWork);
			this.compareWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.compareWorker_RunWorkerCompleted);
			// 
			// frmCompareTagBatch
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(641, 512);
			this.Controls.Add(this.ultraPanel3);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Banner;
			this.Name = "frmCompareTagBatch";
			this.SaveText = "";
			this.Text = "Compare Tag Batch";
			this.Theme = ValraLin.Data.Enums.Theme.Sheep;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTags1)).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ClientArea.PerformLayout();
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ClientArea.PerformLayout();
			this.ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTags2)).EndInit();
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTags1;
		private ValraLin.Controls.DialogSectionHeader hdrBatch1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.Buttons.ImageButton btnPrint1;
		private ValraLin.Controls.Buttons.ImageButton btnClear1;
		private ValraLin.Controls.Buttons.ImageButton btnSort1;
		private ValraLin.Controls.DialogSectionHeader hdrCount1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTags2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Buttons.ImageButton btnSort2;
		private ValraLin.Controls.Buttons.ImageButton btnClear2;
		private ValraLin.Controls.Buttons.ImageButton btnPrint2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ValraLin.Controls.DialogSectionHeader hdrBatch2;
		private ValraLin.Controls.DialogSectionHeader hdrCount2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.Buttons.ImageButton btnSave1;
		private ValraLin.Controls.Buttons.ImageButton btnSave2;
		private System.ComponentModel.BackgroundWorker compareWorker;
	}
}
