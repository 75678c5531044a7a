using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Tiler;
using Images = RalveLia.Common.Images;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Cattle
{
	public class TbTest : Tile
	{
		class Result
		{
			public int RowType { get; set; }
			public string Description { get; set; }
			public int Qty { get; set; }
		}

		private IContainer components;
		private PhsEditGrid gridHome;
		public TbTest()
		{
			InitializeComponent();
			key = PanelType.Cattle.TbTest;
			Button(Images.Size32x32.Normal.Syringe);
			ButtonToolTip("Cattle TB Testing", "This displays<br /> • Tests pending results for on farm animals<br /> • On farm animals with a valid pre-movement test result<br /> • Failed tests where the animal is still on farm");
		}
		/// <summary>
		/// Binds an empty list so that the grid shows no rows until Complete supplies new counts.
		/// </summary>
		protected override void Reset()
		{
			gridHome.DataSource = new List<Result>();
		}
		/// <summary>
		/// Builds the three summary rows and passes them through e.Result to Complete, which binds
		/// them to the grid.
		/// </summary>
		protected override void DoWork(DoWorkEventArgs e)
		{
			List<Result> results = new List<Result>();
			using (var cn = Db.Farm.Connection.DbConnection)
			{
				cn.Open();
				// RowType is the value InitializeRow and ClickCell switch on, so each row's colour
				// and click target depend on it matching 1, 2 or 3.
				results.Add(new Result { Description = "Tests Pending Result", Qty = TbTestFactory.CountTbTestStageOnFarm(1), RowType = 1 });
				results.Add(new Result { Description = "Pre-Movement Tested", Qty = AnimalFactory.CountTbTestPreMovementValidOnFarm(), RowType = 2 });
				results.Add(new Result { Description = "Failed On Farm", Qty = TbTestFactory.CountTbTestResultOnFarm(2), RowType = 3 });
			}
			e.Result = results;
		}
		protected override void Complete(RunWorkerCompletedEventArgs e)
		{
			gridHome.DataSource = e.Result;
		}
		/// <summary>
		/// Scrollbars are turned off, so the three rows must fit the grid area set in
		/// InitializeComponent.
		/// </summary>
		private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			gridHome.HomeTileSetup();
			UltraGridBand band = e.Layout.Bands[0];
			band.ColumnsShowInOrder("Description", "Qty");
			band.Columns["Qty"].StaticWidth(64);
			band.Columns["Description"].Header.Caption = "Status";
			band.Columns["Qty"].Header.Caption = "Qty";
			band.Columns["Description"].CellAppearance.Cursor = Cursors.Hand;
			band.CellAppearance(Cursors.Hand, HAlign.Right, "Qty");
			e.Layout.Scrollbars = Scrollbars.None;
		}
		private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			Result o = (Result)e.Row.ListObject;
			// A row is tinted only when its count is above zero: for example, RowType 3 with Qty 0
			// keeps the default colour, while Qty 2 turns light red.
			if (o.RowType == 1 && o.Qty > 0) e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			else if (o.RowType == 2 && o.Qty > 0) e.Row.Appearance.BackColor = System.Drawing.Color.PaleGreen;
			else if (o.RowType == 3 && o.Qty > 0) e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 181, 181);
		}
		private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
		{
			// Any cell in a row navigates by that row's RowType. Rows 1 and 3 open the same TB
			// test index with different load arguments, and row 2 opens the animals index with the
			// Tb filter.
			switch (((Result)e.Cell.Row.ListObject).RowType)
			{
				case 1:
					Navigate(new FormNavigationItem(MenuSections.CattleTbTestIndex, new FormLoadArgs(2)));
					break;
				case 2:
					Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Tb)));
					break;
				case 3:
					Navigate(new FormNavigationItem(MenuSections.CattleTbTestIndex, new FormLoadArgs(3)));
					break;
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Releases the container only when disposing is true, then lets the base tile release
			// its own resources.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Attaches the grid's three event handlers, so the constructor must call this before the
		/// grid is bound or clicked.
		/// </summary>
		private void InitializeComponent()
		{
			gridHome = new PhsEditGrid();
			this.pnlContent.ClientArea.SuspendLayout();
			pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridHome)).BeginInit();
			SuspendLayout();
			this.pnlContent.ClientArea.Controls.Add(gridHome);
			pnlContent.Size = new System.Drawing.Size(328, 107);
			gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			gridHome.DisplayLayout.GroupByBox.Appearance = appearance1;
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			gridHome.DisplayLayout.MaxColScrollRegions = 1;
			gridHome.DisplayLayout.MaxRowScrollRegions = 1;
			gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			gridHome.LayoutName = null;
			gridHome.Location = new System.Drawing.Point(48, 30);
			gridHome.Name = "gridHome";
			gridHome.PhsLayout = null;
			gridHome.Size = new System.Drawing.Size(272, 74);
			gridHome.StyleSetName = "HomeGrid";
			gridHome.TabIndex = 671;
			gridHome.Text = "grid1";
			gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridHome_InitializeLayout);
			gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridHome_InitializeRow);
			gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridHome_ClickCell);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Name = "TbTest";
			Size = new System.Drawing.Size(336, 114);
			Title = "Cattle TB Testing";
			this.pnlContent.ClientArea.ResumeLayout(false);
			pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridHome)).EndInit();
			ResumeLayout(false);
		}
	}
}
