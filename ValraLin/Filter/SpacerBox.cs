/*
 * A filter control that holds no filter of its own: it paints a silver one-pixel border around a
 * white interior and reports no filter state. Its right-click menu has one "Clear All..." item,
 * which calls OnClearAllClicked. InitializeComponent builds the toolbar manager and its four dock
 * areas inside the shared component container, and Dispose releases that container.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using ValraLin.Data.Filter;

namespace ValraLin.Filter
{
	public class SpacerBox : FilterControl
	{
		# region Initialization Fields

		System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;

		# endregion Initialization Fields

		# region Construction

		public SpacerBox()
		{
			InitializeComponent();
		}

		# endregion Construction

		# region Overrides

		protected override void OnPaint(PaintEventArgs e)
		{
			// To always get a pixel between the spacers and next to the edges of
			// the form.
			using (var pen = new Pen(Color.Silver, 1))
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);

			// For a 100 by 18 control, the border spans 0..99 by 0..17 and this fill covers 1..98
			// by 1..16, so the border stays visible.
			using (var brush = new SolidBrush(Color.White))
				e.Graphics.FillRectangle(brush, 1, 1, Width - 2, Height - 2);
			
			base.OnPaint(e);
		}

		/// <summary>
		/// With no background erase, OnPaint alone draws every pixel.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Prevent default erase.
		}

		/// <summary>
		/// Returns a null FilterItem.
		/// </summary>
		public override FilterItem FilterState(bool includeData)
		{
			return null;
		}

		private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The menu item and the top-level tool share the "ClearAll" key, so either one lands
			// here; any other key is ignored.
			switch (e.Tool.Key)
			{
				case "ClearAll":
					OnClearAllClicked(EventArgs.Empty);
					break;
			}
		}
		# endregion Overrides

		# region Initialization

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.OptionSet optionSet = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();

			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 1;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.OptionSets.Add(optionSet);
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			buttonTool1.SharedPropsInternal.Caption = "Clear All...";
			popupMenuTool1.SharedPropsInternal.Caption = "TextBoxMenu";
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1});
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);

			this._Strip_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Strip_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Strip_Toolbars_Dock_Area_Top.Name = "_Strip_Toolbars_Dock_Area_Top";
			this._Strip_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(100, 0);			
			this._Strip_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _Strip_Toolbars_Dock_Area_Bottom
			// 
			this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 18);
			this._Strip_Toolbars_Dock_Area_Bottom.Name = "_Strip_Toolbars_Dock_Area_Bottom";
			this._Strip_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(100, 0);			
			this._Strip_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// _Strip_Toolbars_Dock_Area_Left
			// 
			this._Strip_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Strip_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._Strip_Toolbars_Dock_Area_Left.Name = "_Strip_Toolbars_Dock_Area_Left";
			this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 18);
			this._Strip_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _Strip_Toolbars_Dock_Area_Right
			// 
			this._Strip_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Strip_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(100, 0);
			this._Strip_Toolbars_Dock_Area_Right.Name = "_Strip_Toolbars_Dock_Area_Right";
			this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 18);
			this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// this
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = Color.White;
			this.ToolbarsManager.SetContextMenuUltra(this, "TextBoxMenu");
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
			this.Name = "SpacerBox";
			this.Size = new System.Drawing.Size(100, 18);
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);
		}

		# endregion Initialization
	}
}
