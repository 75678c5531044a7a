/*
 * Shows the loaded prescript treatment items in a grid with a filter strip, a colour legend button
 * and a toolbar context menu, and sends menu commands to the portal's event commands. The
 * constructor loads every item into PrescriptTreatments and wraps that same list in a
 * BindingListView bound to the grid. Animal edits, deletes, removals and new treatments change the
 * list and then call UpdateView so the grid follows. Each row's leading colour cell comes from the
 * legend for the item's ActionCount. Adding a treatment raises that count and reloads the rows,
 * which moves them to the next colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.AlertChecker;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Interfaces;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using Db = RalveLia.Data.Db;
using ValueLists = RalveLia.Common.ValueLists;

namespace RalveLia.Cattle.Portal
{
	/// <summary>
	/// Portal panel over the prescript treatment list; rows are coloured by how many times each
	/// item has been actioned.
	/// </summary>
	public class pnlPortalPrescriptTreatment : pnlPortal
	{
		/// <summary>
		/// Built once in the constructor over the PrescriptTreatments list; filtering and refreshes
		/// of the grid both go through it.
		/// </summary>
		private readonly BindingListView<PortalCattlePrescriptTreatment> view;
		/// <summary>
		/// Container that InitializeComponent creates; the toolbar manager and legend button are
		/// registered in it and are released by Dispose.
		/// </summary>
		private IContainer components;

		private PhsGrid grid;
		/// <summary>
		/// Its Grid is set in grid_InitializeLayout, and its FilterChanged event feeds view.Filter.
		/// </summary>
		protected Strip ftrSpotTreatment;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
		/// <summary>
		/// Holds every menu tool; its ToolClick handler dispatches on tool keys, and its "GridMenu"
		/// popup is the grid's context menu.
		/// </summary>
		private UltraToolbarsManager ToolbarsManager;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		/// <summary>
		/// Maps an ActionCount to a colour for the first column; its ColoursChanged event is passed
		/// on to the portal.
		/// </summary>
		private RalveLia.Common.Controls.ActionLegendButton btnActionLegend;

		#region Constructor

		public pnlPortalPrescriptTreatment()
		{
			// Must run first, because the grid assigned below is created here.
			InitializeComponent();

			// PrescriptTreatments and the view share one list, so edits to PrescriptTreatments
			// reach the grid after view.UpdateView().
			grid.DataSource = view = new BindingListView<PortalCattlePrescriptTreatment>(PrescriptTreatments = PortalCattlePrescriptTreatmentFactory.LoadAll());
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The view keeps the list instance given in the constructor, so changes show in the grid
		/// only when they are made to that same list.
		/// </summary>
		public List<PortalCattlePrescriptTreatment> PrescriptTreatments { get; set; }
		#endregion

		#region Public Overrides
		/// <summary>
		/// Lets the base portal panel reach this panel's grid.
		/// </summary>
		public override CyvirenGrid Grid => grid;

		public override void Print()
		{
			grid.PrintGrid();
		}

		public override void ExcelExport()
		{
			grid.ExcelExport();
		}

		public override void SelectAll()
		{
			grid.SelectAll();
		}

		/// <summary>
		/// The legend colours are refreshed before the rows reload, so InitializeRow reads the new
		/// colours when it runs again.
		/// </summary>
		public override void RefreshActionColours()
		{
			btnActionLegend.RefreshColours();
			grid.Rows.Refresh(RefreshRow.ReloadData);
		}

		public override void UpdateView()
		{
			view.UpdateView();
		}

		/// <summary>
		/// AddTreatment also calls this for each treated animal after its dialog.
		/// </summary>
		public override void AnimalEdited(Animal animal)
		{
			// Items match on eartag, so every row for that animal is updated, not only the first.
			foreach (var item in PrescriptTreatments.Where(item => item.AnimalEartag == animal.Eartag))
			{
				item.Animal = animal;
			}
			// Runs once after all matching items are changed, not once per item.
			UpdateView();
		}
		public override void AnimalDeleted(Animal animal)
		{
			foreach (var item in PrescriptTreatments.Where(item => item.AnimalEartag == animal.Eartag))
			{
				// Rows stay listed after the animal is deleted; only their Animal link is cleared.
				item.Animal = null;
			}
			UpdateView();
		}

		#endregion

		#region PhsGrid Actions
		/// <summary>
		/// Runs when the grid binds to the view; it sets the column order, widths, captions and the
		/// filter strip link.
		/// </summary>
		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			e.Layout.UseFixedHeaders = true;
			e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;
			// Unbound column that shows only the action colour; it must exist before
			// ColumnsShowInOrder names it.
			var bandColumn = band.Columns.Add("ActionStatusClr");
			// The column carries no data of its own; InitializeRow gives it only a back colour.
			bandColumn.DataType = typeof(EmptyType);
			bandColumn.Header.Fixed = true;
			bandColumn.Header.Caption = string.Empty;

			bandColumn.StaticWidth(30);
			band.ColumnsShowInOrder("ActionStatusClr", "TreatmentDate", "AnimalEartag", "PrescriptionName", "AdministeredBy", "TreatmentNote");
			band.Columns["TreatmentDate"].StaticWidth(120);
			band.Columns["AnimalEartag"].StaticWidth(140);
			band.Columns["PrescriptionName"].StaticWidth(280);
			band.Columns["AdministeredBy"].StaticWidth(170);
			band.Columns["AdministeredBy"].ValueList = ValueLists.PersonsValueList.Populate(" ");
			band.Columns["TreatmentDate"].Header.Caption = "Date";
			band.Columns["AnimalEartag"].Header.Caption = "Eartag";
			band.Columns["PrescriptionName"].Header.Caption = "Prescription";
			band.Columns["AdministeredBy"].Header.Caption = "Administered By";
			band.Columns["TreatmentNote"].Header.Caption = "Note";
			band.Columns["TreatmentDate"].Format = "dd/MM/yyyy";
			band.Columns["TreatmentNote"].MinWidth = 180;

			// Keeps the selection highlight off the colour column so its action colour stays
			// visible on selected rows.
			grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			// Only the top band is shown, so the rows are a flat list.
			e.Layout.ViewStyle = ViewStyle.SingleBand;

			// The filter strip is linked only once the grid's columns exist.
			ftrSpotTreatment.Grid = grid;
		}

		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Colour depends on ActionCount, so rows must be reloaded after the count changes for
			// the colour to follow.
			e.Row.Cells["ActionStatusClr"].Appearance.BackColor =
				btnActionLegend.GetColour(((PortalCattlePrescriptTreatment)e.Row.ListObject).ActionCount);
		}

		private void grid_MouseUp(object sender, MouseEventArgs e)
		{
			var g = (PhsGrid)sender;
			if (e.Button != MouseButtons.Right) return;
			// Right-click selects the row under the pointer before the context menu acts on the
			// selection.
			var row = (UltraGridRow)g.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
			if (row == null) return;
			// A right-click inside an existing multi-row selection keeps it; outside it, the
			// selection is replaced by that one row.
			if (!row.Selected) g.Selected.Rows.Clear();
			row.Selected = true;
			// The right-clicked row also becomes the active row, so commands that read the active
			// row see the same row.
			g.ActiveRow = row;
		}
		#endregion

		#region Filter Actions
		private void ftrSpotTreatment_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The strip's filter string is passed to the view unchanged.
			view.Filter = e.FilterString;
		}

		#endregion

		#region Commands

		/// <summary>
		/// Returns null when nothing is selected or when FindTreatments returns false; callers must
		/// check.
		/// </summary>
		private List<PortalCattlePrescriptTreatment> SelectedTreatments()
		{
			if (grid.Selected.Rows.Count == 0) return null;

			List<PortalCattlePrescriptTreatment> list;
			// The selected rows' items go to FindTreatments, and its output list is copied before
			// it is returned.
			return PortalCattleFind.FindTreatments(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattlePrescriptTreatment)item.ListObject).ToList(), out list)
				? list.ToList() : null;
		}

		/// <summary>
		/// Flow: read-only check, selection check, event check, dialog, animal refresh, count
		/// increment and save, then row reload.
		/// </summary>
		protected override void AddTreatment()
		{
			// Read-only users get no dialog and no change.
			if (Authentication.IsReadOnly()) return;
			if (grid.Selected.Rows.Count == 0) return;
			// Rows are captured before the dialog so they can be reloaded afterwards with the new
			// ActionCount colour.
			var modifiedRows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			var list = SelectedTreatments();
			if (list == null) return;

			// The same check result is shown for confirmation and then passed into the dialog.
			var eventCheck = PortalEventChecker.CheckCattlePrescriptTreatment(list);
			// A declined event check stops here, before the dialog opens.
			if (!frmEventCheck.ConfirmationCheck(eventCheck, "Prescript Treatment")) return;
			using (var dialog = new frmAddTreatment(list, eventCheck))
			{
				if (dialog.ShowDialog() != DialogResult.OK) return;

				// Refreshes the listed items for each treated animal before counts are bumped.
				dialog.Treatments.ForEach(a => AnimalEdited(a.Animal));
				foreach (IPortalCattleDataItem item in list)
				{
					// Each confirmed treatment adds one to ActionCount and saves it, which moves
					// the row to the next legend colour.
					item.ActionCount = item.ActionCount + 1;
					// Saves the raised count for this item.
					item.Update();
				}
				// Reloading the captured rows makes InitializeRow recolour them from the new
				// counts.
				foreach (var row in modifiedRows)
				{
					row.Refresh(RefreshRow.ReloadData);
				}
				UpdateView();
			}
		}

		/// <summary>
		/// Asks for confirmation, deletes each selected item and drops it from the list, then
		/// refreshes the view and other panels' counters and reports the count.
		/// </summary>
		private void RemoveSelected()
		{
			var dataItems =
				grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattlePrescriptTreatment)item.ListObject).ToList();
			// Count and plural come from the selection, e.g. 1 gives "treatment" and 3 gives
			// "treatments".
			if (PhsMessageDialog.Show("Remove Spot Treatment",
					string.Format("Are you sure you want to remove the {0} selected treatment{1}?", dataItems.Count, dataItems.Count.PluralSuffix()),
					MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes) return;
			using (var cn = Db.Farm.Connection.DbConnection)
			{
				// All deletes share one connection and are committed together after the loop.
				cn.Open(true);

				foreach (var item in dataItems)
				{
					// Deletes the item; the shared connection opened above is committed after the
					// loop.
					item.DeleteAndUpdate();
					// Removes from the backing list so the view drops the row on UpdateView().
					PrescriptTreatments.Remove(item);
				}
				cn.Commit();
			}
			UpdateView();
			// Other panels' counters depend on the removed entries, so they are told to refresh.
			OnRefreshCounters(EventArgs.Empty);
			PhsMessageDialog.Show("Remove Prescript Treatment", string.Format("Removed {0} treatment{1}", dataItems.Count, dataItems.Count.PluralSuffix()),
				MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
		}

		#endregion

		#region Control Events
		/// <summary>
		/// Dispatches on the clicked tool's key; keys with no case, such as the popup menu keys, do
		/// nothing.
		/// </summary>
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "EditAnimal":
					EditAnimal();
					break;
				case "AddCalving":
					AddCalving();
					break;
				case "AddService":
					AddService();
					break;
				case "AddSale":
					AddSale();
					break;
				case "AddDeath":
					AddDeath();
					break;
				case "AddMovement":
					AddMovement();
					break;
				case "AddNourish":
					AddNourish();
					break;
				case "AddWeaning":
					AddWeaning();
					break;
				case "AddThermo":
					AddThermo();
					break;
				case "AddTreatment":
					AddTreatment();
					break;
				// "AddTreatment2" is the grid context-menu key; it runs the same command as
				// "AddTreatment".
				case "AddTreatment2":
					AddTreatment();
					break;
				case "AddWeigh":
					AddWeigh();
					break;
				case "AddCastration":
					AddCastration();
					break;
				case "AddTbTest":
					AddTbTest();
					break;
				case "AddBodyCondition":
					AddBodyCondition();
					break;
				// Same command for both job sheet tools, which share the "PrintJobSheet" key.
				case "PrintJobSheet":
					PrintJobSheet();
					break;
				case "RemoveSelected":
					RemoveSelected();
					break;
			}
		}
		
		/// <summary>
		/// Passes legend colour changes on to the portal so it can recolour other panels.
		/// </summary>
		private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
		{
			OnActionColoursChanged(e);
		}

		#endregion

		#region Designer Generated Functions

		/// <summary>
		/// Releases the container's components before the base control is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the tools, with each key made once for the root tool collection and again as
		/// instances inside menus. It also sets the grid's context menu and docks the controls.
		/// Controls added later dock first, so the header label is placed above the filter strip
		/// and the grid fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool EventsSales = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalMoveMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalSaleMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalDeathMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalServiceMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalFoodMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalWeaningMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTempMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalWeighMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalCastrationMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTbTestMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnBodyConditionMulti = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalServiceMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalSaleMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalMoveMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalFoodMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTreatment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalWeaningMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTempMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalWeighMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalCastrationMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTbTestMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalDeathMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRemove = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTreatment2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment2");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool EventsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMulti = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnRemoveSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool CowTreatmentReportTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnReportJobSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnCalfPrintJobSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalTreatment3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment2");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAnimalEdit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnBodyConditionMulti1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
			this.grid = new ValraLin.Grid.PhsGrid();
			this.ftrSpotTreatment = new ValraLin.Filter.Strip();
			this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.btnActionLegend = new RalveLia.Common.Controls.ActionLegendButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.grid.DisplayLayout.MaxColScrollRegions = 1;
			this.grid.DisplayLayout.MaxRowScrollRegions = 1;
			this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.LayoutName = null;
			this.grid.Location = new System.Drawing.Point(0, 54);
			this.grid.Name = "grid";
			this.grid.PhsLayout = null;
			this.grid.Size = new System.Drawing.Size(800, 546);
			this.grid.TabIndex = 127;
			this.grid.Text = "grid1";
			this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
			this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
			this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
			// 
			// ftrSpotTreatment
			// 
			this.ftrSpotTreatment.BackColor = System.Drawing.Color.White;
			this.ftrSpotTreatment.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrSpotTreatment.FixedFilter = "";
			this.ftrSpotTreatment.Location = new System.Drawing.Point(0, 32);
			this.ftrSpotTreatment.Name = "ftrSpotTreatment";
			this.ftrSpotTreatment.Size = new System.Drawing.Size(800, 22);
			this.ftrSpotTreatment.TabIndex = 128;
			this.ftrSpotTreatment.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSpotTreatment_FilterChanged);
			// 
			// ultraFormattedLinkLabel3
			// 
			appearance41.FontData.Name = "Arial";
			this.ultraFormattedLinkLabel3.Appearance = appearance41;
			this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
			this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
			this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(800, 32);
			this.ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
			this.ultraFormattedLinkLabel3.TabIndex = 129;
			this.ultraFormattedLinkLabel3.TabStop = true;
			this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Prescript Tr" +
    "eatments</span>";
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 0;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			EventsSales.SharedProps.Caption = "Events";
			btnAnimalServiceMulti.InstanceProps.IsFirstInGroup = true;
			EventsSales.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAnimalMoveMulti,
            btnAnimalSaleMulti,
            btnAnimalDeathMulti,
            btnAnimalServiceMulti,
            btnAnimalFoodMulti,
            btnAnimalTreatment,
            btnAnimalWeaningMulti,
            btnAnimalTempMulti,
            btnAnimalWeighMulti,
            btnAnimalCastrationMulti,
            btnAnimalTbTestMulti,
            btnBodyConditionMulti});
			btnAnimalServiceMulti1.SharedProps.Caption = "Service...";
			btnAnimalSaleMulti1.SharedProps.Caption = "Sale...";
			btnAnimalMoveMulti1.SharedProps.Caption = "Movement...";
			btnAnimalFoodMulti1.SharedProps.Caption = "Feed...";
			btnAnimalTreatment1.SharedProps.Caption = "Weaning...";
			btnAnimalWeaningMulti1.SharedProps.Caption = "Temperature...";
			btnAnimalTempMulti1.SharedProps.Caption = "Treatment...";
			btnAnimalWeighMulti1.SharedProps.Caption = "Weigh...";
			btnAnimalCastrationMulti1.SharedProps.Caption = "Castration...";
			btnAnimalTbTestMulti1.SharedProps.Caption = "TB Test...";
			btnAnimalDeathMulti1.SharedProps.Caption = "Death...";
			btnRemove.SharedProps.Caption = "Remove Selected...";
			GridMenu.SharedProps.Caption = "GridMenu";
			btnAnimalEdit.InstanceProps.IsFirstInGroup = true;
			EventsMenu.InstanceProps.IsFirstInGroup = true;
			btnRemoveSelected.InstanceProps.IsFirstInGroup = true;
			GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAnimalTreatment2,
            btnAnimalEdit,
            EventsMenu,
            ReportsMulti,
            btnRemoveSelected});
            CowTreatmentReportTools.SharedProps.Caption = "Reports";
            CowTreatmentReportTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnReportJobSheet});
			btnAnimalTreatment3.SharedProps.Caption = "Add Treatment...";
			btnAnimalEdit1.SharedProps.Caption = "View/Edit Animal...";
			btnCalfPrintJobSheet.SharedProps.Caption = "Job Sheet...";
			btnBodyConditionMulti1.SharedProps.Caption = "Body Condition Score...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EventsSales,
            btnAnimalServiceMulti1,
            btnAnimalSaleMulti1,
            btnAnimalMoveMulti1,
            btnAnimalFoodMulti1,
            btnAnimalTreatment1,
            btnAnimalWeaningMulti1,
            btnAnimalTempMulti1,
            btnAnimalWeighMulti1,
            btnAnimalCastrationMulti1,
            btnAnimalTbTestMulti1,
            btnAnimalDeathMulti1,
            btnRemove,
            GridMenu,
            CowTreatmentReportTools,
            btnCalfPrintJobSheet,
            btnAnimalTreatment3,
            btnAnimalEdit1,
            btnBodyConditionMulti1});
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			// 
			// _SubForm_Toolbars_Dock_Area_Top
			// 
			this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
			this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Left
			// 
			this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 600);
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 600);
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// btnActionLegend
			// 
			this.btnActionLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnActionLegend.Location = new System.Drawing.Point(768, 0);
			this.btnActionLegend.Name = "btnActionLegend";
			this.btnActionLegend.Size = new System.Drawing.Size(32, 32);
			this.btnActionLegend.TabIndex = 146;
			this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
			// 
			// pnlPortalPrescriptTreatment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnActionLegend);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ftrSpotTreatment);
			this.Controls.Add(this.ultraFormattedLinkLabel3);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.Name = "pnlPortalPrescriptTreatment";
			this.Size = new System.Drawing.Size(800, 600);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
