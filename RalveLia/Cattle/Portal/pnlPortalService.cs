/*
 * Shows portal service records in a grid, loading them once at construction into the Services
 * list, which a BindingListView wraps as the grid's data source. Text from the filter strip
 * becomes the view's filter, and the action legend button colours each row's first cell from that
 * record's ActionCount. Clicks on toolbar and context menu tools all pass through one switch to
 * the action methods. Adding a service confirms the event checks, shows a dialog, then increments
 * and saves each record's ActionCount; removal deletes the selected records inside one
 * transaction. AnimalEdited and AnimalDeleted relink records to an animal by eartag and refresh
 * the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Common.Controls;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using RalveLia.Common.Membership;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Portal
{
	/// <summary>
	/// Class to display Portal Services
	/// </summary>
	public class pnlPortalService : pnlPortal
	{
		#region Fields

		/// <summary>
		/// Wraps the same list object held in Services, so the grid filters and sorts over that
		/// list; it is set once in the constructor.
		/// </summary>
		private readonly BindingListView<PortalCattleService> view;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Contructor
		/// </summary>
		public pnlPortalService()
		{
			InitializeComponent();

			// Services and the view share one list, so adding to or removing from Services shows
			// in the grid only after UpdateView is called.
			grid.DataSource = view = new BindingListView<PortalCattleService>(Services = PortalCattleServiceFactory.LoadAll());
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Services
		/// </summary>
		public List<PortalCattleService> Services { get; set; }

		/// <summary>
		/// Gets the grid
		/// </summary>
		public override CyvirenGrid Grid => grid;

		#endregion Properties

		#region Methods

		/// <summary>
		/// Print
		/// </summary>
		public override void Print() => grid.PrintGrid();

		/// <summary>
		/// ExcelExport
		/// </summary>
		public override void ExcelExport() => grid.ExcelExport();

		/// <summary>
		/// SelectAll
		/// </summary>
		public override void SelectAll() => grid.SelectAll();

		/// <summary>
		/// RefreshActionColours
		/// </summary>
		public override void RefreshActionColours()
		{
			btnActionLegend.RefreshColours();
			// Re-fires grid_InitializeRow for every row so each colour cell picks up the legend's
			// new colours.
			grid.Rows.Refresh(RefreshRow.FireInitializeRow);
		}

		/// <summary>
		/// Update our dataview. Useful after adding/removing an item or changing some data.
		/// </summary>
		public override void UpdateView() => view.UpdateView();

		/// <summary>
		/// Animal have been edited
		/// </summary>
		/// <param name="animal">animal</param>
		public override void AnimalEdited(Animal animal)
		{
			// Matches on eartag, so every record for that animal gets the same Animal instance; if
			// none match, the view is still refreshed.
			foreach (PortalCattleService a in Services.Where(item => item.AnimalEartag == animal.Eartag))
			{
				a.Animal = animal;
			}
			UpdateView();
		}

		/// <summary>
		/// Animal have been deleted
		/// </summary>
		/// <param name="animal">animal</param>
		public override void AnimalDeleted(Animal animal)
		{
			foreach (PortalCattleService a in Services.Where(item => item.AnimalEartag == animal.Eartag))
			{
				// Records stay in Services and in the grid; only their link to the animal is
				// cleared.
				a.Animal = null;
			}
			UpdateView();
		}

		#endregion Methods

		#region Events

		#region INITIALIZING EVENTS

		/// <summary>
		/// On Initializinglayout of grid
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			e.Layout.UseFixedHeaders = true;
			e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

			// Unbound column of EmptyType that holds no value and only shows a back colour; the
			// fixed header keeps it in view during horizontal scrolling.
			UltraGridColumn action = band.Columns.Add("ActionStatusClr");
			action.DataType = typeof(EmptyType);
			action.Header.Fixed = true;
			action.Header.Caption = string.Empty;
			action.StaticWidth(30);

			band.ColumnsShowInOrder(
				"ActionStatusClr",
				"PortalServiceDate",
				"AnimalEartag",
				"PortalServiceType",
				"BullEartag",
				"BullReference",
				"ServiceNote");

			band.Columns["PortalServiceDate"].StaticWidth(120);
			band.Columns["AnimalEartag"].StaticWidth(140);
			band.Columns["PortalServiceType"].StaticWidth(180);
			band.Columns["BullEartag"].StaticWidth(210);
			band.Columns["BullReference"].StaticWidth(210);

			// The value list includes an empty entry, so a record with no service method shows a
			// blank cell.
			band.Columns["PortalServiceType"].CreateValueList(Data.Cattle.Enums.ServiceMethod.ValuePairsIncludingEmpty());

			band.Columns["PortalServiceDate"].Header.Caption = "Date";
			band.Columns["AnimalEartag"].Header.Caption = "Eartag";
			band.Columns["PortalServiceType"].Header.Caption = "Service Type";
			band.Columns["BullEartag"].Header.Caption = "Bull Eartag";
			band.Columns["BullReference"].Header.Caption = "Bull Reference";
			band.Columns["ServiceNote"].Header.Caption = "Note";

			band.Columns["PortalServiceDate"].Format = "dd/MM/yyyy";
			band.Columns["ServiceNote"].MinWidth = 180;

			// The draw filter is given the key of the colour column that grid_InitializeRow
			// paints.
			grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.ViewStyle = ViewStyle.SingleBand;

			// Attaches the filter strip to the grid each time the layout is initialised.
			ftrService.Grid = grid;
		}

		/// <summary>
		/// On Initializingrow of grid
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// ListObject is the PortalCattleService bound to the row, and its ActionCount selects
			// the legend colour; this runs on first display and on each FireInitializeRow refresh.
			e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((PortalCattleService)e.Row.ListObject).ActionCount);
		}

		#endregion INITIALIZING EVENTS

		private void grid_MouseUp(object sender, MouseEventArgs e)
		{
			CyvirenGrid grid = (CyvirenGrid)sender;
			if (e.Button == MouseButtons.Right)
			{
				// Hit-tests the click point; a right click that finds no row leaves the selection
				// unchanged.
				if (grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) is UltraGridRow row)
				{
					// Right-clicking an unselected row replaces the selection with that row;
					// right-clicking a row that is already selected keeps the whole selection for
					// the context menu.
					if (!row.Selected)
					{
						grid.Selected.Rows.Clear();
					}
					row.Selected = true;
					grid.ActiveRow = row;
				}
			}
		}

		private void ftrService_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e) => view.Filter = e.FilterString;

		/// <summary>
		/// Returns null when nothing is selected or when FindServices returns false; otherwise it
		/// returns a new list built from the services FindServices produced.
		/// </summary>
		private List<PortalCattleService> SelectedServices()
		{
			if (grid.Selected.Rows.Count == 0)
			{
				return null;
			}
			if (PortalCattleFind.FindServices(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleService)item.ListObject).ToList(), out List<PortalCattleService> services))
			{
				return services.ToList();
			}
			return null;
		}


		#region Context Menu

		/// <summary>
		/// Add a Service
		/// </summary>
		protected override void AddService()
		{
			// Read-only users and an empty selection leave without any message.
			if (Authentication.IsReadOnly())
			{
				return;
			}

			if (grid.Selected.Rows.Count == 0)
			{
				return;
			}

			// Rows are captured before the dialog opens, so the same rows are refreshed once it
			// closes.
			List<UltraGridRow> rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

			List<PortalCattleService> services = SelectedServices();
			if (services == null)
			{
				return;
			}

			// The checker's results go to a confirmation dialog; if the user does not confirm,
			// nothing is added.
			PortalEventChecker checker = PortalEventChecker.CheckCattleService(services);
			if (!frmEventCheck.ConfirmationCheck(checker, "Service"))
			{
				return;
			}

			using frmAddService frm = new frmAddService(services, checker);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// Each animal returned by the dialog goes through AnimalEdited, which relinks
				// matching records by eartag and calls UpdateView once per animal.
				frm.Services.ForEach(a => AnimalEdited(a.Animal));

				foreach (PortalCattleService service in services)
				{
					// Each selected record's count goes up by one and is saved, for example from 2
					// to 3, so the row refresh below can give it a different legend colour.
					service.ActionCount = service.ActionCount + 1;
					service.Update();
				}

				foreach (UltraGridRow row in rows)
				{
					row.Refresh(RefreshRow.FireInitializeRow);
				}

				UpdateView();
			}
		}

		#region Remove

		/// <summary>
		/// RemoveSelected
		/// </summary>
		private void RemoveSelected()
		{
			// Takes the records bound to the selected rows directly, without calling
			// SelectedServices.
			List<PortalCattleService> services = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleService)item.ListObject).ToList();

			// Any answer other than Yes cancels before the database is touched.
			if (CyvirenMessageDialog.Show("Remove Service", string.Format("Are you sure you want to remove the {0} selected Service{1}?", services.Count, services.Count.PluralSuffix()), MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			using (CyvirenConnection cnn = Db.Farm.Connection.DbConnection)
			{
				// Every record is deleted and removed from Services inside one transaction; if a
				// delete throws, Commit is not reached and the connection is disposed by the using
				// block.
				cnn.Open(beginTransaction: true);

				foreach (PortalCattleService row in services)
				{
					row.DeleteAndUpdate();
					Services.Remove(row);
				}

				cnn.Commit();
			}

			// The view is refreshed only after all removals, and the counters event is raised so
			// listeners can recount.
			UpdateView();
			OnRefreshCounters(EventArgs.Empty);
			CyvirenMessageDialog.Show("Remove Service", string.Format("Removed {0} Service{1}", services.Count, services.Count.PluralSuffix()), MessageBoxButtons.OK, CyvirenMessageBoxIcon.Approve);
		}

		#endregion Remove

		#endregion Context Menu

		#region Tools

		/// <summary>
		/// Toolbar click event handler
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Keys are the tool keys assigned in InitializeComponent; both AddService and
			// AddService2 run AddService, and an unmatched key does nothing.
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

				case "AddService2":
					AddService();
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

				case "PrintJobSheet":
					PrintJobSheet();
					break;

				case "RemoveSelected":
					RemoveSelected();
					break;
			}
		}

		#endregion Tools

		#endregion Events

		/// <summary>
		/// Event handler for action count changed event
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void btnActionLegend_ColoursChanged(object sender, EventArgs e) => OnActionColoursChanged(e);

#pragma warning disable IDE1006 // Naming Styles

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which holds the toolbars manager and the legend
			// button.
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
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
			this.grid = new ValraLin.Grid.CyvirenGrid();
			this.ftrService = new ValraLin.Filter.Strip();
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
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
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
			this.grid.CyvirenLayout = null;
			this.grid.Size = new System.Drawing.Size(976, 552);
			this.grid.TabIndex = 127;
			this.grid.Text = "grid1";
			this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
			this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
			this.grid.MouseUp += new MouseEventHandler(this.grid_MouseUp);
			// 
			// ftrService
			//
			this.ftrService.BackColor = System.Drawing.Color.White;
			this.ftrService.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrService.FixedFilter = "";
			this.ftrService.Location = new System.Drawing.Point(0, 32);
			this.ftrService.Name = "ftrService";
			this.ftrService.Size = new System.Drawing.Size(976, 22);
			this.ftrService.TabIndex = 128;
			this.ftrService.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrService_FilterChanged);
			// 
			// ultraFormattedLinkLabel3
			// 
			appearance1.FontData.Name = "Arial";
			this.ultraFormattedLinkLabel3.Appearance = appearance1;
			this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
			this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
			this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(976, 32);
			this.ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
			this.ultraFormattedLinkLabel3.TabIndex = 129;
			this.ultraFormattedLinkLabel3.TabStop = true;
			this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Services</" +
    "span>";
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 0;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedPropsInternal.Caption = "Events";
			buttonTool10.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool10,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool12,
            buttonTool11,
            buttonTool9,
            buttonTool13});
			buttonTool14.SharedPropsInternal.Caption = "Service...";
			buttonTool15.SharedPropsInternal.Caption = "Sale...";
			buttonTool16.SharedPropsInternal.Caption = "Movement...";
			buttonTool17.SharedPropsInternal.Caption = "Feed...";
			buttonTool18.SharedPropsInternal.Caption = "Weaning...";
			buttonTool19.SharedPropsInternal.Caption = "Temperature...";
			buttonTool20.SharedPropsInternal.Caption = "Treatment...";
			buttonTool21.SharedPropsInternal.Caption = "Weigh...";
			buttonTool22.SharedPropsInternal.Caption = "Castration...";
			buttonTool23.SharedPropsInternal.Caption = "TB Test...";
			buttonTool24.SharedPropsInternal.Caption = "Death...";
			buttonTool25.SharedPropsInternal.Caption = "Remove Selected...";
			popupMenuTool3.SharedPropsInternal.Caption = "GridMenu";
			buttonTool39.InstanceProps.IsFirstInGroup = true;
			popupMenuTool4.InstanceProps.IsFirstInGroup = true;
			buttonTool40.InstanceProps.IsFirstInGroup = true;
			popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool38,
            buttonTool39,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool40});
			popupMenuTool6.SharedPropsInternal.Caption = "Reports";
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26});
			buttonTool27.SharedPropsInternal.Caption = "Job Sheet...";
			buttonTool28.SharedPropsInternal.Caption = "Add Service...";
			buttonTool29.SharedPropsInternal.Caption = "View/Edit Animal...";
			buttonTool30.SharedPropsInternal.Caption = "Body Condition Score...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            popupMenuTool3,
            popupMenuTool6,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30});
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
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(976, 0);
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 606);
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(976, 0);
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
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 606);
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(976, 0);
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 606);
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// btnActionLegend
			// 
			this.btnActionLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnActionLegend.Location = new System.Drawing.Point(944, 0);
			this.btnActionLegend.Name = "btnActionLegend";
			this.btnActionLegend.Size = new System.Drawing.Size(32, 32);
			this.btnActionLegend.TabIndex = 146;
			this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
			// 
			// pnlPortalService
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnActionLegend);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ftrService);
			this.Controls.Add(this.ultraFormattedLinkLabel3);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.Name = "pnlPortalService";
			this.Size = new System.Drawing.Size(976, 606);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}

#pragma warning restore IDE1006 // Naming Styles

		#endregion Component Designer generated code

		#region Components

		private System.ComponentModel.IContainer components;
		private CyvirenGrid grid;
		protected ValraLin.Filter.Strip ftrService;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
		private UltraToolbarsManager ToolbarsManager;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		/// <summary>
		/// Supplies a colour for each action count and raises ColoursChanged, which this panel
		/// forwards through OnActionColoursChanged.
		/// </summary>
		private ActionLegendButton btnActionLegend;

		#endregion Components
	}
}
