namespace RalveLia.Common.Cattle.AnimalItems
{
	partial class frmFindAnimal
	{
		private System.ComponentModel.IContainer components;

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
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._FindForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FindForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FindForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FindForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.togOnFarm = new ValraLin.Controls.Toggle.ToggleSwitch();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.ClientArea.Controls.Add(this.label1);
			this.pnlButtons.ClientArea.Controls.Add(this.togOnFarm);
			this.pnlButtons.Size = new System.Drawing.Size(694, 48);
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 1;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.BaseDialog);
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool1,
			buttonTool2,
			buttonTool3});
			appearance1.FontData.BoldAsString = "True";
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			buttonTool4.SharedPropsInternal.Caption = "Select Animal...";
			buttonTool4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
			buttonTool5.SharedPropsInternal.Caption = "Grid Setup...";
			buttonTool6.SharedPropsInternal.Caption = "Add Animal...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool1,
			buttonTool4,
			buttonTool5,
			buttonTool6});
			// 
			// _FindForm_Toolbars_Dock_Area_Top
			// 
			this._FindForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FindForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._FindForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._FindForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._FindForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._FindForm_Toolbars_Dock_Area_Top.Name = "_FindForm_Toolbars_Dock_Area_Top";
			this._FindForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(694, 0);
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
			this._FindForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(694, 0);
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
			this._FindForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(694, 0);
			this._FindForm_Toolbars_Dock_Area_Right.Name = "_FindForm_Toolbars_Dock_Area_Right";
			this._FindForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
			this._FindForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// togOnFarm
			// 
			this.togOnFarm.Location = new System.Drawing.Point(312, 24);
			this.togOnFarm.Name = "togOnFarm";
			this.togOnFarm.OffFont = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.togOnFarm.OffForeColor = System.Drawing.Color.White;
			this.togOnFarm.OffText = "-";
			this.togOnFarm.OnFont = new System.Drawing.Font("Arial Narrow", 7.5F);
			this.togOnFarm.OnForeColor = System.Drawing.Color.White;
			this.togOnFarm.OnText = "Yes";
			this.togOnFarm.Size = new System.Drawing.Size(56, 19);
			this.togOnFarm.Style = ValraLin.Controls.Toggle.ToggleSwitch.ToggleSwitchStyle.Carbon;
			this.togOnFarm.TabIndex = 678;
			this.togOnFarm.CheckedChanged += new ValraLin.Controls.Toggle.ToggleSwitch.CheckedChangedDelegate(this.togOnFarm_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(310, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 679;
			this.label1.Text = "On Farm";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmFindAnimal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(694, 510);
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

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Bottom;
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private System.Windows.Forms.Label label1;
		private ValraLin.Controls.Toggle.ToggleSwitch togOnFarm;
	}
}
