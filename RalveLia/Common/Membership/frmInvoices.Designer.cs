namespace RalveLia.Common.Membership
{
	partial class frmInvoices
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.gridMain = new ValraLin.Grid.CyvirenGrid();
			this.GridCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
			this.loadWorker = new System.ComponentModel.BackgroundWorker();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.ftrInvoice = new ValraLin.Filter.Strip();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			// 
			// pnlButtons.ClientArea
			// 
			this.pnlButtons.ClientArea.Controls.Add(this.btnClose);
			this.pnlButtons.Location = new System.Drawing.Point(0, 423);
			this.pnlButtons.Size = new System.Drawing.Size(784, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// gridMain
			// 
			this.gridMain.CalcManager = this.GridCalcManager;
			this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
			this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridMain.LayoutName = null;
			this.gridMain.Location = new System.Drawing.Point(0, 46);
			this.gridMain.Name = "gridMain";
			this.gridMain.CyvirenLayout = null;
			this.gridMain.Size = new System.Drawing.Size(784, 330);
			this.gridMain.StyleSetName = "PrintScreen";
			this.gridMain.TabIndex = 110;
			this.gridMain.Text = "grid1";
			this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
			this.gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridMain_InitializeRow);
			this.gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMain_ClickCell);
			this.gridMain.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.gridMain_AfterSortChange);
			this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseUp);
			// 
			// GridCalcManager
			// 
			this.GridCalcManager.ContainingControl = this;
			// 
			// loadWorker
			// 
			this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Loader_DoWork);
			this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Loader_RunWorkerCompleted);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(688, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.ShowFocusRect = false;
			this.btnClose.ShowOutline = false;
			this.btnClose.Size = new System.Drawing.Size(88, 32);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.gridMain);
			this.ultraPanel1.ClientArea.Controls.Add(this.ftrInvoice);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(784, 376);
			this.ultraPanel1.TabIndex = 677;
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.BottomLine = false;
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(784, 24);
			this.hdrPedigree.TabIndex = 649;
			this.hdrPedigree.Title = "Invoices";
			// 
			// ftrInvoice
			// 
			this.ftrInvoice.BackColor = System.Drawing.Color.White;
			this.ftrInvoice.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrInvoice.FixedFilter = "";
			this.ftrInvoice.Location = new System.Drawing.Point(0, 24);
			this.ftrInvoice.Name = "ftrInvoice";
			this.ftrInvoice.Size = new System.Drawing.Size(784, 22);
			this.ftrInvoice.TabIndex = 657;
			this.ftrInvoice.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrInvoice_FilterChanged);
			// 
			// frmInvoices
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(784, 471);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Invoices;
			this.Name = "frmInvoices";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Invoices";
			this.Theme = ValraLin.Data.Enums.Theme.Membership;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		protected ValraLin.Grid.CyvirenGrid gridMain;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager GridCalcManager;
		private System.ComponentModel.BackgroundWorker loadWorker;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Filter.Strip ftrInvoice;
	}
}
