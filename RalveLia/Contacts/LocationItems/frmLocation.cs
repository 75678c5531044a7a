/*
 * Lists locations in a grid built on the global location collection and sends toolbar commands to
 * add, edit, delete and merge dialogs. OnLoad points mSource at Data.Globals.Locations and wraps
 * it in a BindingListView as MainList. Each toolbar click goes first to the base ToolClick handler
 * by tool key, and only the MergeItems key gets extra handling here. When a dialog returns OK,
 * UpdateView refreshes the grid. Add also selects the new row, and delete also raises a
 * notification change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using RalveLia.Data.Contacts;
using ValraLin;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Db;
using RalveLia.Data;
using Infragistics.Win.UltraWinSchedule;
using RalveLia.Common.Forms;
using RalveLia.GridFormat;
using ValraLin.Grid;
using ValraLin.Data.Binding;

namespace RalveLia.Contacts.LocationItems 
{
	/// <summary>
	/// Listing of locations. Add and merge do nothing for read-only users, and edit, delete and
	/// merge act on the grid selection.
	/// </summary>
	public class frmLocation : frmLocationGeneric
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the toolbar and context-menu tools. Toolbars_ToolClick acts on their keys, so
        /// renaming a key changes which action runs.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// The layout is built before loadArgs is stored, so code run by InitializeComponent cannot
		/// see these arguments.
		/// </summary>
		public frmLocation(FormLoadArgs args)
		{
			InitializeComponent();
			loadArgs = args;
		}

		protected override void AddItem()
		{
			if(Common.Membership.Authentication.IsReadOnly())
				return;

			using(frmAddLocation dialog = new frmAddLocation())
			{
				// A cancelled dialog returns before anything is added, so the list changes only on
				// OK.
				if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;

				Globals.Locations.Add(dialog.MainLocation);
				UpdateView();
       			// The view is refreshed first so the new location has a row to select.
       			SelectRow(dialog.MainLocation.LocationId);
			}
		}

		protected override void EditItem()
		{
			// One selected row opens the single editor and several open the multi editor. With
			// none selected, nothing opens.
			if(SelectedRowCount() == 1)
			{
				// The single editor gets the location from SelectedObject, while the multi editor
				// gets a List built from SelectedObjects.
				using (frmEditLocation dialog = new frmEditLocation(SelectedObject()))
				{
					if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						UpdateView();
				}
			}
			else if(SelectedRowCount() > 1)
			{
				using(frmEditLocationMulti dialog = new frmEditLocationMulti(SelectedObjects().ToList()))
				{
					if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						UpdateView();
				}
			}
		}

		protected override void DeleteItem()
		{
			if(!AnySelectedRows())
				return;

			// The deletion itself happens in frmDeleteLocation. This form only refreshes the grid
			// and calls OnNotificationChange after that dialog returns OK.
			using(frmDeleteLocation dialog = new frmDeleteLocation(SelectedObjects()))
			{
				if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					UpdateView();
					OnNotificationChange();
				}
			}
		}

		protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
		{
			GridLayoutTable layout = new GridLayoutTable();

			// Each column takes the next position from layout.Count, so the order of these calls
			// is the column order.
			layout.Add("IsCattleHolding", false, layout.Count, 110, "Cattle Holding");
			layout.Add("IsSheepHolding", false, layout.Count, 110, "Sheep Holding");
			layout.Add("LocationName", false, layout.Count, 210, "Location Name");
			layout.Add("FormattedHoldingNumber", false, layout.Count, 110, "Holding Number");
			layout.Add("Address1", false, layout.Count, 160, "Address1");
			layout.Add("Address2", false, layout.Count, 160, "Address2");
			layout.Add("Telephone", false, layout.Count, 110, "Telephone");
			// With these eight calls, IsCattleHolding takes position 0 and Holding takes position
			// 7.
			layout.Add("Holding", false, layout.Count, 190, "Holding");

			return layout;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			GridFormat.Contacts.Location.Load(grd);
		}

		/// <summary>
		/// Runs only from Toolbars_ToolClick. It needs a user who is not read-only and at least two
		/// selected rows, and it merges the other selected locations into the one SelectedObject
		/// returns.
		/// </summary>
		void MergeItems()
		{
			if(Common.Membership.Authentication.IsReadOnly())
				return;

			if(SelectedRowCount() < 2)
				return;

			// The selected object is the master. It is removed from the list so it is not merged
			// into itself, and every other selected location must share its holding.
			Location master = SelectedObject();
			var slaves = SelectedObjects().ToList();

			slaves.Remove(master);

			// For example, a master on holding A with slaves on A and B stops here with a message
			// and no dialog. If every location is on A, the merge dialog opens.
			if(slaves.Any(slave => slave.Holding != master.Holding))
			{
				PhsMessageDialog.Show("Merge Locations", "Locations linked to different holdings cannot be merged", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}

			using(frmMergeLocation dialog = new frmMergeLocation(master, slaves))
			{
				if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
        
				// Merged locations are dropped from mSource and from bSource, which may be null.
				foreach(var slave in slaves)
				{
					// These removals happen only after the dialog returns OK, so a cancelled merge
					// leaves both lists unchanged.
					mSource.Remove(slave);
					bSource?.Remove(slave);
				}

    			UpdateView();
			}
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad(e);

			this.batchtype = Data.Common.Enums.BatchType.ContactsLocation;

			this.heading = "Locations ";

			// MainList is a BindingListView over mSource, the same collection MergeItems removes
			// merged locations from.
			mSource = Data.Globals.Locations;
			MainList = new BindingListView<Location>(mSource);
			SetContextMenu(Toolbars);
		}

		private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			ToolClick(e.Tool.Key);
			
			// MergeItems belongs to this form, so it runs here after the shared ToolClick
			// handling.
			if(e.Tool.Key == "MergeItems")
				MergeItems();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar tools. Toolbars_ToolClick receives the keys given here, such as
		/// EditItem, DeleteItem and MergeItems, and the Management popup groups the merge and
		/// delete buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolActs = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolLocations = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolMainEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolMainAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolLocationManagement = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolLocationsMgt = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolLocationSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MergeItems");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolLocationManagement1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MergeItems");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
			// sptForm
			// 
			this.sptForm.Location = new System.Drawing.Point(0, 25);
			this.sptForm.Size = new System.Drawing.Size(924, 672);
			// 
			// mainheader
			// 
			this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
			// 
			// Toolbars
			// 
			this.Toolbars.DesignerFlags = 1;
			this.Toolbars.DockWithinContainer = this;
			this.Toolbars.DockWithinContainerBaseType = typeof(frmLocationGeneric);
			this.Toolbars.MdiMergeable = false;
			this.Toolbars.ShowFullMenusDelay = 500;
			toolActs.SharedPropsInternal.Caption = "Batches";
			toolLocations.SharedPropsInternal.Caption = "GridMenu";
			toolLocationManagement.InstanceProps.IsFirstInGroup = true;
			toolLocationSetup.InstanceProps.IsFirstInGroup = true;
			toolLocations.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolMainEdit,
            toolMainAdd,
            toolLocationManagement,
            toolLocationsMgt,
            toolLocationSetup});
			appearance7.FontData.BoldAsString = "True";
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			buttonTool8.SharedPropsInternal.Caption = "View/Edit Location...";
			buttonTool9.SharedPropsInternal.Caption = "Add Location...";
			buttonTool10.SharedPropsInternal.Caption = "Delete Location...";
			buttonTool11.SharedPropsInternal.Caption = "Merge Locations...";
			buttonTool13.SharedPropsInternal.Caption = "Grid Setup...";
			toolLocationManagement1.SharedPropsInternal.Caption = "Management";
			toolLocationManagement1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool14});
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolActs,
            toolLocations,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool13,
            toolLocationManagement1});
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
			// frmLocation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmLocation";
			this.Text = "Contacts";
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
    }

	/// <summary>
	/// Closes the generic Listing base, because the Windows Forms designer cannot open a form that
	/// derives directly from a generic type. The toolbar's dock base type refers to this class.
	/// </summary>
	public class frmLocationGeneric : RalveLia.Common.Forms.Listing<Location, LocationFactory>
	{
	}

}
