namespace RalveLia.Cattle.PurchaseItems {
	partial class frmEditPostPurchase {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Export to spreadsheet", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Print grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Populate Values", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
			this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
			this.lblCounter = new Infragistics.Win.Misc.UltraLabel();
			this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
			this.lblTop = new Infragistics.Win.Misc.UltraLabel();
			this.ftrAnimals = new ValraLin.Filter.Strip();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSpreadsheet = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
			this.pnlButtons.SuspendLayout();
			this.pnlAnimals.ClientArea.SuspendLayout();
			this.pnlAnimals.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.gridAnimals ) ).BeginInit();
			this.pnlCounter.ClientArea.SuspendLayout();
			this.pnlCounter.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlAnimals
			// 
			this.pnlAnimals.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			// 
			// pnlAnimals.ClientArea
			// 
			this.pnlAnimals.ClientArea.Controls.Add( this.gridAnimals );
			this.pnlAnimals.ClientArea.Controls.Add( this.pnlCounter );
			this.pnlAnimals.ClientArea.Controls.Add( this.ftrAnimals );
			this.pnlAnimals.ClientArea.Controls.Add( this.ultraPanel2 );
			this.pnlAnimals.ClientArea.Controls.Add( this.dialogSectionHeader3 );
			this.pnlAnimals.Location = new System.Drawing.Point( -1, 47 );
			this.pnlAnimals.Name = "pnlAnimals";
			this.pnlAnimals.Size = new System.Drawing.Size( 368, 416 );
			this.pnlAnimals.StyleSetName = "DialogPanel";
			this.pnlAnimals.TabIndex = 114;
			this.pnlAnimals.Tag = "1";
			// 
			// gridAnimals
			// 
			this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
			this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAnimals.LayoutName = null;
			this.gridAnimals.Location = new System.Drawing.Point( 0, 78 );
			this.gridAnimals.Name = "gridAnimals";
			this.gridAnimals.PhsLayout = null;
			this.gridAnimals.Size = new System.Drawing.Size( 368, 314 );
			this.gridAnimals.TabIndex = 14;
			this.gridAnimals.Text = "grid1";
			this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.gridAnimals_AfterCellUpdate );
			this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler( this.gridAnimals_InitializeLayout );
			this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.gridAnimals_AfterCellListCloseUp );
			// 
			// pnlCounter
			// 
			// 
			// pnlCounter.ClientArea
			// 
			this.pnlCounter.ClientArea.Controls.Add( this.lblCounter );
			this.pnlCounter.ClientArea.Controls.Add( this.lblBottom );
			this.pnlCounter.ClientArea.Controls.Add( this.lblTop );
			this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCounter.Location = new System.Drawing.Point( 0, 392 );
			this.pnlCounter.Name = "pnlCounter";
			this.pnlCounter.Size = new System.Drawing.Size( 368, 24 );
			this.pnlCounter.TabIndex = 663;
			// 
			// lblCounter
			// 
			this.lblCounter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCounter.Location = new System.Drawing.Point( 0, 1 );
			this.lblCounter.Name = "lblCounter";
			this.lblCounter.Size = new System.Drawing.Size( 368, 22 );
			this.lblCounter.StyleSetName = "PanelHeader";
			this.lblCounter.TabIndex = 632;
			this.lblCounter.Text = "0 Animals";
			// 
			// lblBottom
			// 
			this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblBottom.Location = new System.Drawing.Point( 0, 23 );
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size( 368, 1 );
			this.lblBottom.StyleSetName = "DialogDividerLabel";
			this.lblBottom.TabIndex = 633;
			this.lblBottom.Visible = false;
			// 
			// lblTop
			// 
			this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTop.Location = new System.Drawing.Point( 0, 0 );
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size( 368, 1 );
			this.lblTop.StyleSetName = "DialogDividerLabel";
			this.lblTop.TabIndex = 634;
			// 
			// ftrAnimals
			// 
			this.ftrAnimals.BackColor = System.Drawing.Color.White;
			this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrAnimals.FixedFilter = "";
			this.ftrAnimals.Location = new System.Drawing.Point( 0, 56 );
			this.ftrAnimals.Name = "ftrAnimals";
			this.ftrAnimals.Size = new System.Drawing.Size( 368, 22 );
			this.ftrAnimals.TabIndex = 657;
			this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler( this.ftrAnimals_FilterChanged );
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add( this.btnPopulate );
			this.ultraPanel2.ClientArea.Controls.Add( this.btnGridSetup );
			this.ultraPanel2.ClientArea.Controls.Add( this.btnSpreadsheet );
			this.ultraPanel2.ClientArea.Controls.Add( this.btnPrint );
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point( 0, 24 );
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size( 368, 32 );
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 655;
			// 
			// btnGridSetup
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnGridSetup.Appearance = appearance4;
			this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnGridSetup.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnGridSetup.LeftLine = true;
			this.btnGridSetup.Location = new System.Drawing.Point( 336, 0 );
			this.btnGridSetup.Name = "btnGridSetup";
			this.btnGridSetup.Size = new System.Drawing.Size( 32, 32 );
			this.btnGridSetup.StyleSetName = "Toolbar";
			this.btnGridSetup.TabIndex = 668;
			this.btnGridSetup.TabStop = false;
			ultraToolTipInfo1.ToolTipText = "Grid Setup";
			this.ToolTipController.SetUltraToolTip( this.btnGridSetup, ultraToolTipInfo1 );
			this.btnGridSetup.Click += new System.EventHandler( this.btnGridSetup_Click );
			// 
			// btnSpreadsheet
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSpreadsheet.Appearance = appearance5;
			this.btnSpreadsheet.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSpreadsheet.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnSpreadsheet.Location = new System.Drawing.Point( 32, 0 );
			this.btnSpreadsheet.Name = "btnSpreadsheet";
			this.btnSpreadsheet.RightLine = true;
			this.btnSpreadsheet.Size = new System.Drawing.Size( 32, 32 );
			this.btnSpreadsheet.StyleSetName = "Toolbar";
			this.btnSpreadsheet.TabIndex = 3;
			ultraToolTipInfo2.ToolTipText = "Export to spreadsheet";
			this.ToolTipController.SetUltraToolTip( this.btnSpreadsheet, ultraToolTipInfo2 );
			this.btnSpreadsheet.Click += new System.EventHandler( this.btnSpreadsheet_Click );
			// 
			// btnPrint
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint.Appearance = appearance6;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnPrint.Location = new System.Drawing.Point( 0, 0 );
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size( 32, 32 );
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 0;
			ultraToolTipInfo3.ToolTipText = "Print grid";
			this.ToolTipController.SetUltraToolTip( this.btnPrint, ultraToolTipInfo3 );
			this.btnPrint.Click += new System.EventHandler( this.btnPrint_Click );
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point( 0, 0 );
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size( 368, 24 );
			this.dialogSectionHeader3.TabIndex = 649;
			this.dialogSectionHeader3.Title = "Cattle purchases";
			// 
			// btnPopulate
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPopulate.Appearance = appearance7;
			this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPopulate.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnPopulate.Location = new System.Drawing.Point( 64, 0 );
			this.btnPopulate.Name = "btnPopulate";
			this.btnPopulate.RightLine = true;
			this.btnPopulate.Size = new System.Drawing.Size( 32, 32 );
			this.btnPopulate.StyleSetName = "Toolbar";
			this.btnPopulate.TabIndex = 672;
			ultraToolTipInfo4.ToolTipText = "Populate Values";
			this.ToolTipController.SetUltraToolTip( this.btnPopulate, ultraToolTipInfo4 );
			this.btnPopulate.Click += new System.EventHandler( this.btnPopulate_Click );
			// 
			// frmEditPostPurchase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 366, 510 );
			this.Controls.Add( this.pnlAnimals );
			this.Name = "frmEditPostPurchase";
			this.Text = "View/Edit Post Purchase Information";
			this.Controls.SetChildIndex( this.pnlButtons, 0 );
			this.Controls.SetChildIndex( this.pnlAnimals, 0 );
			this.pnlButtons.ResumeLayout( false );
			this.pnlAnimals.ClientArea.ResumeLayout( false );
			this.pnlAnimals.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.gridAnimals ) ).EndInit();
			this.pnlCounter.ClientArea.ResumeLayout( false );
			this.pnlCounter.ResumeLayout( false );
			this.ultraPanel2.ClientArea.ResumeLayout( false );
			this.ultraPanel2.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlAnimals;
		private ValraLin.Grid.PhsEditGrid gridAnimals;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.Buttons.ImageButton btnSpreadsheet;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private ValraLin.Filter.Strip ftrAnimals;
		private Infragistics.Win.Misc.UltraPanel pnlCounter;
		private Infragistics.Win.Misc.UltraLabel lblCounter;
		private Infragistics.Win.Misc.UltraLabel lblBottom;
		private Infragistics.Win.Misc.UltraLabel lblTop;
		private ValraLin.Controls.Buttons.ImageButton btnPopulate;
	}
}
