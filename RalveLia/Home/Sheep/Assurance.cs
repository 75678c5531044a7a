/*
 * Shows a home tile with three rows of sheep assurance counts, from which the user can open a
 * filtered animal list. Reset clears the grid. DoWork gathers the three counts into Result rows
 * without touching any control and passes them on in e.Result, which Complete binds to the grid.
 * The grid's InitializeRow and ClickCell handlers then act on each row's RowType: rows of type 1
 * and 2 can be clicked, type 3 cannot.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using RalveLia.Common.Images.Size32x32;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Sheep;

namespace RalveLia.Home.Sheep
{
	public class Assurance : Tile
	{
		private System.ComponentModel.IContainer components;
		private ValraLin.Grid.CyvirenEditGrid gridHome;

		public Assurance()
		{
			this.InitializeComponent();

			base.key = PanelType.Sheep.Assurance;
			base.Button(Normal.Rosette);
			base.ButtonToolTip("Sheep Assurance", "Displays the state of assurance for all sheep on farm. Click a line to display the animals.");
		}

		protected override void Reset()
		{
			// An empty list of the same row type clears the rows shown before new counts arrive.
			this.gridHome.DataSource = new List<Result>(); 
		}

		protected override void DoWork(DoWorkEventArgs e)
		{
			var results = new List<Result>();

			// The three counts are read while this connection is open, and it is disposed when the
			// block ends.
			using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				connection.Open();

				// The numbers 1 to 3 are what InitializeRow and ClickCell switch on, so a new row
				// needs its own number and matching handling in both.
				results.Add(new Result(1, "Assured On Farm", AnimalFactory.CountAssuranceOnFarm()));
				results.Add(new Result(2, "Unassured On Farm 60+ days", AnimalFactory.CountAssuranceEligible()));
				results.Add(new Result(3, "Unassured On Farm", AnimalFactory.CountNoAssuranceOnFarm()));
			}

			// The list goes through e.Result because the grid is updated in Complete, not here.
			e.Result = results;
		}

		protected override void Complete(RunWorkerCompletedEventArgs e)
		{
			this.gridHome.DataSource = (List<Result>)e.Result;
		}

		private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			this.gridHome.HomeTileSetup();
			var band = e.Layout.Bands[0];
			// Description and Qty are placed in that order; RowType is still read from each row's
			// ListObject by the handlers below.
			band.ColumnsShowInOrder(nameof(Result.Description), nameof(Result.Qty));
			band.Columns[nameof(Result.Qty)].StaticWidth(64);

			band.Columns[nameof(Result.Description)].Header.Caption = "Status";
			band.Columns[nameof(Result.Qty)].Header.Caption = "Qty";
			band.CellAppearance(Infragistics.Win.HAlign.Right, nameof(Result.Qty));

			e.Layout.Scrollbars = Scrollbars.Default;
		}

		private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			var result = (Result)e.Row.ListObject;

			// Only type 2 with a nonzero Qty gets the pale yellow back colour: Qty 3 is
			// highlighted, Qty 0 is not.
			if ((result.RowType == 2) && (result.Qty > 0))
			{
				e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			}

			// Type 3 gets no hand cursor because ClickCell has no case for it.
			if (result.RowType != 3)
			{
				e.Row.Appearance.Cursor = Cursors.Hand;
			}
		}

		private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
		{
			var result = (Result)e.Cell.Row.ListObject;

			// Types 1 and 2 open the same animal index, with load arguments 4 and 5. Any other
			// type matches no case, so nothing happens.
			switch (result.RowType)
			{
				case 1:
					this.Navigate(new FormNavigationItem(Common.MenuSections.Sheep_Animals_Index, new FormLoadArgs(4)));
					break;
				case 2:
					this.Navigate(new FormNavigationItem(Common.MenuSections.Sheep_Animals_Index, new FormLoadArgs(5)));
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

 		/// <summary>
 		/// An immutable row object whose public properties the grid binds as columns.
 		/// </summary>
 		private class Result
		{
			public Result(int rowType, string description, int qty)
			{
				this.RowType = rowType;
				this.Description = description;
				this.Qty = qty;
			}

			public int RowType { get; }
			public string Description { get; }
			public int Qty { get; }
		}

        #region Component Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.gridHome = new ValraLin.Grid.CyvirenEditGrid();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			this.pnlContent.ClientArea.Controls.Add(this.gridHome);
			this.pnlContent.Size = new System.Drawing.Size(328, 105);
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
			this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridHome.LayoutName = null;
			this.gridHome.Location = new System.Drawing.Point(48, 30);
			this.gridHome.Name = "gridHome";
			this.gridHome.CyvirenLayout = null;
			this.gridHome.Size = new System.Drawing.Size(272, 74);
			this.gridHome.StyleSetName = "HomeGrid";
			this.gridHome.TabIndex = 673;
			this.gridHome.Text = "grid1";
			this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
			this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
			this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
			// 
			// Assurance
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "Assurance";
			this.Size = new System.Drawing.Size(336, 112);
			this.Title = " Sheep Farm Assurance";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
