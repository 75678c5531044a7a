/*
 * Builds a home-screen tile that shows how many locations there are and how many contacts hold
 * each role, in a two-column grid. DoWork builds a list of Result rows and passes it through
 * e.Result, and Complete binds that list to the grid. Reset binds an empty list instead. The
 * layout handler orders and captions the columns. The Locations row is marked by its row type,
 * which gives it a hand cursor and makes a click on it open the locations screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Contacts {
	public class Breakdown : ValraLin.Tiler.Tile {
		private IContainer components;
		private PhsEditGrid gridHome;
		
		public Breakdown() {
			InitializeComponent();
			
			key = PanelType.Contacts.Breakdown;
			Button(Images.Size32x32.Normal.Customers);
			ButtonToolTip(
				"Contacts Breakdown", "Displays a breakdown of the contacts recorded in the software."
			);
		}
		
		/// <summary>
		/// Binds an empty list of the same row type, so the grid holds no rows.
		/// </summary>
		protected override void Reset() {
			gridHome.DataSource = new List<Result>();
		}

		/// <summary>
		/// Presumably runs off the UI thread; the list goes back through e.Result and is bound in
		/// Complete.
		/// </summary>
		protected override void DoWork(DoWorkEventArgs e) {
			// Rows are added in a fixed order, so the grid lists them in that order until a header
			// click re-sorts them.
			var items = new List<Result>();
			// Get generic data lists.
			var staff = Globals.Contacts;

			// Locations come from their own list; every other row counts contacts by role, so one
			// contact with several roles is counted in each.
			items.Add(new Result(1, "Locations", Globals.Locations.Count));
			items.Add(new Result(2, "Hauliers", staff.Count(item => item.IsHaulier)));
			items.Add(new Result(3, "Vets", staff.Count(item => item.IsVet)));
			items.Add(new Result(4, "Agronomists", staff.Count(item => item.IsAgronomist)));
			items.Add(new Result(5, "Livestock Suppliers", staff.Count(item => item.IsLivestockSupplier)));
			items.Add(new Result(6, "Livestock Purchasers", staff.Count(item => item.IsLivestockPurchaser)));
			items.Add(new Result(7, "Arable Purchasers", staff.Count(item => item.IsArablePurchaser)));
			// Shares row type 7 with the row above; only row type 1 drives click and cursor
			// behaviour.
			items.Add(new Result(7, "Product Suppliers", staff.Count(item => item.IsProductSupplier)));
			items.Add(new Result(8, "Contractors", staff.Count(item => item.IsContractor)));
			items.Add(new Result(9, "Staff", staff.Count(item => item.IsStaff)));

			// The list travels back through the event args to Complete, so DoWork never touches
			// the grid itself.
			e.Result = items;
		}
		
		protected override void Complete(RunWorkerCompletedEventArgs e) {
			// e.Result is the list that DoWork built, so its rows and values are fixed until the
			// next run.
			gridHome.DataSource = e.Result;
		}
		
		private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			gridHome.HomeTileSetup();
			
			var b = e.Layout.Bands[0];
			
			// The column keys are the Result property names; Description is shown under the
			// caption Status.
			b.ColumnsShowInOrder("Description", "Qty");
			b.Columns["Qty"].StaticWidth(64);
			
			b.Columns["Description"].Header.Caption = "Status";
			b.Columns["Qty"].Header.Caption = "Qty";
			b.CellAppearance(Infragistics.Win.HAlign.Center, "Qty");
			
			e.Layout.Scrollbars = Scrollbars.Default;
		}
		
		private void gridHome_ClickCell(object sender, ClickCellEventArgs e) {
			// Only the Locations row (type 1) is clickable and opens the locations screen.
			if(((Result)e.Cell.Row.ListObject).RowType == 1)
				Navigate(new FormNavigationItem(MenuSections.Contacts_Locations_Index));
		}
		
		private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e) {
			// Hand cursor marks the same row that gridHome_ClickCell acts on.
			if(((Result)e.Row.ListObject).RowType == 1)
				e.Row.Appearance.Cursor = Cursors.Hand;
		}
		
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.gridHome = new PhsEditGrid();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			((ISupportInitialize)(this.gridHome)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			// 
			// pnlContent.ClientArea
			// 
			this.pnlContent.ClientArea.Controls.Add(this.gridHome);
			this.pnlContent.Size = new System.Drawing.Size(328, 217);
			// 
			// gridHome
			// 
			this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
			this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridHome.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gridHome.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridHome.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gridHome.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gridHome.LayoutName = null;
			this.gridHome.Location = new System.Drawing.Point(48, 30);
			this.gridHome.Name = "gridHome";
			this.gridHome.PhsLayout = null;
			this.gridHome.Size = new System.Drawing.Size(272, 186);
			this.gridHome.StyleSetName = "HomeGrid";
			this.gridHome.TabIndex = 673;
			this.gridHome.Text = "grid1";
			this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.gridHome.InitializeLayout += new InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
			this.gridHome.InitializeRow += new InitializeRowEventHandler(this.gridHome_InitializeRow);
			this.gridHome.ClickCell += new ClickCellEventHandler(this.gridHome_ClickCell);
			// 
			// Breakdown
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "Breakdown";
			this.Size = new System.Drawing.Size(336, 224);
			this.Title = "Contacts Breakdown";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			((ISupportInitialize)(this.gridHome)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Read-only row object whose values are fixed by the constructor calls in DoWork; RowType
		/// carries no column setup in the layout handler.
		/// </summary>
		private class Result {
			public Result(int rowType, string description, int qty) {
				RowType = rowType;
				Description = description;
				Qty = qty;
			}
			
			/// <summary>
			/// Description and Qty must match the column keys used in gridHome_InitializeLayout.
			/// </summary>
			public int RowType { get; }
			public string Description { get; }
			public int Qty { get; }
		}
	}
}
