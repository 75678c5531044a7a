namespace RalveLia.Cattle.ConsoleItems.Outputs
{
	partial class OutputColumn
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Output Column Layout", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnLayout = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlOutputs = new Infragistics.Win.Misc.UltraPanel();
            this.lblOuputDivider = new Infragistics.Win.Misc.UltraLabel();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OutputMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutputUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutputDown");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutputSettings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutputUp");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutputDown");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutputSettings");
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLayout
            // 
            this.btnLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLayout.Appearance = appearance6;
            this.btnLayout.ImageSize = new System.Drawing.Size(20, 20);
            this.btnLayout.Location = new System.Drawing.Point(261, 1);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(22, 22);
            this.btnLayout.StyleSetName = "ListingHeader";
            this.btnLayout.TabIndex = 17;
            ultraToolTipInfo1.ToolTipText = "Output Column Layout";
            this.ToolTipController.SetUltraToolTip(this.btnLayout, ultraToolTipInfo1);
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(1, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(283, 24);
            this.dialogSectionHeader2.TabIndex = 16;
            this.dialogSectionHeader2.Title = "Outputs";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(284, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 441);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(284, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 441);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(284, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 441);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlOutputs
            // 
            this.pnlOutputs.AutoScroll = true;
            this.pnlOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutputs.Location = new System.Drawing.Point(1, 24);
            this.pnlOutputs.Name = "pnlOutputs";
            scrollBarLook1.VerticalScrollBarWidth = 10;
            this.pnlOutputs.ScrollBarLook = scrollBarLook1;
            this.pnlOutputs.Size = new System.Drawing.Size(283, 417);
            this.pnlOutputs.StyleSetName = "DialogPanel";
            this.pnlOutputs.TabIndex = 26;
            // 
            // lblOuputDivider
            // 
            this.lblOuputDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOuputDivider.Location = new System.Drawing.Point(0, 0);
            this.lblOuputDivider.Name = "lblOuputDivider";
            this.lblOuputDivider.Size = new System.Drawing.Size(1, 441);
            this.lblOuputDivider.StyleSetName = "CustomControlDivider";
            this.lblOuputDivider.TabIndex = 27;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "OutputMenu";
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10});
            buttonTool7.SharedPropsInternal.Caption = "Move Up...";
            buttonTool11.SharedPropsInternal.Caption = "Move Down...";
            buttonTool12.SharedPropsInternal.Caption = "Settings...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool7,
            buttonTool11,
            buttonTool12});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            // 
            // OutputColumn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlOutputs);
            this.Controls.Add(this.btnLayout);
            this.Controls.Add(this.dialogSectionHeader2);
            this.Controls.Add(this.lblOuputDivider);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "OutputColumn";
            this.Size = new System.Drawing.Size(284, 441);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlOutputs.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private ValraLin.Controls.Buttons.ImageButton btnLayout;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraPanel pnlOutputs;
        private Infragistics.Win.Misc.UltraLabel lblOuputDivider;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
    }
}
