namespace RalveLia.Land.CropItems
{
    partial class frmFindCrop
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;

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
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectItemTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItemTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetupTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectItemTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItemTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FindForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FindForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FindForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FindForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.BaseDialog);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            // 
            // GridMenu
            // 
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            GridSetupTool1.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SelectItemTool1,
            AddItemTool1,
            GridSetupTool1});
            // 
            // SelectItemTool2
            // 
            appearance1.FontData.BoldAsString = "True";
            SelectItemTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            SelectItemTool2.SharedPropsInternal.Caption = "Select Animal...";
            SelectItemTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            // 
            // GridSetupTool
            // 
            GridSetupTool.SharedPropsInternal.Caption = "Grid Setup...";
            // 
            // AddItemTool
            // 
            AddItemTool.SharedPropsInternal.Caption = "Add Animal...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridMenu,
            SelectItemTool2,
            GridSetupTool,
            AddItemTool});
            // 
            // _FindForm_Toolbars_Dock_Area_Top
            // 
            this._FindForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FindForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FindForm_Toolbars_Dock_Area_Top.Name = "_FindForm_Toolbars_Dock_Area_Top";
            this._FindForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(528, 0);
            this._FindForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _FindForm_Toolbars_Dock_Area_Bottom
            // 
            this._FindForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FindForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
            this._FindForm_Toolbars_Dock_Area_Bottom.Name = "_FindForm_Toolbars_Dock_Area_Bottom";
            this._FindForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(528, 0);
            this._FindForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _FindForm_Toolbars_Dock_Area_Left
            // 
            this._FindForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FindForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FindForm_Toolbars_Dock_Area_Left.Name = "_FindForm_Toolbars_Dock_Area_Left";
            this._FindForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
            this._FindForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _FindForm_Toolbars_Dock_Area_Right
            // 
            this._FindForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FindForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._FindForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FindForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FindForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(528, 0);
            this._FindForm_Toolbars_Dock_Area_Right.Name = "_FindForm_Toolbars_Dock_Area_Right";
            this._FindForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
            this._FindForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // frmFindAnimal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 510);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Top);
            this.Name = "frmFindAnimal";
            this.Text = "Find Animal";

            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._FindForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
