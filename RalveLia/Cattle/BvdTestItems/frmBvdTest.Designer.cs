namespace RalveLia.Cattle.BvdTestItems
{
    partial class frmBvdTest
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddResults");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool setup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool jobSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("JobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("JobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolStripButton3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolStripButton4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddResults");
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
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.DeathItems.frmDeathGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            ultraToolbar3.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            management.InstanceProps.IsFirstInGroup = true;
            ultraTool1.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool3,
            ultraTool4,
            ultraTool5,
            management,
            reports,
            BatchMenu,
            ultraTool1});
            appearance1.FontData.BoldAsString = "True";
            ultraTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            ultraTool2.SharedPropsInternal.Caption = "View/Edit BVD Test...";
            delete.SharedPropsInternal.Caption = "Delete BVD Test...";
            setup.SharedPropsInternal.Caption = "Grid Setup...";
            ultraToolbar2.SharedPropsInternal.Caption = "Management";
            ultraTool.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraTool6,
            ultraTool});
            ultraToolbar1.SharedPropsInternal.Caption = "Reports";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            jobSheet});
            ultraTool7.SharedPropsInternal.Caption = "Job Sheet...";
            ultraTool8.SharedPropsInternal.Caption = "View/Edit Animal...";
            toolStripButton3.SharedPropsInternal.Caption = "Void Test...";
            toolStripButton4.SharedPropsInternal.Caption = "Add Results...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar3,
            GridMenu,
            ultraTool2,
            delete,
            setup,
            ultraToolbar2,
            ultraToolbar1,
            ultraTool7,
            ultraTool8,
            toolStripButton3,
            toolStripButton4});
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
            // frmBvdTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmBvdTest";
            this.Text = "BVD Tests";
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

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
    }
}
