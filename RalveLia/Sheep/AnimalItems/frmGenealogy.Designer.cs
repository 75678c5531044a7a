namespace RalveLia.Sheep.AnimalItems
{
    partial class frmGenealogy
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PanelMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            this.pnlDisplay = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnRefresh = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numGenerations = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this._frmGenealogy_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmGenealogy_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmGenealogy_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmGenealogy_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.pnlDisplay.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGenerations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.AutoScroll = true;
            this.ToolbarsManager.SetContextMenuUltra(this.pnlDisplay, "PanelMenu");
            this.pnlDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDisplay.Location = new System.Drawing.Point(0, 24);
            this.pnlDisplay.Name = "pnlDisplay";
            this.pnlDisplay.Size = new System.Drawing.Size(784, 490);
            this.pnlDisplay.StyleSetName = "DialogPanel";
            this.pnlDisplay.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnRefresh);
            this.pnlButtons.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlButtons.ClientArea.Controls.Add(this.numGenerations);
            this.pnlButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 514);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "DialogFooter";
            this.pnlButtons.TabIndex = 105;
            // 
            // btnRefresh
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRefresh.Appearance = appearance1;
            this.btnRefresh.Location = new System.Drawing.Point(160, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(24, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel1.StyleSetName = "Darkest";
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Generations:";
            // 
            // numGenerations
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numGenerations.AllowNull = false;
            this.numGenerations.Appearance = appearance2;
            this.numGenerations.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGenerations.Location = new System.Drawing.Point(96, 12);
            this.numGenerations.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numGenerations.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numGenerations.Name = "numGenerations";
            this.numGenerations.Size = new System.Drawing.Size(56, 24);
            this.numGenerations.TabIndex = 4;
            this.numGenerations.Text = "3";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(686, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Close";
            // 
            // hdrTitle
            // 
            this.hdrTitle.BottomLine = false;
            this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTitle.Location = new System.Drawing.Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new System.Drawing.Size(784, 24);
            this.hdrTitle.TabIndex = 623;
            this.hdrTitle.Title = "Genealogy";
            this.hdrTitle.TopLine = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance3;
            this.btnPrint.Location = new System.Drawing.Point(756, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(24, 24);
            this.btnPrint.StyleSetName = "PanelHeader";
            this.btnPrint.TabIndex = 624;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // _frmGenealogy_Toolbars_Dock_Area_Left
            // 
            this._frmGenealogy_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenealogy_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmGenealogy_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmGenealogy_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenealogy_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmGenealogy_Toolbars_Dock_Area_Left.Name = "_frmGenealogy_Toolbars_Dock_Area_Left";
            this._frmGenealogy_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 562);
            this._frmGenealogy_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmGenealogy_Toolbars_Dock_Area_Right
            // 
            this._frmGenealogy_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenealogy_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmGenealogy_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmGenealogy_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenealogy_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._frmGenealogy_Toolbars_Dock_Area_Right.Name = "_frmGenealogy_Toolbars_Dock_Area_Right";
            this._frmGenealogy_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 562);
            this._frmGenealogy_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmGenealogy_Toolbars_Dock_Area_Top
            // 
            this._frmGenealogy_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenealogy_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmGenealogy_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmGenealogy_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenealogy_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmGenealogy_Toolbars_Dock_Area_Top.Name = "_frmGenealogy_Toolbars_Dock_Area_Top";
            this._frmGenealogy_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._frmGenealogy_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmGenealogy_Toolbars_Dock_Area_Bottom
            // 
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 562);
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.Name = "_frmGenealogy_Toolbars_Dock_Area_Bottom";
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._frmGenealogy_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "PanelMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedPropsInternal.Caption = "Print...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // frmGenealogy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlDisplay);
            this.Controls.Add(this.hdrTitle);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmGenealogy_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmGenealogy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Genealogy";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDisplay.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ClientArea.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numGenerations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlDisplay;
        protected Infragistics.Win.Misc.UltraPanel pnlButtons;
        protected Infragistics.Win.Misc.UltraButton btnCancel;
        private ValraLin.Controls.NumberEditors.NumberEditor numGenerations;
        private ValraLin.Controls.DialogSectionHeader hdrTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnRefresh;
        protected ValraLin.Controls.Buttons.ImageButton btnPrint;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmGenealogy_Toolbars_Dock_Area_Top;
    }
}
