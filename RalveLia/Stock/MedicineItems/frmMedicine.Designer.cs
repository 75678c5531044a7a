namespace RalveLia.Stock.MedicineItems
{
    partial class frmMedicine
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSupplement_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSupplement");
            Infragistics.Win.UltraWinToolbars.ButtonTool RePurchase_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchase");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool QtyAdjustment_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("QtyAdjustment");
            Infragistics.Win.UltraWinToolbars.ButtonTool MedicineDisposal_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicineDisposal");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool MedicineBook_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicineBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool MedicinePurchaseBook_ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicinePurchaseBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool AntibioticPurchaseCollation_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AntibioticPurchaseCollation");
            Infragistics.Win.UltraWinToolbars.ButtonTool ProductAudit_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool PurchaseSummary_ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurchaseSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool RePurchase_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RePurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool MedicineBook_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicineBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool MedicineDisposal_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicineDisposal");
            Infragistics.Win.UltraWinToolbars.ButtonTool MedicinePurchaseBook_ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MedicinePurchaseBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool QtyAdjustment_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QtyAdjustment");
            Infragistics.Win.UltraWinToolbars.ButtonTool ProductAudit_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ProductAudit");
            Infragistics.Win.UltraWinToolbars.ButtonTool PurchaseSummary_ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurchaseSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddSupplement_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSupplement");
            Infragistics.Win.UltraWinToolbars.ButtonTool AntibioticPurchaseCollation_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AntibioticPurchaseCollation");
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Stock.MedicineItems.frmMedicineGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            GridMenu_PopupMenuTool.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            Management_PopupMenuTool1.InstanceProps.IsFirstInGroup = true;
            GridSetup_ButtonTool2.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem_ButtonTool2,
            AddItem_ButtonTool1,
            AddSupplement_ButtonTool2,
            RePurchase_ButtonTool1,
            Management_PopupMenuTool1,
            Reports_PopupMenuTool1,
            BatchMenu_PopupMenuTool1,
            GridSetup_ButtonTool2});
            appearance1.FontData.BoldAsString = "True";
            EditItem_ButtonTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            EditItem_ButtonTool.SharedPropsInternal.Caption = "View/Edit Medicine...";
            DeleteItem_ButtonTool2.SharedPropsInternal.Caption = "Delete Medicine...";
            GridSetup_ButtonTool1.SharedPropsInternal.Caption = "Grid Setup...";
            Management_PopupMenuTool.SharedPropsInternal.Caption = "Management";
            MedicineDisposal_ButtonTool2.InstanceProps.IsFirstInGroup = true;
            DeleteItem_ButtonTool1.InstanceProps.IsFirstInGroup = true;
            Management_PopupMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            QtyAdjustment_ButtonTool,
            MedicineDisposal_ButtonTool2,
            DeleteItem_ButtonTool1});
            Reports_PopupMenuTool.SharedPropsInternal.Caption = "Reports";
            AntibioticPurchaseCollation_ButtonTool2.InstanceProps.IsFirstInGroup = true;
            ProductAudit_ButtonTool2.InstanceProps.IsFirstInGroup = true;
            Reports_PopupMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            MedicineBook_ButtonTool1,
            MedicinePurchaseBook_ButtonTool5,
            AntibioticPurchaseCollation_ButtonTool2,
            ProductAudit_ButtonTool2,
            PurchaseSummary_ButtonTool4});
            AddItem_ButtonTool.SharedPropsInternal.Caption = "Purchase Medicine... (P)";
            RePurchase_ButtonTool.SharedPropsInternal.Caption = "Re-Purchase Product... (R)";
            MedicineBook_ButtonTool.SharedPropsInternal.Caption = "Medicine Book...";
            MedicineDisposal_ButtonTool1.SharedPropsInternal.Caption = "Disposed Medicine...";
            MedicinePurchaseBook_ButtonTool4.SharedPropsInternal.Caption = "Medicine Purchase Book...";
            QtyAdjustment_ButtonTool1.SharedPropsInternal.Caption = "Quantity Adjustment...";
            ProductAudit_ButtonTool1.SharedPropsInternal.Caption = "Product Audit...";
            PurchaseSummary_ButtonTool3.SharedPropsInternal.Caption = "Purchase Summary...";
            AddSupplement_ButtonTool1.SharedPropsInternal.Caption = "Purchase Supplement (S)";
            AntibioticPurchaseCollation_ButtonTool1.SharedPropsInternal.Caption = "Antibiotic Purchase Collation...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridMenu_PopupMenuTool,
            GridMenu,
            EditItem_ButtonTool,
            DeleteItem_ButtonTool2,
            GridSetup_ButtonTool1,
            Management_PopupMenuTool,
            Reports_PopupMenuTool,
            AddItem_ButtonTool,
            RePurchase_ButtonTool,
            MedicineBook_ButtonTool,
            MedicineDisposal_ButtonTool1,
            MedicinePurchaseBook_ButtonTool4,
            QtyAdjustment_ButtonTool1,
            ProductAudit_ButtonTool1,
            PurchaseSummary_ButtonTool3,
            AddSupplement_ButtonTool1,
            AntibioticPurchaseCollation_ButtonTool1});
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
            // frmMedicine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmMedicine";
            this.Text = "frmMedicine";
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
    }
}
