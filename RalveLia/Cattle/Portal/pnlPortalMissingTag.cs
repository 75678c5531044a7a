/*
 * Shows the farm's missing cattle tags in a grid, where users can filter them, export them to CSV,
 * remove them and open animal events from a context menu. The constructor loads every record once
 * and hands the same list both to MissingTags and to the filtering view bound to the grid. Animal
 * edits, deletions and removals change that list and then call UpdateView so the grid catches up.
 * The CSV export bumps each exported record's ActionCount and saves it, and a row refresh then
 * recolours the status column, which grid_InitializeRow paints from ActionCount through the action
 * legend.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Enums;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.Portal
{
	/// <summary>
	/// Summary description for pnlPortalMissingTag.
	/// </summary>
	public class pnlPortalMissingTag : pnlPortal
	{
		/// <summary>
		/// Wraps the loaded list for the grid; ftrNote_FilterChanged sets its filter and UpdateView
		/// re-applies filter and sort after the list or its items change.
		/// </summary>
		private readonly BindingListView<PortalCattleMissingTag> view;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;
		private CyvirenGrid grid;
		protected Strip ftrNote;
		protected UltraFormattedLinkLabel ultraFormattedLinkLabel3;
		private UltraToolbarsManager ToolbarsManager;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		private ImageButton btnExportCsvTagList;
		protected UltraToolTipManager ToolTipController;
		private ActionLegendButton btnActionLegend;

		public pnlPortalMissingTag()
		{
			// Must run first, because grid and btnExportCsvTagList are only created here.
			InitializeComponent();
			
			var items = PortalCattleMissingTagFactory.LoadAll();

			// The same list object goes to MissingTags and to the view, so changes made through
			// MissingTags become visible after view.UpdateView.
			MissingTags = items;
			grid.DataSource = view = new BindingListView<PortalCattleMissingTag>(items);
			
			btnExportCsvTagList.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
		}

		/// <summary>
		/// Holds every loaded record whatever the current filter, so the toolbar CSV export covers
		/// filtered-out rows too.
		/// </summary>
		public List<PortalCattleMissingTag> MissingTags { get; set; }

		/// <summary>
		/// The phsgrid for this report
		/// </summary>
		override public CyvirenGrid Grid { get { return grid; } }

		/// <summary>
		/// Print the currently selected tab as a report
		/// </summary>
		override public void Print()
		{
			grid.PrintGrid();
		}

		/// <summary>
		/// Export the currently selected report to an excel file.
		/// </summary>
		override public void ExcelExport()
		{
			grid.ExcelExport();
		}

		/// <summary>
		/// Select all the rows in the current list.
		/// </summary>
		override public void SelectAll()
		{
			grid.SelectAll();
		}

		/// <summary>
		/// Refresh the colours of the rows after the action colours have changed.
		/// </summary>
		override public void RefreshActionColours()
		{
			btnActionLegend.RefreshColours();
			// FireInitializeRow re-runs grid_InitializeRow for each row, so the status cells pick
			// up the legend's new colours.
			grid.Rows.Refresh(RefreshRow.FireInitializeRow);
		}
		
		/// <summary>
		/// Update the view of the list if the filter or sorting might have been changed.
		/// </summary>
		override public void UpdateView()
		{
			view.UpdateView();
		}
		
		/// <summary>
		/// Called after an animal has been edited using the portal.  If it's used on this screen make the appropriate updates.
		/// </summary>
		/// <param name="animal">The animal edited.</param>
		override public void AnimalEdited(Animal animal)
		{
			//update missing tags items
			foreach (PortalCattleMissingTag item in MissingTags.Where(item => item.AnimalEartag == animal.Eartag))
			{
				// Every record whose eartag matches gets the new animal object, so several records
				// for one animal all stay linked.
				item.Animal = animal;
			}
			UpdateView();
		}
		
		/// <summary>
		/// Called after an animal has been deleted using the portal.  If the animal is used by this form, make the appropriate updates.
		/// </summary>
		/// <param name="animal">The animal deleted.</param>
		override public void AnimalDeleted(Animal animal)
		{
			//update missing tags items
			foreach (PortalCattleMissingTag item in MissingTags.Where(item => item.AnimalEartag == animal.Eartag))
			{
				// With the link cleared, a later CSV export writes an empty management tag for
				// these records.
				item.Animal = null;
			}
			UpdateView();
		}

		/// <summary>
		/// Does nothing if the save dialog is cancelled. Otherwise it writes one line per record
		/// with three quoted fields (eartag, management tag, tag type text), increments the
		/// record's ActionCount and saves it. A single Commit follows the whole loop.
		/// </summary>
		private void CreateFile(List<PortalCattleMissingTag> missingTags)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Title = "Tag List Export";
				dialog.Filter = "CSV File (*.csv)|*.csv|All files (*.*)|*.*";
				dialog.DefaultExt = "csv";
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				using (TextWriter file = File.CreateText(dialog.FileName))
				{
					using (CyvirenConnection conn = Farm.Connection.DbConnection)
					{
						// Opened before the loop so that Commit runs once, after every record has
						// been written and updated.
						conn.Open(true);
						foreach (PortalCattleMissingTag missingTag in missingTags)
						{
							file.Write($@"""{missingTag.AnimalEartag}"",");
							// A record with no linked animal gives an empty quoted field, so each
							// line keeps three fields.
							file.Write($@"""{missingTag.Animal?.ManagementTag ?? string.Empty}"",");
							file.Write($@"""{CattleTagType.ToString(missingTag.TagType)}""");
							file.WriteLine();
							
							// Each export raises the count by one, for example 0 to 1. The legend
							// maps the new count to a different status colour.
							missingTag.ActionCount++;
							missingTag.Update();
						}
						conn.Commit();
					}
				}
				// Repaints the status colours from the ActionCounts changed during the export.
				grid.Rows.Refresh(RefreshRow.FireInitializeRow);

				if (CyvirenMessageDialog.Show("Export Tag List", "Tag list exported successfully, would you like to open the file?", MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Question) == DialogResult.Yes)
				{
					dialog.FileName.OpenFile();
				}
			}
		}

		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			e.Layout.UseFixedHeaders = true;
			e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;
			
			UltraGridColumn col;

			// This unbound column holds no data. grid_InitializeRow only sets its background
			// colour, and Header.Fixed keeps it pinned on the left.
			col = band.Columns.Add("ActionStatusClr");
			col.DataType = typeof(EmptyType);
			col.Header.Fixed = true;
			col.Header.Caption = string.Empty;
			col.StaticWidth(30);

			// Fixes the column order. The last five keys have to be properties of
			// PortalCattleMissingTag, because they are looked up by name just below.
			band.ColumnsShowInOrder("ActionStatusClr", "MissingTimeStamp", "AnimalEartag", "ManagementTag", "TagType", "Description");
			band.Columns["MissingTimeStamp"].StaticWidth(120);
			band.Columns["AnimalEartag"].StaticWidth(140);
			band.Columns["ManagementTag"].StaticWidth(100);
			band.Columns["TagType"].StaticWidth(140);

			band.Columns["MissingTimeStamp"].Header.Caption = "Date";
			band.Columns["AnimalEartag"].Header.Caption = "Eartag";
			band.Columns["ManagementTag"].Header.Caption = "MTag";
			band.Columns["TagType"].Header.Caption = "Tag Type";
			
			band.Columns["MissingTimeStamp"].Format = "dd/MM/yyyy";
			
			// Shows the tag type as the text from CattleTagType.ValuePairs() and not as the raw
			// stored value.
			band.Columns["TagType"].CreateValueList(CattleTagType.ValuePairs(), null);
			
			// The draw filter is given the key of the colour column added above.
			grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.ViewStyle = ViewStyle.SingleBand;

			// Links the filter strip to this grid once the layout exists.
			ftrNote.Grid = grid;
		}

		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			var item = (PortalCattleMissingTag)e.Row.ListObject;
			// Runs on first display and on each FireInitializeRow refresh.
			e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(item.ActionCount);
		}

		/// <summary>
		/// Popup a context menu with the approapriate items for the row that was right clicked on.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grid_MouseUp(object sender, MouseEventArgs e)
		{
			CyvirenGrid uGrid = (CyvirenGrid)sender;

			// A right-click on an unselected row clears the selection and selects only that row. A
			// right-click on an already selected row keeps the multi-row selection, so GridMenu
			// actions apply to all of those rows.
			if (e.Button == MouseButtons.Right)
			{
				//check to see if they have right clicked on a row
				object d = uGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X,e.Y))?.GetContext(typeof(UltraGridRow));

				if (d != null)
				{
					var gridRow = (UltraGridRow)d;
					if (!gridRow.Selected)
					{
						uGrid.Selected.Rows.Clear();
					}
					gridRow.Selected = true;
					uGrid.ActiveRow = gridRow;
				}
			}
		}

		/// <summary>
		/// Update the view based on the new filter (from the tag palette) or sorting.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ftrNote_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The view filters the list itself; the grid shows whatever the view passes through.
			view.Filter = e.FilterString;
		}
		
		/// <summary>
		/// Clicking the Export Csv button creates an export file for all missing tags.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExportCsvTagList_Click(object sender, EventArgs e)
		{
			// Read-only users are stopped because the export also saves each record's ActionCount.
			if (Authentication.IsReadOnly())
			{
				return;
			}

			// With no records, no save dialog is shown.
			if (MissingTags.Any())
			{
				CreateFile(MissingTags);
			}
		}

		/// <summary>
		/// Runs from the GridMenu item with key "ExcelExport", captioned "Export Selected to CSV
		/// File...". It sends only the selected rows' records to CreateFile, after the same
		/// read-only check as the toolbar button.
		/// </summary>
		private void TagsExcelExport()
		{
			if (Authentication.IsReadOnly())
			{
				return;
			}

			if (grid.Selected.Rows.Count == 0)
			{
				return;
			}

			var tags = grid.Selected.Rows
				.OfType<UltraGridRow>()
				.Select(item => (PortalCattleMissingTag) item.ListObject)
				.ToList();
			
			CreateFile(tags);
		}

		/// <summary>
		/// Delete the selected missing tag(s).
		/// </summary>
		private void RemoveSelected()
		{
			var tags = grid.Selected.Rows
				.OfType<UltraGridRow>()
				.Select(item => (PortalCattleMissingTag) item.ListObject)
				.ToList();
			
			// The prompt shows the count, for example "remove the 3 selected missing tag" plus the
			// PluralSuffix result for 3. Any answer other than Yes leaves the records untouched.
			if (CyvirenMessageDialog.Show("Remove Missing Tag",
				$"Are you sure you want to remove the {tags.Count} selected missing tag{tags.Count.PluralSuffix()}?",
				MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Warning) != DialogResult.Yes)
			{
				return;
			}

			using (CyvirenConnection conn = Farm.Connection.DbConnection)
			{
				conn.Open(true);

				foreach (PortalCattleMissingTag item in tags)
				{
					// Each record is deleted in the database and removed from MissingTags. Commit
					// runs once after all of them.
					item.DeleteAndUpdate();
					MissingTags.Remove(item);
				}

				conn.Commit();
			}

			// Called after the connection block, so the grid and counters refresh only after
			// Commit.
			UpdateView();

			OnRefreshCounters(EventArgs.Empty);

			CyvirenMessageDialog.Show("Remove Missing Tag",
				$"Removed {tags.Count} missing tag{tags.Count.PluralSuffix()}",
				MessageBoxButtons.OK, CyvirenMessageBoxIcon.Question);
		}

		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Keys not listed here, such as the popup menu keys "Events", "GridMenu" and
			// "Reports", do nothing.
			switch (e.Tool.Key)
			{
				case ("ExcelExport"):
					TagsExcelExport();
					break;
				case ("EditAnimal"):
					EditAnimal();
					break;
				case ("AddCalving"):
					AddCalving();
					break;
				case ("AddService"):
					AddService();
					break;
				case ("AddSale"):
					AddSale();
					break;
				case ("AddDeath"):
					AddDeath();
					break;
				case ("AddMovement"):
					AddMovement();
					break;
				case ("AddNourish"):
					AddNourish();
					break;
				case ("AddWeaning"):
					AddWeaning();
					break;
				case ("AddThermo"):
					AddThermo();
					break;
				case ("AddTreatment"):
					AddTreatment();
					break;
				case ("AddWeigh"):
					AddWeigh();
					break;
				case ("AddCastration"):
					AddCastration();
					break;
				case ("AddTbTest"):
					AddTbTest();
					break;
				case ("AddBodyCondition"):
					AddBodyCondition();
					break;
				case ("PrintJobSheet"):
					PrintJobSheet();
					break;
				case ("RemoveSelected"):
					RemoveSelected();
					break;
			}
		}
		
		private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
		{
			// Passes a colour change made in this panel's legend on through
			// OnActionColoursChanged.
			OnActionColoursChanged(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Export Tag List to CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExcelExport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExcelExport");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
			this.btnExportCsvTagList = new ValraLin.Controls.Buttons.ImageButton();
			this.grid = new ValraLin.Grid.CyvirenGrid();
			this.ftrNote = new ValraLin.Filter.Strip();
			this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.btnActionLegend = new RalveLia.Common.Controls.ActionLegendButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// btnExportCsvTagList
			// 
			this.btnExportCsvTagList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnExportCsvTagList.Appearance = appearance1;
			this.btnExportCsvTagList.ImageSize = new System.Drawing.Size(24, 24);
			this.btnExportCsvTagList.LeftLine = true;
			this.btnExportCsvTagList.Location = new System.Drawing.Point(912, 0);
			this.btnExportCsvTagList.Name = "btnExportCsvTagList";
			this.btnExportCsvTagList.Padding = new System.Drawing.Size(2, 0);
			this.btnExportCsvTagList.Size = new System.Drawing.Size(32, 32);
			this.btnExportCsvTagList.StyleSetName = "Toolbar";
			this.btnExportCsvTagList.TabIndex = 140;
			this.btnExportCsvTagList.TabStop = false;
			ultraToolTipInfo1.ToolTipText = "Export Tag List to CSV File";
			this.ToolTipController.SetUltraToolTip(this.btnExportCsvTagList, ultraToolTipInfo1);
			this.btnExportCsvTagList.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this.btnExportCsvTagList.Click += new System.EventHandler(this.btnExportCsvTagList_Click);
			// 
			// grid
			// 
			this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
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
			this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
			// 
			// ftrNote
			// 
			this.ftrNote.BackColor = System.Drawing.Color.White;
			this.ftrNote.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrNote.FixedFilter = "";
			this.ftrNote.Location = new System.Drawing.Point(0, 32);
			this.ftrNote.Name = "ftrNote";
			this.ftrNote.Size = new System.Drawing.Size(976, 22);
			this.ftrNote.TabIndex = 128;
			this.ftrNote.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrNote_FilterChanged);
			// 
			// ultraFormattedLinkLabel3
			// 
			appearance5.FontData.Name = "Arial";
			this.ultraFormattedLinkLabel3.Appearance = appearance5;
			this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
			this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
			this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(976, 32);
			this.ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
			this.ultraFormattedLinkLabel3.TabIndex = 129;
			this.ultraFormattedLinkLabel3.TabStop = true;
			this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Missing Tags</span>";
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
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 0;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedPropsInternal.Caption = "Events";
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12});
			buttonTool13.SharedPropsInternal.Caption = "Service...";
			buttonTool14.SharedPropsInternal.Caption = "Sale...";
			buttonTool15.SharedPropsInternal.Caption = "Movement...";
			buttonTool16.SharedPropsInternal.Caption = "Feed...";
			buttonTool17.SharedPropsInternal.Caption = "Weaning...";
			buttonTool18.SharedPropsInternal.Caption = "Temperature...";
			buttonTool19.SharedPropsInternal.Caption = "Treatment...";
			buttonTool20.SharedPropsInternal.Caption = "Weigh...";
			buttonTool21.SharedPropsInternal.Caption = "Castration...";
			buttonTool22.SharedPropsInternal.Caption = "TB Test...";
			buttonTool23.SharedPropsInternal.Caption = "Death...";
			buttonTool24.SharedPropsInternal.Caption = "Remove Selected...";
			popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
			buttonTool26.InstanceProps.IsFirstInGroup = true;
			popupMenuTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool27.InstanceProps.IsFirstInGroup = true;
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25,
            buttonTool26,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool27});
			popupMenuTool5.SharedPropsInternal.Caption = "Reports";
			popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28});
			buttonTool29.SharedPropsInternal.Caption = "Job Sheet...";
			buttonTool30.SharedPropsInternal.Caption = "Export Selected to CSV File...";
			buttonTool31.SharedPropsInternal.Caption = "View/Edit Animal...";
			buttonTool32.SharedPropsInternal.Caption = "Body Condition Score...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool13,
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
            popupMenuTool2,
            popupMenuTool5,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32});
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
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
			// ToolTipController
			// 
			this.ToolTipController.ContainingControl = this;
			this.ToolTipController.InitialDelay = 200;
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
			// pnlPortalMissingTag
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnActionLegend);
			this.Controls.Add(this.btnExportCsvTagList);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.ftrNote);
			this.Controls.Add(this.ultraFormattedLinkLabel3);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.Name = "pnlPortalMissingTag";
			this.Size = new System.Drawing.Size(976, 606);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
