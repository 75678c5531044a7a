namespace RalveLia.Cattle.AnimalItems
{
    partial class frmResync
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SearchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SearchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool LoadSearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteSearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadSearch");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            this.resyncWorker = new System.ComponentModel.BackgroundWorker();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // resyncWorker
            // 
            this.resyncWorker.WorkerSupportsCancellation = true;
            this.resyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.resyncWorker_DoWork);
            this.resyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.resyncWorker_RunWorkerCompleted);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.Toolbars.HideToolbars = true;
            this.Toolbars.ShowFullMenusDelay = 500;
            SearchMenu.SharedPropsInternal.Caption = "SearchMenu";
            PopupMenuTool.InstanceProps.IsFirstInGroup = true;
            SearchMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            LoadSearchTool,
            DeleteSearchTool,
            PopupMenuTool});
            appearance.FontData.BoldAsString = "True";
            ButtonTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
            ButtonTool.SharedPropsInternal.Caption = "Load Search...";
            ButtonTool2.SharedPropsInternal.Caption = "Delete Search...";
            ButtonTool3.SharedPropsInternal.Caption = "Select Report...";
            ButtonTool3.SharedPropsInternal.Visible = false;
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SearchMenu,
            ButtonTool,
            ButtonTool2,
            ButtonTool3});
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 343);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 343);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 343);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmResync
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "frmResync";
            this.SaveText = "";
            this.Text = "Cattle Resync";
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.List<RalveLia.Data.Cattle.Animal> animals;
        private System.ComponentModel.BackgroundWorker resyncWorker;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
    }
}
