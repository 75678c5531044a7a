/*
 * Provides a find dialog for Field records on top of the generic find form. It overrides two of
 * the form's hooks. FormatGrid lays out the result grid with six visible columns in a fixed order.
 * OnSearch hands the search text to FieldFactory.LoadFind and returns the list it gets back. The
 * designer method builds a toolbars manager with a grid popup menu and docks its areas on all four
 * sides.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using ValraLin;

namespace RalveLia.Land.FieldItems {
	public class frmFindField : frmFindFieldGeneric {
		#region _FindForm_Toolbars_Dock_Area_Left
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Left;
		#endregion
		#region _FindForm_Toolbars_Dock_Area_Right
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Right;
		#endregion
		#region _FindForm_Toolbars_Dock_Area_Top
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Top;
		#endregion
		#region _FindForm_Toolbars_Dock_Area_Bottom
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Created with the components container, so it is released when Dispose disposes that
		/// container.
		/// </summary>
		public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		#endregion

		public frmFindField() {
			InitializeComponent();
			// The form starts with an empty Field list and automatic selection turned off.
			this.source = new List<Field>();
			this.autoSelect = false;
			this.SetHeader("Find Field");
		}

		#region Grid Layout/Setup
		protected override void FormatGrid(InitializeLayoutEventArgs e) {
			UltraGridBand band = e.Layout.Bands[0];

			band.AddColumnTick();
			// Every column is hidden first, so only the six named here show and any other column
			// of the band stays hidden.
			band.ColumnsHidden(true);
			band.ColumnsHidden(false,
				"Tick",
				"FieldName",
				"OsGridReference",
				"NgFieldNumber",
				"SoilCategory",
				"TotalArea"
			);
			// Soil cells show the text from SoilCategory.ValuePairs instead of the raw value.
			band.Columns["SoilCategory"].CreateValueList(SoilCategory.ValuePairs());
			band.Columns["OsGridReference"].StaticWidth(95);
			band.Columns["NgFieldNumber"].StaticWidth(70);
			band.Columns["SoilCategory"].StaticWidth(110);
			band.Columns["TotalArea"].StaticWidth(80);

			// Visible positions 1 to 6 match the order of the show list above.
			band.Columns["Tick"].Header.VisiblePosition = 1;
			band.Columns["FieldName"].Header.VisiblePosition = 2;
			band.Columns["OsGridReference"].Header.VisiblePosition = 3;
			band.Columns["NgFieldNumber"].Header.VisiblePosition = 4;
			band.Columns["SoilCategory"].Header.VisiblePosition = 5;
			band.Columns["TotalArea"].Header.VisiblePosition = 6;

			band.Columns["FieldName"].Header.Caption = "Name";
			band.Columns["OsGridReference"].Header.Caption = "OS Ref";
			band.Columns["NgFieldNumber"].Header.Caption = "NG Num";
			band.Columns["SoilCategory"].Header.Caption = "Soil";
			band.Columns["TotalArea"].Header.Caption = "Area";

			// This format shows 1234.5 as 1,234.50.
			band.Columns["TotalArea"].Format = "#,##0.00";
			band.Columns["TotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

			band.ViewOnly();
			e.Layout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

			// The base layout runs after these settings.
			base.FormatGrid(e);
		}
		#endregion

		#region Searching
		protected override List<Field> OnSearch(string strFind) {
			// The result is whatever LoadFind returns for the text, unchanged.
			return FieldFactory.LoadFind(strFind);
		}
		#endregion

		#region Cleanup
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Components are disposed only on an explicit dispose, not during finalization.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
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
			buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
			buttonTool5.SharedPropsInternal.Caption = "Add Animal...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool4,
            buttonTool6,
            buttonTool5});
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

		/// <summary>
		/// Owns the toolbars manager.
		/// </summary>
		private System.ComponentModel.IContainer components;
	}
}
