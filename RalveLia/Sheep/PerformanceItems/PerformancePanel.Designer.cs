namespace RalveLia.Sheep.PerformanceItems
{
	partial class PerformancePanel
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				this.components?.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Blanket Populate", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Save As Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Add Individual Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Add Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			this.pnlIndividual = new Infragistics.Win.Misc.UltraPanel();
			this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
			this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
			this.btnBlanket = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddIndividual = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClearIndividual = new ValraLin.Controls.Buttons.ImageButton();
			this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblCount = new Infragistics.Win.Misc.UltraLabel();
			this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager( this.components );
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager( this.components );
			this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
			this.btnCsv = new RalveLia.Sheep.Controls.Buttons.CsvButton();
			this.btnEid = new RalveLia.Sheep.Controls.Buttons.EidButton();
			this.btnBatch = new RalveLia.Sheep.Controls.Buttons.BatchButton();
			this.btnRange = new RalveLia.Sheep.Controls.Buttons.RangeButton();
			this.pnlIndividual.ClientArea.SuspendLayout();
			this.pnlIndividual.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
			this.pnlToolbar.ClientArea.SuspendLayout();
			this.pnlToolbar.SuspendLayout();
			this.pnlCounter.ClientArea.SuspendLayout();
			this.pnlCounter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlIndividual
			// 
			this.pnlIndividual.ClientArea.Controls.Add( this.gridIndividual );
			this.pnlIndividual.ClientArea.Controls.Add( this.pnlToolbar );
			this.pnlIndividual.ClientArea.Controls.Add( this.hdrIndividual );
			this.pnlIndividual.ClientArea.Controls.Add( this.ultraLabel1 );
			this.pnlIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlIndividual.Location = new System.Drawing.Point( 0, 0 );
			this.pnlIndividual.Name = "pnlIndividual";
			this.pnlIndividual.Size = new System.Drawing.Size( 430, 391 );
			this.pnlIndividual.TabIndex = 675;
			this.pnlIndividual.Tag = "1";
			// 
			// gridIndividual
			// 
			this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
			this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridIndividual.LayoutName = null;
			this.gridIndividual.Location = new System.Drawing.Point( 0, 56 );
			this.gridIndividual.Name = "gridIndividual";
			this.gridIndividual.PhsLayout = null;
			this.gridIndividual.Size = new System.Drawing.Size( 429, 335 );
			this.gridIndividual.TabIndex = 676;
			this.gridIndividual.Text = "grid1";
			this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler( this.gridIndividual_InitializeLayout );
			this.gridIndividual.AfterExitEditMode += new System.EventHandler( this.gridIndividual_AfterExitEditMode );
			this.gridIndividual.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler( this.gridIndividual_ClickCell );
			// 
			// pnlToolbar
			// 
			this.pnlToolbar.ClientArea.Controls.Add( this.btnCsv );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnEid );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnBatch );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnRange );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnBlanket );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnSort );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnSaveAs );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnAddIndividual );
			this.pnlToolbar.ClientArea.Controls.Add( this.btnClearIndividual );
			this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlToolbar.Location = new System.Drawing.Point( 0, 24 );
			this.pnlToolbar.Name = "pnlToolbar";
			this.pnlToolbar.Size = new System.Drawing.Size( 429, 32 );
			this.pnlToolbar.StyleSetName = "DialogPanel";
			this.pnlToolbar.TabIndex = 678;
			// 
			// btnBlanket
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnBlanket.Appearance = appearance4;
			this.btnBlanket.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnBlanket.Location = new System.Drawing.Point( 224, 0 );
			this.btnBlanket.Name = "btnBlanket";
			this.btnBlanket.RightLine = true;
			this.btnBlanket.Size = new System.Drawing.Size( 32, 32 );
			this.btnBlanket.StyleSetName = "Toolbar";
			this.btnBlanket.TabIndex = 680;
			ultraToolTipInfo1.ToolTipText = "Blanket Populate";
			this.ToolTipController.SetUltraToolTip( this.btnBlanket, ultraToolTipInfo1 );
			this.btnBlanket.Click += new System.EventHandler( this.btnBlanket_Click );
			// 
			// btnSort
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSort.Appearance = appearance5;
			this.btnSort.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnSort.Location = new System.Drawing.Point( 160, 0 );
			this.btnSort.Name = "btnSort";
			this.btnSort.RightLine = true;
			this.btnSort.Size = new System.Drawing.Size( 32, 32 );
			this.btnSort.StyleSetName = "Toolbar";
			this.btnSort.TabIndex = 679;
			ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Sort Tags<br/><span style=\"font-style:italic; text-decoration:none; font-size:8pt;\">(Ctrl-Click reverses sort order)</span><br/></span>";
			this.ToolTipController.SetUltraToolTip( this.btnSort, ultraToolTipInfo2 );
			this.btnSort.Click += new System.EventHandler( this.btnSort_Click );
			// 
			// btnSaveAs
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSaveAs.Appearance = appearance6;
			this.btnSaveAs.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnSaveAs.Location = new System.Drawing.Point( 192, 0 );
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.RightLine = true;
			this.btnSaveAs.Size = new System.Drawing.Size( 32, 32 );
			this.btnSaveAs.StyleSetName = "Toolbar";
			this.btnSaveAs.TabIndex = 3;
			ultraToolTipInfo3.ToolTipText = "Save As Batch";
			this.ToolTipController.SetUltraToolTip( this.btnSaveAs, ultraToolTipInfo3 );
			this.btnSaveAs.Click += new System.EventHandler( this.btnSaveAs_Click );
			// 
			// btnAddIndividual
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddIndividual.Appearance = appearance7;
			this.btnAddIndividual.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnAddIndividual.Location = new System.Drawing.Point( 0, 0 );
			this.btnAddIndividual.Name = "btnAddIndividual";
			this.btnAddIndividual.RightLine = true;
			this.btnAddIndividual.Size = new System.Drawing.Size( 32, 32 );
			this.btnAddIndividual.StyleSetName = "Toolbar";
			this.btnAddIndividual.TabIndex = 677;
			ultraToolTipInfo4.ToolTipText = "Add Individual Tags";
			this.ToolTipController.SetUltraToolTip( this.btnAddIndividual, ultraToolTipInfo4 );
			this.btnAddIndividual.Click += new System.EventHandler( this.btnAddIndividual_Click );
			// 
			// btnClearIndividual
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClearIndividual.Appearance = appearance8;
			this.btnClearIndividual.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClearIndividual.ImageSize = new System.Drawing.Size( 24, 24 );
			this.btnClearIndividual.LeftLine = true;
			this.btnClearIndividual.Location = new System.Drawing.Point( 397, 0 );
			this.btnClearIndividual.Name = "btnClearIndividual";
			this.btnClearIndividual.Size = new System.Drawing.Size( 32, 32 );
			this.btnClearIndividual.StyleSetName = "Toolbar";
			this.btnClearIndividual.TabIndex = 9;
			ultraToolTipInfo5.ToolTipText = "Clear All";
			this.ToolTipController.SetUltraToolTip( this.btnClearIndividual, ultraToolTipInfo5 );
			this.btnClearIndividual.Click += new System.EventHandler( this.btnClearIndividual_Click );
			// 
			// hdrIndividual
			// 
			this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrIndividual.Location = new System.Drawing.Point( 0, 0 );
			this.hdrIndividual.Name = "hdrIndividual";
			this.hdrIndividual.Size = new System.Drawing.Size( 429, 24 );
			this.hdrIndividual.TabIndex = 675;
			this.hdrIndividual.Title = "Lambing";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel1.Location = new System.Drawing.Point( 429, 0 );
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size( 1, 391 );
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 674;
			// 
			// lblCount
			// 
			appearance9.TextHAlignAsString = "Center";
			appearance9.TextVAlignAsString = "Middle";
			this.lblCount.Appearance = appearance9;
			this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCount.Location = new System.Drawing.Point( 0, 0 );
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size( 430, 24 );
			this.lblCount.StyleSetName = "Custom";
			this.lblCount.TabIndex = 680;
			this.lblCount.Text = "0 ewes && 0 lambs (0%)";
			// 
			// ToolTipController
			// 
			this.ToolTipController.ContainingControl = this;
			this.ToolTipController.InitialDelay = 200;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel5.Location = new System.Drawing.Point( 0, 391 );
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size( 430, 1 );
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 684;
			// 
			// GridToolTipManager
			// 
			this.GridToolTipManager.AutoPopDelay = 20000;
			this.GridToolTipManager.ContainingControl = this;
			this.GridToolTipManager.InitialDelay = 50;
			// 
			// pnlCounter
			// 
			this.pnlCounter.ClientArea.Controls.Add( this.lblCount );
			this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCounter.Location = new System.Drawing.Point( 0, 392 );
			this.pnlCounter.Name = "pnlCounter";
			this.pnlCounter.Size = new System.Drawing.Size( 430, 24 );
			this.pnlCounter.TabIndex = 687;
			// 
			// btnCsv
			// 
			this.btnCsv.Location = new System.Drawing.Point( 96, 0 );
			this.btnCsv.Name = "btnCsv";
			this.btnCsv.QtyDead = true;
			this.btnCsv.QtyLive = true;
			this.btnCsv.Score = true;
			this.btnCsv.Sire = true;
			this.btnCsv.Size = new System.Drawing.Size( 32, 32 );
			this.btnCsv.TabIndex = 695;
			ultraToolTipInfo6.ToolTipText = "Import CSV File";
			this.ToolTipController.SetUltraToolTip( this.btnCsv, ultraToolTipInfo6 );
			this.btnCsv.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler( this.Button_ReadComplete );
			// 
			// btnEid
			// 
			this.btnEid.Location = new System.Drawing.Point( 64, 0 );
			this.btnEid.Name = "btnEid";
			this.btnEid.Score = true;
			this.btnEid.Size = new System.Drawing.Size( 32, 32 );
			this.btnEid.TabIndex = 694;
			ultraToolTipInfo7.ToolTipText = "EID Reader";
			this.ToolTipController.SetUltraToolTip( this.btnEid, ultraToolTipInfo7 );
			this.btnEid.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler( this.Button_ReadComplete );
			// 
			// btnBatch
			// 
			this.btnBatch.Location = new System.Drawing.Point( 32, 0 );
			this.btnBatch.Name = "btnBatch";
			this.btnBatch.Size = new System.Drawing.Size( 32, 32 );
			this.btnBatch.TabIndex = 693;
			ultraToolTipInfo8.ToolTipText = "Open Batch";
			this.ToolTipController.SetUltraToolTip( this.btnBatch, ultraToolTipInfo8 );
			this.btnBatch.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler( this.Button_ReadComplete );
			// 
			// btnRange
			// 
			this.btnRange.Location = new System.Drawing.Point( 128, 0 );
			this.btnRange.Name = "btnRange";
			this.btnRange.Size = new System.Drawing.Size( 32, 32 );
			this.btnRange.TabIndex = 692;
			ultraToolTipInfo9.ToolTipText = "Add Range";
			this.ToolTipController.SetUltraToolTip( this.btnRange, ultraToolTipInfo9 );
			this.btnRange.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler( this.Button_ReadComplete );
			// 
			// PerformancePanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add( this.pnlIndividual );
			this.Controls.Add( this.ultraLabel5 );
			this.Controls.Add( this.pnlCounter );
			this.Font = new System.Drawing.Font( "Arial", 10F );
			this.Name = "PerformancePanel";
			this.Size = new System.Drawing.Size( 430, 416 );
			this.pnlIndividual.ClientArea.ResumeLayout( false );
			this.pnlIndividual.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
			this.pnlToolbar.ClientArea.ResumeLayout( false );
			this.pnlToolbar.ResumeLayout( false );
			this.pnlCounter.ClientArea.ResumeLayout( false );
			this.pnlCounter.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlIndividual;
		private ValraLin.Grid.PhsEditGrid gridIndividual;
		private ValraLin.Controls.DialogSectionHeader hdrIndividual;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel lblCount;
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
		private Infragistics.Win.Misc.UltraPanel pnlToolbar;
		private ValraLin.Controls.Buttons.ImageButton btnSort;
		private ValraLin.Controls.Buttons.ImageButton btnAddIndividual;
		private ValraLin.Controls.Buttons.ImageButton btnClearIndividual;
		private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
		private Infragistics.Win.Misc.UltraPanel pnlCounter;
		private ValraLin.Controls.Buttons.ImageButton btnBlanket;
		private RalveLia.Sheep.Controls.Buttons.RangeButton btnRange;
		private RalveLia.Sheep.Controls.Buttons.CsvButton btnCsv;
		private RalveLia.Sheep.Controls.Buttons.EidButton btnEid;
		private RalveLia.Sheep.Controls.Buttons.BatchButton btnBatch;
	}
}
