namespace RalveLia.Cattle.PurchaseItems
{
	partial class frmPurchase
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool batchMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool gridEditItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool gridEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.ButtonTool gridEditPostPurchaseData = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPostPurchaseData");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool gridManagement = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool gridNotification = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool gridReports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool gridBatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool gridGridSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool editItemTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance editItemAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool deleteItemTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool gridSetupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool managementTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool managementImportPurchaseSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPurchaseSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool managementDeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool ctsResendTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendMovementNotification");
			Infragistics.Win.UltraWinToolbars.ButtonTool editAnimalTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.ButtonTool editPostPurchaseDataTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditPostPurchaseData");
			Infragistics.Win.UltraWinToolbars.ButtonTool importPurchaseSheetTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPurchaseSheet");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool notificationTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
			Infragistics.Win.UltraWinToolbars.ButtonTool notificationCtsResend = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendMovementNotification");
			Infragistics.Win.UltraWinToolbars.ButtonTool notificationScotMovesResend = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendMovementNotification");
			Infragistics.Win.UltraWinToolbars.ButtonTool scotMovesResendTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendMovementNotification");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool reportsTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool reportsSelectReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool reportsTradePurchaseReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("TradePurchaseReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool tradePurchaseReportTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TradePurchaseReport");
			Infragistics.Win.UltraWinToolbars.ButtonTool selectReportTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
			Infragistics.Win.Appearance openBatchAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo openBatchToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance reportsAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo reportsToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Purchase Reports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.btnOpenBatch = new ValraLin.Controls.Buttons.ImageButton();
			this.btnReports = new ValraLin.Controls.Buttons.ImageButton();
			this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
			this.sptForm.Panel1.SuspendLayout();
			this.sptForm.Panel2.SuspendLayout();
			this.sptForm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
			this.SuspendLayout();
			// 
			// mainfilter
			// 
			this.mainfilter.Size = new System.Drawing.Size(920, 22);
			// 
			// mainheader
			// 
			this.mainheader.Size = new System.Drawing.Size(920, 35);
			this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
			// 
			// sptForm
			// 
			this.sptForm.Size = new System.Drawing.Size(920, 697);
			// 
			// Toolbars
			// 
			this.Toolbars.DesignerFlags = 1;
			this.Toolbars.DockWithinContainer = this;
			this.Toolbars.DockWithinContainerBaseType = typeof(frmPurchaseGeneric);
			this.Toolbars.MdiMergeable = false;
			this.Toolbars.ShowFullMenusDelay = 500;
			batchMenuTool.SharedPropsInternal.Caption = "Batches";
			gridMenuTool.SharedPropsInternal.Caption = "GridMenu";
			gridManagement.InstanceProps.IsFirstInGroup = true;
			gridGridSetup.InstanceProps.IsFirstInGroup = true;
			gridMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				gridEditItem,
				gridEditAnimal,
				gridEditPostPurchaseData,
				gridManagement,
				gridNotification,
				gridReports,
				gridBatchMenu,
				gridGridSetup});
			editItemAppearance.FontData.BoldAsString = "True";
			editItemTool.SharedPropsInternal.AppearancesSmall.Appearance = editItemAppearance;
			editItemTool.SharedPropsInternal.Caption = "View/Edit Purchase...";
			deleteItemTool.SharedPropsInternal.Caption = "Undo Purchase...";
			gridSetupTool.SharedPropsInternal.Caption = "Grid Setup...";
			managementTool.SharedPropsInternal.Caption = "Management";
			managementDeleteItem.InstanceProps.IsFirstInGroup = true;
			managementTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				managementImportPurchaseSheet,
				managementDeleteItem});
			ctsResendTool.SharedPropsInternal.Caption = "Resend to CTS...";
			editAnimalTool.SharedPropsInternal.Caption = "View/Edit Animal...";
			editPostPurchaseDataTool.SharedPropsInternal.Caption = "Enter Purchase Prices...";
			importPurchaseSheetTool.SharedPropsInternal.Caption = "Import Purchase Sheet...";
			notificationTool.SharedPropsInternal.Caption = "Notification";
			notificationTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				notificationCtsResend,
				notificationScotMovesResend});
			scotMovesResendTool.SharedPropsInternal.Caption = "Resend to ScotMoves+...";
			reportsTool.SharedPropsInternal.Caption = "Reports";
			reportsTradePurchaseReport.InstanceProps.IsFirstInGroup = true;
			reportsTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				reportsSelectReport,
				reportsTradePurchaseReport});
			tradePurchaseReportTool.SharedPropsInternal.Caption = "Trade Purchase Report...";
			selectReportTool.SharedPropsInternal.Caption = "Select Report...";
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				batchMenuTool,
				gridMenuTool,
				editItemTool,
				deleteItemTool,
				gridSetupTool,
				managementTool,
				ctsResendTool,
				editAnimalTool,
				editPostPurchaseDataTool,
				importPurchaseSheetTool,
				notificationTool,
				scotMovesResendTool,
				reportsTool,
				tradePurchaseReportTool,
				selectReportTool});
			this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
			// 
			// _Listing_Toolbars_Dock_Area_Top
			// 
			this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
			this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(920, 0);
			this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Bottom
			// 
			this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
			this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
			this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(920, 0);
			this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Left
			// 
			this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
			this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
			this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Right
			// 
			this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(920, 0);
			this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
			this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
			this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
			// 
			// btnOpenBatch
			// 
			this.btnOpenBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			openBatchAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			openBatchAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnOpenBatch.Appearance = openBatchAppearance;
			this.btnOpenBatch.ImageSize = new System.Drawing.Size(24, 24);
			this.btnOpenBatch.Location = new System.Drawing.Point(856, 4);
			this.btnOpenBatch.Name = "btnOpenBatch";
			this.btnOpenBatch.Size = new System.Drawing.Size(28, 28);
			this.btnOpenBatch.StyleSetName = "ListingHeader";
			this.btnOpenBatch.TabIndex = 119;
			openBatchToolTip.ToolTipText = "Open Batch";
			this.ToolTipManager.SetUltraToolTip(this.btnOpenBatch, openBatchToolTip);
			this.btnOpenBatch.Click += new System.EventHandler(this.btnOpenBatch_Click);
			// 
			// btnReports
			// 
			this.btnReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			reportsAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			reportsAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnReports.Appearance = reportsAppearance;
			this.btnReports.ImageSize = new System.Drawing.Size(24, 24);
			this.btnReports.Location = new System.Drawing.Point(888, 4);
			this.btnReports.Name = "btnReports";
			this.btnReports.Size = new System.Drawing.Size(28, 28);
			this.btnReports.StyleSetName = "ListingHeader";
			this.btnReports.TabIndex = 124;
			reportsToolTip.ToolTipText = "Purchase Reports";
			this.ToolTipManager.SetUltraToolTip(this.btnReports, reportsToolTip);
			this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
			// 
			// ToolTipManager
			// 
			this.ToolTipManager.ContainingControl = this;
			this.ToolTipManager.InitialDelay = 200;
			// 
			// frmPurchase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(920, 697);
			this.Controls.Add(this.btnReports);
			this.Controls.Add(this.btnOpenBatch);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmPurchase";
			this.Text = "Purchases";
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.sptForm, 0);
			this.Controls.SetChildIndex(this.btnOpenBatch, 0);
			this.Controls.SetChildIndex(this.btnReports, 0);
			this.sptForm.Panel1.ResumeLayout(false);
			this.sptForm.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
			this.sptForm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
		private ValraLin.Controls.Buttons.ImageButton btnOpenBatch;
		private ValraLin.Controls.Buttons.ImageButton btnReports;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
	}
}
