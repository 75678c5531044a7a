/*
 * Shows one holding's flocks in a grid and turns user actions on them into requests for other
 * code. The constructor copies only this holding's rows out of a shared table and colours the side
 * label and header. The grid handlers hide bookkeeping columns, caption the numeric sheep-type
 * columns and paint negative counts red. Menu tools and shortcut keys map to event-type numbers
 * that PerformSheepEvent raises through SheepEventTriggered, together with the selected flock.
 * Holding and flock edit dialogs open from here, and a successful flock edit raises RefreshTotals.
 */
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Sheep.DeadLambItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.InventoryItems;
using RalveLia.Sheep.Reports;
using RalveLia.Sheep.TagBatchItems;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Drawing;
using Colour = ValraLin.Drawing.Colour;
using Events = RalveLia.Data.Sheep.EventHandlers;

namespace RalveLia.Sheep.FlockItems
{
	public partial class HoldingPanel : UserControl, IHoldingPanel
	{
		#region Fields

		private readonly Holding holding;
		/// <summary>
		/// A single Appearance shared by every negative cell, so it is created once here and
		/// disposed in Dispose rather than per cell.
		/// </summary>
		private readonly Infragistics.Win.Appearance negative;

		#endregion Fields

		#region Events

		public event Events.SheepEventHandler SheepEventTriggered;
		public event MouseEventHandler GridMouseDown;
		public event EventHandler RefreshTotals;

		#endregion Events

		#region Initialisation

		/// <summary>
		/// InitializeComponent must run first, because every following line sets properties on the
		/// controls it creates.
		/// </summary>
		public HoldingPanel(Holding holding, DataTable source)
			: base()
		{
			this.InitializeComponent();

			this.holding = holding;
			this.negative = new Infragistics.Win.Appearance
				{
					BackColor = Color.Red,
					ForeColor = Color.White
				};

			// Chained assignment: the arrow colour and the corner panel get one cache colour, and
			// the next line gives the arrow background and the header another.
			this.arwBooklet.ArrowColour = this.lblCornerOutside.Appearance.BackColor = Common.ColourCache.C1Background;
			this.arwBooklet.BackgroundColour = this.lblHeader.Appearance.BackColor = Common.ColourCache.C3Background;

			//Filter result set into table
			var table = source.Clone();
			// Clone copies the schema only, so the grid sees just rows whose Holding equals this
			// holding's ID; an empty result leaves an empty grid. The (int) cast requires Holding
			// to hold an int, and a DBNull there throws.
			foreach (var item in source.AsEnumerable().Where(item => (int)item["Holding"] == this.holding.HoldingId))
			{
				table.Rows.Add(item.ItemArray);
			}

			//Add data source
			this.grid.DataSource = table;

			//Row header appearance
			this.grid.DisplayLayout.Override.HeaderAppearance.BackColor = lblHolding.Appearance.BackColor = holding.Colour;

			//Locked header
			this.lblHeader.Text = (" " + ((holding.SheepAlias.Empty()) ? holding.HoldingName : holding.SheepAlias) + " (" + ValraLin.Data.HoldingNumber.Format(holding.HoldingNumber, '/') + ")").Replace("&", "&&");

			//Scroll bar
			this.grid.DisplayLayout.Scrollbars = Scrollbars.None;
		}

		#endregion Initialisation

		#region Methods

		/// <summary>
		/// Each listed column is moved to visible position 0 in turn, so the last key ends up
		/// first. For example, ["A","B","C"] displays as C, B, A.
		/// </summary>
		public void GridOrder(List<string> order)
		{
			var oldOrder = grid.DisplayLayout.Bands[0];
			foreach (var item in order)
			{
				oldOrder.Columns[item].Header.VisiblePosition = 0;
			}
		}

		/// <summary>
		/// Copies every column width in this grid's first band from the column with the same key in
		/// the other layout's first band.
		/// </summary>
		public void GridWidth(UltraGridLayout layout)
		{
			var oldWidth = layout.Bands[0];
			using (var newWidth = grid.DisplayLayout.Bands[0].Columns.GetEnumerator())
			{
				while (newWidth.MoveNext())
				{
					var current = newWidth.Current;
					current.Width = oldWidth.Columns[current.Key].Width;
				}
			}
		}

		public void ClearSelectedRows()
		{
			this.grid.Selected.Rows.Clear();
		}

