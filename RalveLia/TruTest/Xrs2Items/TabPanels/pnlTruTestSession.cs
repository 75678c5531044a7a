/*
 * Shows the sessions returned by Xrs2SessionFactory.LoadAll in a sortable, filterable grid and
 * runs context-menu commands against the selected rows. The constructor loads the list once and
 * gives that same list to the Sessions property and to a BindingListView, which is the grid's data
 * source. Text typed in the filter strip replaces the view's filter, and UpdateView re-applies it
 * after edits. A right-click selects the row under the cursor and enables the offspring menu only
 * when exactly one session of type 2 is selected. Database writes open one connection, change each
 * session, commit once, then repaint the affected rows.
 */
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Hardware.TruTest.Xrs2.Enums;
using RalveLia.TruTest.Xrs2Items.SessionItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Extensions = ValraLin.Extensions;

namespace RalveLia.TruTest.Xrs2Items.TabPanels
{
	public class pnlTruTestSession : pnlTruTest
	{
		/// <summary>
		/// Filtered, sorted view over the same list held in Sessions; it is the grid's data source,
		/// filter_FilterChanged sets its Filter and UpdateView refreshes it.
		/// </summary>
		private readonly BindingListView<Xrs2Session> view;
		private IContainer components;
		private PhsGrid grid;
		protected Strip filter;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
		private UltraToolbarsManager ToolbarsManager;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ImageButton btnDownload;
		private RalveLia.Common.Controls.ActionLegendButton btnActionLegend;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		public pnlTruTestSession()
		{
			// Must run first, because btnDownload, grid and the other controls used below are only
			// created inside InitializeComponent.
			InitializeComponent();
			btnDownload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Download, RalveLia.Common.Images.Size24x24.Hot.Download);

			var list = Xrs2SessionFactory.LoadAll();
			this.Sessions = list;

			// The view wraps the same list instance as Sessions, so both see the same Xrs2Session
			// objects; the field is readonly and can only be set here.
			grid.DataSource = view = new BindingListView<Xrs2Session>(list);
		}

		public List<Xrs2Session> Sessions { get; set; }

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

		public override void RefreshActionColours()
		{
			// Legend colours are refreshed before the rows, because re-firing InitializeRow reads
			// the colours back from btnActionLegend for each row's swatch cell.
			btnActionLegend.RefreshColours();
			grid.Rows.Refresh(RefreshRow.FireInitializeRow);
		}

		public override void UpdateView()
		{
			view.UpdateView();
		}

		private void btnDownload_Click(object sender, System.EventArgs e)
		{
			// The panel does not download anything itself; it only raises the request for its
			// container to handle.
			this.OnRequestDataDownload(EventArgs.Empty);
		}

		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Adds an unbound ActionStatusClr column typed as EmptyType, so it holds no value and
			// serves only as a 30-pixel colour swatch fixed at the left, painted by
			// grid_InitializeRow.
			var b = e.Layout.Bands[0];
			e.Layout.UseFixedHeaders = true;
			e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.None;

			var columnAction = b.Columns.Add("ActionStatusClr");
			columnAction.DataType = typeof(EmptyType);
			columnAction.Header.Fixed = true;
			columnAction.Header.Caption = string.Empty;
			columnAction.StaticWidth(30);

