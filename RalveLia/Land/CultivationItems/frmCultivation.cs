/*
 * Lists all cultivation records in a grid: OnLoad loads them through CultivationFactory, wraps
 * them in a binding list view and attaches the toolbar context menu. Edit and delete each open a
 * modal dialog and reload the grid through UpdateView only when it returns OK. DefaultLayout
 * supplies the starting column set and sort, and FormatGrid supplies the grid formats.
 * frmCultivationGeneric closes the generic Listing base over Cultivation and CultivationFactory
 * and is the type Toolbars names as its dock base type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Forms;
using RalveLia.Data.Land;
using RalveLia.Land.Actor;
using RalveLia.Land.EnvironmentalImpacts;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Filter;
using ValraLin.Grid.Layout;
using ValraLin.Grid.Sorting;
using ValraLin.Objects;
using ValraLin.Resources;
using RalveLia.Land.OperationItems;

namespace RalveLia.Land.CultivationItems
{
	public class frmCultivation : frmCultivationGeneric
	{
		/// <summary>
		/// Toolbars is created with this container, so disposing it also releases the toolbars
		/// manager.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;

		/// <summary>
		/// One dock area per edge, each bound to Toolbars and added to Controls in
		/// InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		#region constructor

		public frmCultivation(FormLoadArgs args)
		{
			InitializeComponent();
			// Kept for OnLoad, which reads its LoadType.
			loadArgs = args;
		}

		protected override void EditItem()
		{
			// Editing needs exactly one selected row; with none or several, nothing opens.
			if (SelectedRowCount() != 1)
				return;

			using (frmEditCultivation frmcul = new frmEditCultivation(SelectedObject()))
			{
				// The grid reloads only on OK, so a cancelled edit leaves the view as it was.
				if (frmcul.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					UpdateView();
				}
			}
		}

		protected override void DeleteItem()
		{
			// Deletion takes every selected row; with none, no dialog opens.
			if (AnySelectedRows() == false)
				return;

			// The confirm dialog gets its own list built from the current selection.
			using (frmDeleteOperation dlgDlgConfirm = new frmDeleteOperation(SelectedObjects().ToList()))
			{
				if (dlgDlgConfirm.ShowDialog() == DialogResult.OK)
				{
					UpdateView();
				}
			}
		}

		protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
		{
			ValraLin.Grid.Layout.GridLayoutTable layout = new ValraLin.Grid.Layout.GridLayoutTable();
			// Passing layout.Count as the position puts the columns in the order they are added.
			// The grid opens sorted by operation date, ascending.
			layout.Add("OperationDate", false, layout.Count, 120, "Operation Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
			layout.Add("FieldName", false, layout.Count, 120, "Field Name");
			layout.Add("CropType", false, layout.Count, 120, "Crop");
			layout.Add("ProductOrAction", false, layout.Count, 200, "Operation");
			layout.Add("AreaApplied", false, layout.Count, 95, "Area");
			return layout;
		}

		protected override void FormatGrid(CyvirenGrid grd)
		{
			RalveLia.Land.GridFormat.Field.Load(grd);
			RalveLia.Land.GridFormat.Crop.Load(grd);
			RalveLia.Land.GridFormat.Operation.Load(grd);
		}

		#endregion constructor

		/// <summary>
		/// Raises the System.Windows.Forms.Form.Load event.
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			batchtype = 404; // cultivation
			long loadType = loadArgs.LoadType;

			heading = "All Cultivations ";

			// mSource has to be filled before MainList is built, because the binding list view is
			// created over it.
			mSource = CultivationFactory.LoadAll();

			MainList = new ValraLin.Data.Binding.BindingListView<Cultivation>(mSource);

			SetContextMenu(Toolbars);
		}

		private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The tool key goes straight to ToolClick, so keys such as "EditItem", "DeleteItem"
			// and "GridSetup" must keep their exact spelling.
			ToolClick(e.Tool.Key);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Tools are matched by key: the copies added to Toolbars.Tools carry the captions, and the
		/// copies with the same key inside GridMenu and Management show them. For example,
		/// buttonTool4 gives "EditItem" its "View/Edit Cultivation..." caption and bold appearance,
		/// and buttonTool1 places that item in GridMenu. A new menu item therefore needs both
		/// copies, with matching keys.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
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
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            // 
            // mainheader
            // 
            appearance1.FontData.BoldAsString = "True";
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmCultivationGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool3});
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Cultivation...";
            buttonTool5.SharedPropsInternal.Caption = "Delete Cultivation...";
            buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            popupMenuTool5});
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
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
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
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmCultivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmCultivation";
            this.Text = "Cultivations";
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
	/// Toolbars.DockWithinContainerBaseType names this type, so renaming it means updating
	/// InitializeComponent too.
	/// </summary>
	public class frmCultivationGeneric : RalveLia.Common.Forms.Listing<Cultivation, CultivationFactory>
	{
		public frmCultivationGeneric()
		{
		}
	}
}
