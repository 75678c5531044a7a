namespace RalveLia.Cattle.ConsoleItems.Inputs
{
    partial class iptEartag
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
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("FindType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FindType0", "FindType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FindType1", "FindType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FindType2", "FindType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FindTypeMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FindType0", "FindType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FindType1", "FindType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FindType2", "FindType");
            this.pnlEartag = new Infragistics.Win.Misc.UltraPanel();
            this.txtEartag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFind = new ValraLin.Controls.Buttons.ImageButton();
            this.listenTag = new ValraLin.Hardware.DeviceListener.Listener();
            this._iptEartag_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._iptEartag_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._iptEartag_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._iptEartag_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlEartag.ClientArea.SuspendLayout();
            this.pnlEartag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEartag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEartag
            // 
            this.pnlEartag.ClientArea.Controls.Add(this.txtEartag);
            this.pnlEartag.ClientArea.Controls.Add(this.btnFind);
            this.pnlEartag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEartag.Location = new System.Drawing.Point(0, 0);
            this.pnlEartag.Name = "pnlEartag";
            this.pnlEartag.Size = new System.Drawing.Size(368, 48);
            this.pnlEartag.TabIndex = 2;
            // 
            // txtEartag
            // 
            this.txtEartag.AlwaysInEditMode = true;
            this.txtEartag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 24F;
            appearance1.TextVAlignAsString = "Middle";
            this.txtEartag.Appearance = appearance1;
            this.txtEartag.AutoSize = false;
            this.txtEartag.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEartag.Location = new System.Drawing.Point(8, 0);
            this.txtEartag.MaxLength = 20;
            this.txtEartag.Name = "txtEartag";
            this.txtEartag.NullText = "Enter tag here";
            this.txtEartag.Size = new System.Drawing.Size(297, 48);
            this.txtEartag.StyleSetName = "Custom";
            this.txtEartag.TabIndex = 0;
            this.txtEartag.TextChanged += new System.EventHandler(this.txtEartag_TextChanged);
            this.txtEartag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEartag_KeyUp);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFind.Appearance = appearance2;
            this.ToolbarsManager.SetContextMenuUltra(this.btnFind, "FindTypeMenu");
            this.btnFind.ImageSize = new System.Drawing.Size(32, 32);
            this.btnFind.Location = new System.Drawing.Point(312, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(48, 48);
            this.btnFind.TabIndex = 4;
            this.btnFind.TabStop = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // listenTag
            // 
            this.listenTag.ReadReceived += new ValraLin.Data.Hardware.Handlers.ListenerReadEventHandler(this.listenTag_ReadReceived);
            this.listenTag.Connected += new System.EventHandler(this.listenTag_Connected);
            this.listenTag.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.listenTag_RunWorkerCompleted);
            // 
            // _iptEartag_Toolbars_Dock_Area_Left
            // 
            this._iptEartag_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iptEartag_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._iptEartag_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._iptEartag_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iptEartag_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._iptEartag_Toolbars_Dock_Area_Left.Name = "_iptEartag_Toolbars_Dock_Area_Left";
            this._iptEartag_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 48);
            this._iptEartag_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.HideToolbars = true;
            optionSet1.AllowAllUp = false;
            this.ToolbarsManager.OptionSets.Add(optionSet1);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            stateButtonTool1.Checked = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool1.OptionSetKey = "FindType";
            stateButtonTool1.SharedPropsInternal.Caption = "Eartag, Management Tag or Name";
            stateButtonTool1.SharedPropsInternal.Tag = 0;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool2.OptionSetKey = "FindType";
            stateButtonTool2.SharedPropsInternal.Caption = "Eartag Ends";
            stateButtonTool2.SharedPropsInternal.Tag = 1;
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool3.OptionSetKey = "FindType";
            stateButtonTool3.SharedPropsInternal.Caption = "Management Tag";
            stateButtonTool3.SharedPropsInternal.Tag = 2;
            popupMenuTool1.SharedPropsInternal.Caption = "FindTypeMenu";
            stateButtonTool4.Checked = true;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6});
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            popupMenuTool1});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _iptEartag_Toolbars_Dock_Area_Right
            // 
            this._iptEartag_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iptEartag_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._iptEartag_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._iptEartag_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iptEartag_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._iptEartag_Toolbars_Dock_Area_Right.Name = "_iptEartag_Toolbars_Dock_Area_Right";
            this._iptEartag_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 48);
            this._iptEartag_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _iptEartag_Toolbars_Dock_Area_Top
            // 
            this._iptEartag_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iptEartag_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._iptEartag_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._iptEartag_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iptEartag_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._iptEartag_Toolbars_Dock_Area_Top.Name = "_iptEartag_Toolbars_Dock_Area_Top";
            this._iptEartag_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._iptEartag_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _iptEartag_Toolbars_Dock_Area_Bottom
            // 
            this._iptEartag_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iptEartag_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._iptEartag_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._iptEartag_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iptEartag_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 48);
            this._iptEartag_Toolbars_Dock_Area_Bottom.Name = "_iptEartag_Toolbars_Dock_Area_Bottom";
            this._iptEartag_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._iptEartag_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // iptEartag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlEartag);
            this.Controls.Add(this._iptEartag_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._iptEartag_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._iptEartag_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._iptEartag_Toolbars_Dock_Area_Top);
            this.Name = "iptEartag";
            this.Size = new System.Drawing.Size(368, 48);
            this.pnlEartag.ClientArea.ResumeLayout(false);
            this.pnlEartag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEartag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlEartag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEartag;
        private ValraLin.Controls.Buttons.ImageButton btnFind;
        private ValraLin.Hardware.DeviceListener.Listener listenTag;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iptEartag_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iptEartag_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iptEartag_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iptEartag_Toolbars_Dock_Area_Top;
    }
}