			// These keys must match property names on Xrs2Session, except ActionStatusClr, which
			// was added just above; a misspelt key makes the Columns lookups below fail.
			b.ColumnsShowInOrder("ActionStatusClr", "StartDate", "SessionCount", "SessionType", "SessionName");
			b.Columns["StartDate"].StaticWidth(100);
			b.Columns["SessionCount"].StaticWidth(80);
			b.Columns["SessionType"].StaticWidth(120);
			b.Columns["StartDate"].Header.Caption = "Date";
			b.Columns["SessionCount"].Header.Caption = "Qty";
			b.Columns["SessionType"].Header.Caption = "Type";
			b.Columns["SessionType"].CreateValueList(RalveLia.Data.Hardware.TruTest.Xrs2.Enums.Xrs2SessionType.ValuePairs());
			b.Columns["StartDate"].Format = "dd/MM/yyyy";
			b.Columns["SessionName"].Header.Caption = "Session Name";
			// Sets the initial sort on StartDate, descending, so the latest sessions appear first.
			b.Columns["StartDate"].SortIndicator = SortIndicator.Descending;
			b.CellAppearance(HAlign.Right, "SessionCount");
			((UltraControlBase)grid).DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("ActionStatusClr");

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.ViewStyle = ViewStyle.SingleBand;
			// The filter strip is attached only here, after the columns exist, so it can work
			// against the configured grid.
			filter.Grid = grid;
		}

		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Colour is chosen from the session's ActionCount; every Refresh with
			// FireInitializeRow reruns this, which is how swatches follow count changes.
			e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((Xrs2Session)e.Row.ListObject).ActionCount);
		}

		private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			ViewSession(e.Row);
		}

		private void grid_MouseUp(object sender, MouseEventArgs e)
		{
			var grid = (PhsGrid)sender;
			// Only right-clicks are handled; left-clicks keep the grid's normal selection
			// behaviour.
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			// Hit-tests the click point to find the row under the cursor; the result is null when
			// the click lands on a header, empty space or a non-row element.
			var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
			if (row != null)
			{
				// Right-clicking a row outside the current selection replaces the selection with
				// that row, while right-clicking inside a multi-selection keeps all the selected
				// rows for the menu.
				if (!row.Selected)
				{
					grid.Selected.Rows.Clear();
				}

				row.Selected = true;
				grid.ActiveRow = row;
			}

			// Evaluated even when no row was hit: Offspring Mode is enabled only for exactly one
			// selected session whose SessionType is 2, e.g. two selected rows disable it.
			ToolbarsManager.Tools["OffspringMode"].SharedProps.Enabled = this.grid.Selected.Rows.Count == 1 && ((Xrs2Session)this.grid.Selected.Rows[0].ListObject).SessionType == 2;
		}

		private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// Each change replaces the whole filter string; the strip builds the string and the
			// view applies it.
			view.Filter = e.FilterString;
		}

		protected override List<UltraGridRow> SelectedRows()
		{
			return grid.Selected.Rows.OfType<UltraGridRow>().ToList();
		}

		protected override List<Xrs2Row> SelectedXrsRows(List<UltraGridRow> rows)
		{
			// An empty selection returns null rather than an empty list, so callers must handle
			// null.
			if (rows.Count == 0)
			{
				return null;
			}

			// Loads the reader rows for all selected sessions together, keyed by their SessionId
			// values.
			return Xrs2RowFactory.LoadSessionList(rows.Select(item => ((Xrs2Session)item.ListObject).SessionId).ToList());
		}

		protected override List<Xrs2Session> SelectedSessions(List<UltraGridRow> rows)
		{
			return rows.Select(item => (Xrs2Session)item.ListObject).ToList();
		}

		/// <summary>
		/// Lets the user confirm the animals in a modal dialog; any result other than OK returns
		/// null.
		/// </summary>
		protected override List<Xrs2Row> SelectedCattle(List<Xrs2Session> sessions, bool mustExist)
		{
			using (var frm = new frmCheckCattle(sessions, mustExist))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					return frm.Animals;
				}
			}

			return null;
		}

		/// <summary>
		/// Same pattern as SelectedCattle but with the sheep dialog; a cancelled dialog returns
		/// null.
		/// </summary>
		protected override List<Xrs2Row> SelectedSheep(List<Xrs2Session> sessions, bool mustExist)
		{
			using (var frm = new frmCheckSheep(sessions, mustExist))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					return frm.Animals;
				}
			}

			return null;
		}

		protected override List<string> SelectedEartags(List<UltraGridRow> rows)
		{
			if (rows.Count == 0)
			{
				return null;
			}

			// Loads the same rows as SelectedXrsRows; the null-conditional below passes a null
			// result through as null rather than throwing.
			var allRows = Xrs2RowFactory.LoadSessionList(rows.Select(item => ((Xrs2Session)item.ListObject).SessionId).ToList());
			return allRows?.Select(item => item.Eartag).ToList();
		}

		protected override void IncrementActionCount(List<UltraGridRow> rows)
		{
			if (rows.Count == 0)
			{
				return;
			}

			using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				// All increments share one opened connection and are committed once after the
				// loop, not per session.
				conn.Open(true);
				foreach (var row in rows)
				{
					((Xrs2Session)row.ListObject).IncrementActionCount(true);
				}

				conn.Commit();
			}

			// Rows are repainted only after the commit, so each swatch reflects the new
			// ActionCount.
			foreach (var row in rows)
			{
				row.Refresh(RefreshRow.FireInitializeRow);
			}

			// Re-applies the view so filtering and sorting account for the changed counts.
			this.UpdateView();
		}

		private void ViewSession()
		{
			// Acts only when exactly one row is selected; zero or several selected rows do
			// nothing.
			if (this.grid.Selected.Rows.Count == 1)
			{
				this.ViewSession(this.grid.Selected.Rows[0]);
			}
		}

		private void ViewSession(UltraGridRow row)
		{
			using (var frm = new SessionItems.frmStandard((Xrs2Session)row.ListObject))
			{
				// Whatever the dialog result, the row is repainted and the view refreshed
				// afterwards, because the dialog may have changed the session.
				frm.ShowDialog();
				row.Refresh(RefreshRow.FireInitializeRow);
				this.UpdateView();
			}
		}

		private void ViewOffspringCattle()
		{
			if (this.grid.Selected.Rows.Count == 1)
			{
				this.ViewOffspringCattle(this.grid.Selected.Rows[0]);
			}
		}

		private void ViewOffspringCattle(UltraGridRow row)
		{
			var session = (Xrs2Session)row.ListObject;
			// Repeats the type 2 check made when the menu was enabled, so other sessions are
			// ignored even if this method is reached another way.
			if (session.SessionType != 2)
			{
				return;
			}

			// Calving dialog for the session; the row and view are refreshed after it closes, as
			// in ViewSession.
			using (var frm = new SessionItems.frmCalving(session))
			{
				frm.ShowDialog();
				row.Refresh(RefreshRow.FireInitializeRow);
				this.UpdateView();
			}
		}

		private void ViewOffspringSheep()
		{
			if (this.grid.Selected.Rows.Count == 1)
			{
				this.ViewOffspringSheep(this.grid.Selected.Rows[0]);
			}
		}

		private void ViewOffspringSheep(UltraGridRow row)
		{
			// Same type 2 guard as the cattle version; here the lambing dialog is opened.
			var session = (Xrs2Session)row.ListObject;
			if (session.SessionType != 2)
			{
				return;
			}

			using (var frm = new SessionItems.frmLambing(session))
			{
				frm.ShowDialog();
				row.Refresh(RefreshRow.FireInitializeRow);
				this.UpdateView();
			}
		}

		private void RemoveSelected()
		{
			// Captures the selected sessions before any change, so the count in both messages is
			// the number actually removed.
			var allSessions = this.grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Xrs2Session)item.ListObject).ToList();

			// Any answer other than Yes cancels with no changes; the message states that data on
			// the reader is not removed.
			if (PhsMessageDialog.Show("Remove Session", $"Are you sure you want to remove the {allSessions.Count} selected session{allSessions.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader",
				 MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				// Every DeleteAndUpdate call runs on one opened connection and is committed once
				// after the loop.
				conn.Open(true);
				foreach (var session in allSessions)
				{
					session.DeleteAndUpdate();
				}

				conn.Commit();
			}

			// Counters elsewhere are asked to refresh before the view is updated and the final
			// count is shown.
			this.OnRefreshCounters(EventArgs.Empty);
			this.UpdateView();
			PhsMessageDialog.Show("Remove Session", $"Removed {allSessions.Count} session{allSessions.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
		}

		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Keys must match the ButtonTool keys created in InitializeComponent; keys with no
			// case, such as the popup menu keys, fall through and do nothing.
			switch (e.Tool.Key)
			{
				case "ViewSession":
					this.ViewSession();
					break;

				case "ViewOffspringCattle":
					this.ViewOffspringCattle();
					break;

				case "ViewOffspringSheep":
					this.ViewOffspringSheep();
					break;

				case "AddCattlePurchase":
					this.AddCattlePurchase();
					break;

				case "AddCattleMovement":
					this.AddCattleMovement();
					break;

				case "AddCattleSale":
					this.AddCattleSale();
					break;

				case "AddCattleDeath":
					this.AddCattleDeath();
					break;

				case "AddCattleTreatment":
					this.AddCattleTreatment();
					break;

				case "AddCattleService":
					this.AddCattleService();
					break;

				case "AddCattleWeight":
					this.AddCattleWeight();
					break;

				case "AddCattleNourish":
					this.AddCattleNourish();
					break;

				case "AddCattleWeaning":
					this.AddCattleWeaning();
					break;

				case "AddCattleTemperature":
					this.AddCattleTemperature();
					break;

				case "AddCattleCastration":
					this.AddCattleCastration();
					break;

				case "AddCattleTbTest":
					this.AddCattleTbTest();
					break;

				case "AddCattleLactation":
					this.AddCattleLactation();
					break;

				case "AddCattleBodyCondition":
					this.AddCattleBodyCondition();
					break;

				case "CattleViewManagementGroups":
					this.CattleViewManagementGroups();
					break;

				case "CattleViewManagementPens":
					this.CattleViewManagementPens();
					break;

				case "CattleSetManagementTags":
					this.CattleSetManagementTags();
					break;

				case "CattleSetManagementGroup":
					this.CattleSetManagementGroup();
					break;

				case "CattleSetManagementPen":
					this.CattleSetManagementPen();
					break;

				case "CattleRemoveManagementTag":
					// The three remove cases share one method and differ only in the
					// PhsManagementRemove value passed.
					this.CattleRemoveManagement(PhsManagementRemove.Tag);
					break;

				case "CattleRemoveManagementGroup":
					this.CattleRemoveManagement(PhsManagementRemove.Group);
					break;

				case "CattleRemoveManagementPen":
					this.CattleRemoveManagement(PhsManagementRemove.Pen);
					break;

				case "AddSheepBirth":
					this.AddSheepBirth();
					break;

				case "AddSheepPurchase":
					this.AddSheepPurchase();
					break;

				case "AddSheepSale":
					this.AddSheepSale();
					break;

				case "AddSheepDeath":
					this.AddSheepDeath();
					break;

				case "AddSheepMovement":
					this.AddSheepMovement();
					break;

				case "AddSheepMissing":
					this.AddSheepMissing();
					break;

				case "AddSheepFound":
					this.AddSheepFound();
					break;

				case "AddSheepTagging":
					this.AddSheepTagging();
					break;

				case "AddSheepTreatment":
					this.AddSheepTreatment();
					break;

				case "AddSheepWeight":
					this.AddSheepWeight();
					break;

				case "AddSheepScan":
					this.AddSheepScan();
					break;

				case "AddSheepBcs":
					this.AddSheepBcs();
					break;

				case "AddSheepBatch":
					this.AddSheepBatch();
					break;

				case "SheepViewManagementGroups":
					this.SheepViewManagementGroups();
					break;

				case "SheepSetManagementTags":
					this.SheepSetManagementTags();
					break;

				case "SheepSetManagementGroup":
					this.SheepSetManagementGroup();
					break;

				case "SheepSetSprayNumbers":
					this.SheepSetSprayNumbers();
					break;

				case "SheepRemoveManagementTag":
					this.SheepRemoveManagement(PhsManagementRemove.Tag);
					break;

				case "SheepRemoveManagementGroup":
					this.SheepRemoveManagement(PhsManagementRemove.Group);
					break;

				case "SheepRemoveSprayNumber":
					this.SheepRemoveManagement(PhsManagementRemove.SprayNumber);
					break;

				case "RemoveSelected":
					this.RemoveSelected();
					break;

				case "PrintTags":
					this.PrintTags();
					break;
			}
		}

		private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
		{
			// Forwards the legend's colour change to the container instead of repainting here.
			this.OnActionColoursChanged(e);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns the ToolbarsManager and btnActionLegend, which InitializeComponent
			// creates with this container, so they are disposed with it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSession");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OffspringMode");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Cattle");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Sheep");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSession");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CattleEvents");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattlePurchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleService");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTemperature");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleLactation");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleBodyCondition");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattlePurchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleService");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleNourish");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleWeaning");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTemperature");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleCastration");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleTbTest");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleLactation");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCattleBodyCondition");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OffspringMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewOffspringCattle");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewOffspringSheep");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewOffspringSheep");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewOffspringCattle");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Cattle");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CattleEvents");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CattleGroups");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Sheep");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepGroups");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CattleGroups");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleViewManagementGroups");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleViewManagementPens");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSetManagementTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSetManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSetManagementPen");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleRemoveManagementTag");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleRemoveManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleRemoveManagementPen");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepGroups");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepViewManagementGroups");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSetManagementTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSetManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSetSprayNumbers");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepRemoveManagementTag");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepRemoveManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepRemoveSprayNumber");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepViewManagementGroups");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSetManagementTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSetManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSetSprayNumbers");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepRemoveManagementTag");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepRemoveManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepRemoveSprayNumber");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleViewManagementGroups");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleViewManagementPens");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSetManagementTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSetManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleSetManagementPen");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleRemoveManagementTag");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleRemoveManagementGroup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CattleRemoveManagementPen");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.hdrHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.grid = new ValraLin.Grid.PhsGrid();
			this.filter = new ValraLin.Filter.Strip();
			this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
			this.btnActionLegend = new RalveLia.Common.Controls.ActionLegendButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// hdrHeader
			// 
			appearance1.FontData.Name = "Arial";
			this.hdrHeader.Appearance = appearance1;
			this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrHeader.Location = new System.Drawing.Point(0, 0);
			this.hdrHeader.Name = "hdrHeader";
			this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
			this.hdrHeader.Size = new System.Drawing.Size(963, 32);
			this.hdrHeader.StyleSetName = "ListingHeader";
			this.hdrHeader.TabIndex = 119;
			this.hdrHeader.TabStop = true;
			this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Sessions</sp" +
    "an>";
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 0;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
			popupMenuTool2.InstanceProps.IsFirstInGroup = true;
			popupMenuTool7.InstanceProps.IsFirstInGroup = true;
			buttonTool9.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool5,
            popupMenuTool2,
            popupMenuTool6,
            popupMenuTool7,
            buttonTool9});
			popupMenuTool8.SharedPropsInternal.Caption = "Events";
			buttonTool40.InstanceProps.IsFirstInGroup = true;
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
			buttonTool25.SharedPropsInternal.Caption = "Add Birth...";
			buttonTool26.SharedPropsInternal.Caption = "Add Purchase...";
			buttonTool27.SharedPropsInternal.Caption = "Add Sale...";
			buttonTool20.SharedPropsInternal.Caption = "Add Movement...";
			buttonTool21.SharedPropsInternal.Caption = "Add Missing...";
			buttonTool22.SharedPropsInternal.Caption = "Add Found...";
			buttonTool23.SharedPropsInternal.Caption = "Add Tagging...";
			buttonTool24.SharedPropsInternal.Caption = "Add Treatment...";
			buttonTool13.SharedPropsInternal.Caption = "Add Weight...";
			buttonTool14.SharedPropsInternal.Caption = "Add Scan...";
			buttonTool15.SharedPropsInternal.Caption = "Add Body Condition Score...";
			buttonTool16.SharedPropsInternal.Caption = "Add Death...";
			buttonTool2.SharedPropsInternal.Caption = "Remove Selected...";
			buttonTool3.SharedPropsInternal.Caption = "Save as Sheep Batch...";
			popupMenuTool19.SharedPropsInternal.Caption = "Reports";
			popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
			buttonTool4.SharedPropsInternal.Caption = "Print Selected Tags...";
			appearance2.FontData.BoldAsString = "True";
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool5.SharedPropsInternal.Caption = "View Session...";
			popupMenuTool13.SharedPropsInternal.Caption = "Events";
			buttonTool45.InstanceProps.IsFirstInGroup = true;
			popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54});
			buttonTool55.SharedPropsInternal.Caption = "Add Purchase...";
			buttonTool56.SharedPropsInternal.Caption = "Add Movement...";
			buttonTool57.SharedPropsInternal.Caption = "Add Sale...";
			buttonTool58.SharedPropsInternal.Caption = "Add Death...";
			buttonTool59.SharedPropsInternal.Caption = "Add Treatment...";
			buttonTool60.SharedPropsInternal.Caption = "Add Service...";
			buttonTool61.SharedPropsInternal.Caption = "Add Weight...";
			buttonTool62.SharedPropsInternal.Caption = "Add Feed...";
			buttonTool63.SharedPropsInternal.Caption = "Add Weaning...";
			buttonTool64.SharedPropsInternal.Caption = "Add Temperature...";
			buttonTool65.SharedPropsInternal.Caption = "Add Castration...";
			buttonTool66.SharedPropsInternal.Caption = "Add TB Test...";
			buttonTool67.SharedPropsInternal.Caption = "Add Lactation...";
			buttonTool68.SharedPropsInternal.Caption = "Add Body Condition Score...";
			popupMenuTool14.SharedPropsInternal.Caption = "Offspring Mode";
			popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool69,
            buttonTool70});
			buttonTool71.SharedPropsInternal.Caption = "Lambing...";
			buttonTool72.SharedPropsInternal.Caption = "Calving...";
			popupMenuTool15.SharedPropsInternal.Caption = "Cattle";
			popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool17,
            popupMenuTool16});
			popupMenuTool18.SharedPropsInternal.Caption = "Sheep";
			popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool9,
            popupMenuTool10});
			popupMenuTool12.SharedPropsInternal.Caption = "Groups && Pens";
			buttonTool75.InstanceProps.IsFirstInGroup = true;
			buttonTool78.InstanceProps.IsFirstInGroup = true;
			popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool73,
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            buttonTool78,
            buttonTool79,
            buttonTool80});
			popupMenuTool11.SharedPropsInternal.Caption = "Groups";
			buttonTool88.InstanceProps.IsFirstInGroup = true;
			buttonTool91.InstanceProps.IsFirstInGroup = true;
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            buttonTool92,
            buttonTool93});
			buttonTool81.SharedPropsInternal.Caption = "View Management Groups...";
			buttonTool82.SharedPropsInternal.Caption = "Set Management Tags...";
			buttonTool83.SharedPropsInternal.Caption = "Set Management Group...";
			buttonTool84.SharedPropsInternal.Caption = "Set Spray Numbers...";
			buttonTool85.SharedPropsInternal.Caption = "Remove Management Tag...";
			buttonTool86.SharedPropsInternal.Caption = "Remove Management Group...";
			buttonTool94.SharedPropsInternal.Caption = "Remove Spray Number...";
			buttonTool95.SharedPropsInternal.Caption = "View Management Groups...";
			buttonTool96.SharedPropsInternal.Caption = "View Management Pens...";
			buttonTool97.SharedPropsInternal.Caption = "Set Management Tags...";
			buttonTool98.SharedPropsInternal.Caption = "Set Management Group...";
			buttonTool99.SharedPropsInternal.Caption = "Set Management Pen...";
			buttonTool100.SharedPropsInternal.Caption = "Remove Management Tag...";
			buttonTool101.SharedPropsInternal.Caption = "Remove Management Group...";
			buttonTool102.SharedPropsInternal.Caption = "Remove Management Pen...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool8,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool2,
            buttonTool3,
            popupMenuTool19,
            buttonTool4,
            buttonTool5,
            popupMenuTool13,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            popupMenuTool14,
            buttonTool71,
            buttonTool72,
            popupMenuTool15,
            popupMenuTool18,
            popupMenuTool12,
            popupMenuTool11,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86,
            buttonTool94,
            buttonTool95,
            buttonTool96,
            buttonTool97,
            buttonTool98,
            buttonTool99,
            buttonTool100,
            buttonTool101,
            buttonTool102});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 609);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(963, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 609);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 609);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(963, 0);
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
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(963, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnDownload);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnActionLegend);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 32);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(963, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 679;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(963, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 677;
            // 
            // grid
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance3;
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
            this.grid.Location = new System.Drawing.Point(0, 86);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(963, 523);
            this.grid.TabIndex = 117;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 64);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(963, 22);
            this.filter.TabIndex = 118;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // btnDownload
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance6;
            this.btnDownload.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDownload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDownload.Location = new System.Drawing.Point(0, 1);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Padding = new System.Drawing.Size(4, 0);
            this.btnDownload.RightLine = true;
            this.btnDownload.Size = new System.Drawing.Size(152, 31);
            this.btnDownload.StyleSetName = "ToolbarButtonText";
            this.btnDownload.TabIndex = 673;
            this.btnDownload.Text = "Download Data";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnActionLegend
            // 
            this.btnActionLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnActionLegend.LeftLine = true;
            this.btnActionLegend.Location = new System.Drawing.Point(931, 1);
            this.btnActionLegend.Name = "btnActionLegend";
            this.btnActionLegend.Size = new System.Drawing.Size(32, 31);
            this.btnActionLegend.TabIndex = 145;
            this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
            // 
            // pnlTruTestSession
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.hdrHeader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlTruTestSession";
            this.Size = new System.Drawing.Size(963, 609);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