		private void EditHolding()
		{
			if (holding == null)
			{
				return;
			}

			using (var form = new Contacts.HoldingItems.frmEditHolding(holding))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					lblHolding.Appearance.BackColor = holding.Colour;
					// Text is black when the new back colour's perceived brightness is over 130,
					// otherwise white, so it stays readable on dark holding colours.
					lblHolding.Appearance.ForeColor = Colour.PerceivedBrightness(lblHolding.Appearance.BackColor) > 130 ? Color.Black : Color.White;
					// Rebuilds the header the same way as the constructor: the alias, or the name
					// when the alias is empty, then the formatted holding number. Each & is
					// doubled so it shows as a literal ampersand.
					this.lblHeader.Text = (" " + ((holding.SheepAlias.Empty()) ? holding.HoldingName : holding.SheepAlias) + " (" + ValraLin.Data.HoldingNumber.Format(holding.HoldingNumber, '/') + ")").Replace("&", "&&");
				}
			}
		}

		/// <summary>
		/// Works only when exactly one row is selected. First throws if that FlockId is not in
		/// Globals.SheepFlocks, and RefreshTotals is raised only when the dialog returns OK.
		/// </summary>
		private void EditFlock()
		{
			if (this.grid.Selected.Rows.Count != 1)
			{
				return;
			}

			using (var form = new frmEditFlock(Globals.SheepFlocks.First(item => item.FlockId == (int)this.grid.Selected.Rows[0].GetCellValue("FlockId"))))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					this.RefreshTotals?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		private void AnnualInventory()
		{
			if (holding == null)
			{
				return;
			}

			using (var form = new frmInventory(holding))
			{
				form.ShowDialog();
			}
		}

		private void DeadLamb()
		{
			using (var form = new frmAddDeadLamb())
			{
				form.ShowDialog();
			}
		}

		private void FlockVsIndividual()
		{
			// Opened with Show, so unlike the dialogs here it doesn't block and isn't disposed by
			// this method.
			new frmEventTally().Show();
		}

		private void ViewBatches()
		{
			using (var form = new frmTagBatch(2, false))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					// On OK, the event type, session and read items picked in the batch form are
					// passed on unchanged.
					this.PerformSheepEvent(form.SelectedEvent, form.Selected, form.SelectedItems);
				}
			}
		}

		private void AddBatch()
		{
			using (var form = new frmAddTagBatch())
			{
				form.ShowDialog();
			}
		}

		#endregion Methods

		#region Event Handlers

		/// <summary>
		/// Assumes every row is as tall as the first. With 3 rows of 20 px and a 23 px header: 3*20
		/// - 3 + 23 = 80, plus 1 is 81, and Max(46, 81) gives 81. With no rows, dataHeight is 23,
		/// so the 46 px minimum wins.
		/// </summary>
		private int PanelHeight()
		{
			var rowHeight = (this.grid.Rows.Count == 0)
				                ? 0
				                : this.grid.Rows[0].Height;
			var dataHeight = this.grid.Rows.Count * rowHeight - this.grid.Rows.Count
			                 + this.lblHeader.Height;

			return Math.Max(this.lblHeader.Height + 23, dataHeight + 1);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Sizing waits for Load, after the grid has its rows, so the panel height fits the
			// flock count.
			this.Height = PanelHeight();
		}

		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			//Clear the headers from all of the columns
			var band = e.Layout.Bands[0];
			band.ColHeadersVisible = false;

			using (var columns = band.Columns.GetEnumerator())
			{
				while (columns.MoveNext())
				{
					var col = columns.Current;
					// Every column except these four is assumed to be keyed by a numeric sheep
					// type ID. A non-numeric key makes Convert throw, and an ID missing from
					// Globals.SheepTypes makes First throw.
					if (col.Key == "Holding" ||
					    col.Key == "FlockId" ||
					    col.Key == "FlockName" ||
					    col.Key == "Total")
					{
						continue;
					}

					col.Header.Caption = Globals.SheepTypes.First(item => item.TypeId == Convert.ToInt32(col.Key)).TypeName;
					col.CellAppearance.TextHAlign = HAlign.Center;
				}
			}

			// The ID columns stay in the table for lookups such as FlockId in EditFlock and
			// PerformSheepEvent, but are not shown.
			band.Columns["Holding"].Hidden = true;
			band.Columns["FlockId"].Hidden = true;
			band.Columns["Total"].CellAppearance.TextHAlign = HAlign.Center;
			band.Columns["Total"].CellAppearance.BackColor = Color.Gainsboro;

			e.Layout.Override.SelectTypeCol = SelectType.None;
			e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
		}

		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			foreach (var cell in e.Row.Cells)
			{
				// The same four non-count columns are skipped. Every other value is cast to int,
				// so the count columns must not contain DBNull.
				if (cell.Column.Key == "Holding" ||
				    cell.Column.Key == "FlockName" ||
				    cell.Column.Key == "FlockId" ||
				    cell.Column.Key == "Total")
				{
					continue;
				}

				if ((int)cell.Value < 0)
				{
					// The selected appearance is set too, so a negative count stays red while its
					// row is selected.
					cell.Appearance = this.negative;
					cell.SelectedAppearance = this.negative;
				}
				else
				{
					// The reset matters because InitializeRow can run again for a row whose value
					// is no longer negative.
					cell.Appearance = null;
					cell.SelectedAppearance = null;
				}
			}
		}

		private void grid_MouseDown(object sender, MouseEventArgs e)
		{
			// Passes the raw mouse event to the owner, with this panel as the sender instead of
			// the grid.
			this.GridMouseDown?.Invoke(this, e);
		}

		private void grid_MouseUp(object sender, MouseEventArgs e)
		{
			var sheepGrid = (PhsGrid)sender;

			// Only right clicks change the selection; left clicks keep the grid's own behaviour.
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			var clickedElement = sheepGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
			var row = (UltraGridRow)clickedElement?.GetContext(typeof(UltraGridRow));

			if (row != null)
			{
				//Only clear the rows when right clicking on an unchecked row
				if (!row.Selected)
				{
					sheepGrid.Selected.Rows.Clear();
				}

				row.Selected = true;
				sheepGrid.ActiveRow = row;
			}
		}

		private void grid_KeyUp(object sender, KeyEventArgs e)
		{
			// These letters match those shown in the menu captions and send the same numbers as
			// Toolbars_ToolClick. Scan, BCS, collection and adjustment have no key, and other keys
			// are ignored.
			switch (e.KeyCode)
			{
				case Keys.B:
					this.PerformSheepEvent(1);
					break;
				case Keys.P:
					this.PerformSheepEvent(110);
					break;
				case Keys.M:
					this.PerformSheepEvent(111);
					break;
				case Keys.R:
					this.PerformSheepEvent(5);
					break;
				case Keys.S:
					this.PerformSheepEvent(130);
					break;
				case Keys.D:
					this.PerformSheepEvent(100);
					break;
				case Keys.T:
					this.PerformSheepEvent(9);
					break;
				case Keys.L:
					this.PerformSheepEvent(133);
					break;
				case Keys.F:
					this.PerformSheepEvent(113);
					break;
				case Keys.G:
					this.PerformSheepEvent(12);
					break;
				case Keys.C:
					this.PerformSheepEvent(10);
					break;
				case Keys.W:
					this.PerformSheepEvent(19);
					break;
			}
		}

		private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			this.EditFlock();
		}

		private void lblHolding_Click(object sender, EventArgs e)
		{
			this.EditHolding();
		}

		private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Matches the tool Key strings from the designer; a key with no case does nothing.
			// Only the holding register report is limited to this holding.
			switch (e.Tool.Key)
			{
				case "Birth":
					this.PerformSheepEvent(1);
					break;
				case "Purchase":
					this.PerformSheepEvent(110);
					break;
				case "Movement":
					this.PerformSheepEvent(111);
					break;
				case "Retained":
					this.PerformSheepEvent(5);
					break;
				case "Sale":
					this.PerformSheepEvent(130);
					break;
				case "Death":
					this.PerformSheepEvent(100);
					break;
				case "Missing":
					this.PerformSheepEvent(133);
					break;
				case "Found":
					this.PerformSheepEvent(113);
					break;
				case "Tagging":
					this.PerformSheepEvent(12);
					break;
				case "TagReplacements":
					this.PerformSheepEvent(10);
					break;
				case "Treatment":
					this.PerformSheepEvent(9);
					break;
				case "Weigh":
					this.PerformSheepEvent(19);
					break;
				case "AddScan":
					this.PerformSheepEvent(20);
					break;
				case "AddBcs":
					this.PerformSheepEvent(21);
					break;
				case "Collection":
					this.PerformSheepEvent(2004);
					break;
				case "DeadLamb":
					this.DeadLamb();
					break;
				case "EditFlock":
					this.EditFlock();
					break;
				case "AddAdjustment":
					this.PerformSheepEvent(22);
					break;
				case "FlockVsIndividual":
					this.FlockVsIndividual();
					break;
				case "HoldingRegister":
					Reports.Create.HoldingRegister(this.holding.HoldingId);
					break;
				case "PrintFlockManagementRecord":
					Reports.Create.FlockManagementRecord();
					break;
				case "PrintOnFarmAt":
					Reports.Create.OnFarmAt();
					break;
				case "PrintProfitReport":
					Reports.Create.ProfitReport();
					break;
				case "PrintSheepSummary":
					Reports.Create.SheepSummary();
					break;
				case "ViewBatches":
					this.ViewBatches();
					break;
				case "AddBatch":
					this.AddBatch();
					break;
				case "EditHolding":
					this.EditHolding();
					break;
				case "AnnualInventory":
					this.AnnualInventory();
					break;
			}
		}

		#endregion Event Handlers

		#region Sheep Events

		private void PerformSheepEvent(int eventType, ISession session = null, List<ReadItem> sessionItems = null)
		{
			// Flock is the FlockId when exactly one row is selected, and -1 when none or several
			// are. With no subscriber, nothing happens.
			this.SheepEventTriggered?.Invoke(this, new Data.Sheep.EventHandlers.SheepEventArgs
				{
					EventType = eventType,
					Flock = (this.grid.Selected.Rows.Count == 1)
						        ? (int)this.grid.Selected.Rows[0].GetCellValue("FlockId")
						        : -1,
					Session = session,
					SessionItems = sessionItems
				});
		}

		#endregion Sheep Events
	}
}
