/*
 * Shows a find dialog over the shared Globals.Locations list, filters its grid rows as search text
 * changes, and lets the user add or edit a location through separate dialogs. The constructor sets
 * flags and the data source inherited from the generic FindForm base before the header is set.
 * FormatGrid lays out the grid columns and then hands over to the base class. AddItem puts a new
 * location into Globals.Locations and closes this dialog with it as the selection, while EditItem
 * refreshes the view only after a confirmed edit.
 */
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Contacts.LocationItems
{
	public class frmFindLocation : frmFindLocationGeneric
	{
		#region Windows Form Designer generated code

		private IContainer components;
		private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _FindForm_Toolbars_Dock_Area_Bottom;
		public UltraToolbarsManager ToolbarsManager;
		#endregion

		public frmFindLocation()
		{
			this.InitializeComponent();
			// These base-class fields are set before SetHeader, right after the designer layout
			// has been built.
			this.allowAdd = true;
			this.prePopulate = true;
			this.source = Globals.Locations;

			this.SetHeader("Find Location");
		}

		#region Initialisation and finalisation

		/// <summary>
		/// Returns null when the session is read-only or the add dialog is cancelled; otherwise
		/// returns the new location, which is also stored in selected.
		/// </summary>
		protected override Location AddItem()
		{
			// Read only check here, as can auto add from farm list
			if (Authentication.IsReadOnly())
			{
				return null;
			}

			using (frmAddLocation editor = new frmAddLocation())
			{
				if (editor.ShowDialog() == DialogResult.OK)
				{
					Globals.Locations.Add(editor.MainLocation);

					// Return straight away, instead of pre select and view updating.
					// This is because if calling from a grid, it needs the PulldownValue selected straight away when adding.
					this.selected = editor.MainLocation;
					// Setting DialogResult on a form shown modally closes it, so the caller gets
					// the new location at once.
					DialogResult = DialogResult.OK;
				}
				else
				{
					return null;
				}
			}
			return this.selected;
		}

		protected override void EditItem(Location location)
		{
			using (frmEditLocation editor = new frmEditLocation(location))
			{
				// A cancelled edit leaves the grid as it was.
				if (editor.ShowDialog() == DialogResult.OK)
				{
					UpdateView();
				}
			}
		}
		#endregion
		#region Setup Summary View

		protected override void FormatGrid(InitializeLayoutEventArgs e)
		{
			UltraGridBand FindBand = e.Layout.Bands[0];

			// Add tick to grid first
			FindBand.AddColumnTick();
			// Tick and Edit are added first so that the column names used below exist.
			FindBand.AddColumnEdit();

			// Set visibility of static columns
            FindBand.ColumnsHidden(true);
            // Every column is hidden first and then only these six are shown again, so any other
            // column stays out of view.
            FindBand.ColumnsHidden(false, "Tick", "FormattedHoldingNumber", "LocationName", "Address1", "Postcode", "Edit");
            FindBand.Columns["FormattedHoldingNumber"].StaticWidth(90);
            FindBand.Columns["Address1"].StaticWidth(140);
            FindBand.Columns["Postcode"].StaticWidth(95);
			// Set column positions
			FindBand.Columns["Tick"].Header.VisiblePosition = 1;
			// The six columns take visible positions 1 to 6 in the order listed.
			FindBand.Columns["FormattedHoldingNumber"].Header.VisiblePosition = 2;
			FindBand.Columns["LocationName"].Header.VisiblePosition = 3;
			FindBand.Columns["Address1"].Header.VisiblePosition = 4;
			FindBand.Columns["Postcode"].Header.VisiblePosition = 5;
			FindBand.Columns["Edit"].Header.VisiblePosition = 6;

			// Set captions
			FindBand.Columns["FormattedHoldingNumber"].Header.Caption = "Holding";
			FindBand.Columns["LocationName"].Header.Caption = "Name";

			// View Only
			FindBand.ViewOnly();

			// rest of common stuff
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			// Column moving and swapping are turned off, and the columns are resized to fill the
			// grid width.
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			base.FormatGrid(e);
		}
		#endregion

		#region Grid Operations

		protected override void Find()
		{
		}

		/// <summary>
		/// Search row visibility for the supplied criteria
		/// </summary>
		/// <param name="strFind">String to search for</param>
		protected override void OnSearchTextChanged(string strFind)
		{
			// Search for text
			foreach (UltraGridRow Row in Rows)
			{
				// Every grid row must be bound to a Location, or this cast throws.
				Location location = (Location)Row.ListObject;

				// A row stays visible if any of five fields contains the text, ignoring case; "ab"
				// matches the name "Crabtree". An empty string matches every row, since IndexOf
				// returns 0.
				if (location.HoldingNumber.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					Row.Hidden = false;
				}
				else if (location.FormattedHoldingNumber.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					Row.Hidden = false;
				}
				else if (location.LocationName.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					Row.Hidden = false;
				}
				else if (location.Address1.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					Row.Hidden = false;
				}
				else if (location.Postcode.IndexOf(strFind, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					Row.Hidden = false;
				}
				else
				{
					Row.Hidden = true;
				}
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					// components owns the ToolbarsManager created in InitializeComponent, so it is
					// disposed here.
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var GridMenu_base = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			var SelectItem_base2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
			var AddItem_base1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			var GridSetup_base3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");

			var SelectItem_base = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectItem");
			var appearance1 = new Infragistics.Win.Appearance();
			var GridSetup_base = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			var AddItem_base = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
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
			// pnlButtons
			// 
			this.pnlButtons.Size = new System.Drawing.Size(528, 48);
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
			GridMenu_base.SharedPropsInternal.Caption = "GridMenu";
			GridSetup_base3.InstanceProps.IsFirstInGroup = true;
			GridMenu_base.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SelectItem_base2,
            AddItem_base1,
            GridSetup_base3});
			appearance1.FontData.BoldAsString = "True";
			SelectItem_base.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			SelectItem_base.SharedPropsInternal.Caption = "Select Animal...";
			SelectItem_base.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
			GridSetup_base.SharedPropsInternal.Caption = "Grid Setup...";
			AddItem_base.SharedPropsInternal.Caption = "Add Animal...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridMenu_base,
            SelectItem_base,
            GridSetup_base,
            AddItem_base});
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
			// frmFindLocation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(528, 510);
			this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._FindForm_Toolbars_Dock_Area_Top);
			this.Name = "frmFindLocation";
			this.Text = "Find Location";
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
	}

	/// <summary>
	/// Closes FindForm over Location so that frmFindLocation can derive from a non-generic base
	/// class.
	/// </summary>
	public class frmFindLocationGeneric : ValraLin.Forms.FindForm<Data.Contacts.Location>
	{
	}
}
