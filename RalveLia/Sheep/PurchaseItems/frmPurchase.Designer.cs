namespace RalveLia.Sheep.PurchaseItems 
{
	partial class frmPurchase 
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool topMenuTools0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CollectionCentre");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProfitReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovementDocument");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProfitReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovementDocument");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportTags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CollectionCentre");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCollectionDispatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCollectionDispatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenutools25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LiSendMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridMenutools27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LiSendMovement");
            Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            _Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmPurchaseGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            topMenuTools0.SharedPropsInternal.Caption = "Batches";
            gridMenutools0.SharedPropsInternal.Caption = "GridMenu";
            gridMenutools2.InstanceProps.IsFirstInGroup = true;
            gridMenutools7.InstanceProps.IsFirstInGroup = true;
            gridMenutools0.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenutools1,
            gridMenutools2,
            gridMenutools3,
            gridMenutools4,
            gridMenutools5,
            gridMenutools6,
            gridMenutools7});
            appearance1.FontData.BoldAsString = "True";
            gridMenutools8.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            gridMenutools8.SharedPropsInternal.Caption = "View/Edit Purchase...";
            gridMenutools9.SharedPropsInternal.Caption = "Undo Purchase...";
            gridMenutools10.SharedPropsInternal.Caption = "Grid Setup...";
            gridMenutools11.SharedPropsInternal.Caption = "Management";
            gridMenutools11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenutools12});
            gridMenutools13.SharedPropsInternal.Caption = "Reports";
            gridMenutools16.InstanceProps.IsFirstInGroup = true;
            gridMenutools13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenutools14,
            gridMenutools15,
            gridMenutools16,
            gridMenutools17});
            gridMenutools18.SharedPropsInternal.Caption = "Profit Report...";
            gridMenutools19.SharedPropsInternal.Caption = "Holding Register...";
            gridMenutools20.SharedPropsInternal.Caption = "Movement Document...";
            gridMenutools21.SharedPropsInternal.Caption = "Tags...";
            gridMenutools22.SharedPropsInternal.Caption = "Collection Centre";
            gridMenutools22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenutools23});
            gridMenutools24.SharedPropsInternal.Caption = "Dispatch...";
            gridMenutools25.SharedPropsInternal.Caption = "Notification";
            gridMenutools25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenutools26});
            gridMenutools27.SharedPropsInternal.Caption = "Resend to Livestock Information...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            topMenuTools0,
            gridMenutools0,
            gridMenutools8,
            gridMenutools9,
            gridMenutools10,
            gridMenutools11,
            gridMenutools13,
            gridMenutools18,
            gridMenutools19,
            gridMenutools20,
            gridMenutools21,
            gridMenutools22,
            gridMenutools24,
            gridMenutools25,
            gridMenutools27});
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
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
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
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmPurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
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
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

	}
}
