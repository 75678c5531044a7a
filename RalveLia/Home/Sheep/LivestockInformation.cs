/*
 * Shows six clickable count panels for sheep movement applications, in off, on and whole movement
 * groups, each split into unsent and pending. DoWork reads the summed application counts into a
 * dictionary keyed by a pair of numbers. Complete then maps six fixed pairs onto the panels. Reset
 * puts every panel back to -1 before a reload, and a click on any panel opens the same index
 * screen.
 */
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Images;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Home.Sheep
{
	public class LivestockInformation : Tile
	{
		private System.ComponentModel.IContainer components;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlOffPending;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlOffUnsent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlOnUnsent;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlWholeUnsent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow3;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow2;
		private ValraLin.Tiler.TileRows.HeaderRow headerRow1;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlOnPending;
		private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlWholePending;

		public LivestockInformation()
		{
			this.InitializeComponent();

			base.key = PanelType.Sheep.LivestockInformation;
			base.Button(Logos.Normal.LivestockInformation32x32);
		}

		protected override void Reset()
		{
			// clear displayed results
			this.pnlOffUnsent.Qty = -1;
			this.pnlOffPending.Qty = -1;
			this.pnlOnUnsent.Qty = -1;
			this.pnlOnPending.Qty = -1;
			this.pnlWholeUnsent.Qty = -1;
			this.pnlWholePending.Qty = -1;
		}

		protected override void DoWork(DoWorkEventArgs e)
		{
			var results = new Results();

			using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				connection.Open();

				// Each tuple holds two numbers and a count. The two numbers form the dictionary
				// key and the count is its value.
				foreach (var result in LiApplicationFactory.SumApplicationTypeStatus())
				{
					// Dictionary.Add throws ArgumentException if the same pair comes back twice,
					// so each pair must be unique.
					results.Values.Add(Tuple.Create(result.Item1, result.Item2), result.Item3);
				}
			}

			e.Result = results;
		}

		protected override void Complete(RunWorkerCompletedEventArgs e)
		{
			// The first number picks the group and the second picks the column: 1, 2 and 3 go to
			// the Off, On and Whole panels, and 0 and 100 go to Unsent and Pending. Tuple compares
			// its items by value, so the freshly created keys still match.
			var results = (Results)e.Result;

			// A missing pair shows 0, not the -1 set by Reset. For example, results holding only
			// (2, 100) → 7 show 7 on pnlOnPending and 0 on the other five. Pairs other than these
			// six are never shown.
			this.pnlOffUnsent.Qty = results.Values.TryGetValue(Tuple.Create(1, 0), out int qty) ? qty : 0;
			this.pnlOffPending.Qty = results.Values.TryGetValue(Tuple.Create(1, 100), out qty) ? qty : 0;
			this.pnlOnUnsent.Qty = results.Values.TryGetValue(Tuple.Create(2, 0), out qty) ? qty : 0;
			this.pnlOnPending.Qty = results.Values.TryGetValue(Tuple.Create(2, 100), out qty) ? qty : 0;
			this.pnlWholeUnsent.Qty = results.Values.TryGetValue(Tuple.Create(3, 0), out qty) ? qty : 0;
			this.pnlWholePending.Qty = results.Values.TryGetValue(Tuple.Create(3, 100), out qty) ? qty : 0;
		}

		/// <summary>
		/// InitializeComponent wires all six panels to this handler, so every panel opens the same
		/// index and passes no load arguments.
		/// </summary>
		private void Panel_MouseClick(object sender, MouseEventArgs e)
		{
			base.Navigate(new FormNavigationItem(MenuSections.SheepLivestockInformationIndex));
		}

		/// <summary>
		/// Carries the counts through e.Result from DoWork to Complete.
		/// </summary>
		private sealed class Results
		{
			public Dictionary<Tuple<int, int>, int> Values { get; } = new Dictionary<Tuple<int, int>, int>();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
			this.headerRow2 = new ValraLin.Tiler.TileRows.HeaderRow();
			this.headerRow3 = new ValraLin.Tiler.TileRows.HeaderRow();
			this.pnlOnPending = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlOnUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlOffPending = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlOffUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlWholeUnsent = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlWholePending = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlContent.ClientArea.Controls.Add(this.pnlWholePending);
			this.pnlContent.ClientArea.Controls.Add(this.headerRow3);
			this.pnlContent.ClientArea.Controls.Add(this.headerRow2);
			this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
			this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlContent.ClientArea.Controls.Add(this.pnlOnUnsent);
			this.pnlContent.ClientArea.Controls.Add(this.pnlOffPending);
			this.pnlContent.ClientArea.Controls.Add(this.pnlOffUnsent);
			this.pnlContent.ClientArea.Controls.Add(this.pnlOnPending);
			this.pnlContent.ClientArea.Controls.Add(this.pnlWholeUnsent);
			this.pnlContent.Size = new System.Drawing.Size(328, 260);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(56, 48);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(1, 200);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 85;
			this.ultraLabel3.Text = "CustomControlDivider";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(311, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 200);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 87;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(56, 248);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
			this.ultraLabel6.StyleSetName = "CustomControlDivider";
			this.ultraLabel6.TabIndex = 95;
			// 
			// headerRow1
			// 
			this.headerRow1.Location = new System.Drawing.Point(56, 32);
			this.headerRow1.Name = "headerRow1";
			this.headerRow1.Size = new System.Drawing.Size(256, 16);
			this.headerRow1.TabIndex = 155;
			this.headerRow1.Text = "Off Movements";
			this.headerRow1.ValueWidth = 0;
			// 
			// headerRow2
			// 
			this.headerRow2.Location = new System.Drawing.Point(56, 104);
			this.headerRow2.Name = "headerRow2";
			this.headerRow2.Size = new System.Drawing.Size(256, 16);
			this.headerRow2.TabIndex = 156;
			this.headerRow2.Text = "On Movements";
			this.headerRow2.ValueWidth = 0;
			// 
			// headerRow3
			// 
			this.headerRow3.Location = new System.Drawing.Point(56, 176);
			this.headerRow3.Name = "headerRow3";
			this.headerRow3.Size = new System.Drawing.Size(256, 16);
			this.headerRow3.TabIndex = 157;
			this.headerRow3.Text = "Whole Movements";
			this.headerRow3.ValueWidth = 0;
			// 
			// pnlOnPending
			// 
			this.pnlOnPending.BackColor = System.Drawing.Color.White;
			this.pnlOnPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlOnPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlOnPending.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlOnPending.Description = "Pending";
			this.pnlOnPending.ForeColor = System.Drawing.Color.Black;
			this.pnlOnPending.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlOnPending.ForeColourZero = System.Drawing.Color.Black;
			this.pnlOnPending.Location = new System.Drawing.Point(184, 120);
			this.pnlOnPending.Name = "pnlOnPending";
			this.pnlOnPending.Qty = -1;
			this.pnlOnPending.Size = new System.Drawing.Size(128, 56);
			this.pnlOnPending.TabIndex = 88;
			this.pnlOnPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
			// 
			// pnlOnUnsent
			// 
			this.pnlOnUnsent.BackColor = System.Drawing.Color.White;
			this.pnlOnUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlOnUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlOnUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlOnUnsent.Description = "Unsent";
			this.pnlOnUnsent.ForeColor = System.Drawing.Color.Black;
			this.pnlOnUnsent.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlOnUnsent.ForeColourZero = System.Drawing.Color.Black;
			this.pnlOnUnsent.Location = new System.Drawing.Point(56, 120);
			this.pnlOnUnsent.Name = "pnlOnUnsent";
			this.pnlOnUnsent.Qty = -1;
			this.pnlOnUnsent.Size = new System.Drawing.Size(128, 56);
			this.pnlOnUnsent.TabIndex = 88;
			this.pnlOnUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
			// 
			// pnlOffPending
			// 
			this.pnlOffPending.BackColor = System.Drawing.Color.White;
			this.pnlOffPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlOffPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlOffPending.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlOffPending.Description = "Pending";
			this.pnlOffPending.ForeColor = System.Drawing.Color.Black;
			this.pnlOffPending.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlOffPending.ForeColourZero = System.Drawing.Color.Black;
			this.pnlOffPending.Location = new System.Drawing.Point(184, 48);
			this.pnlOffPending.Name = "pnlOffPending";
			this.pnlOffPending.Qty = -1;
			this.pnlOffPending.Size = new System.Drawing.Size(128, 56);
			this.pnlOffPending.TabIndex = 82;
			this.pnlOffPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
			// 
			// pnlOffUnsent
			// 
			this.pnlOffUnsent.BackColor = System.Drawing.Color.White;
			this.pnlOffUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlOffUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlOffUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlOffUnsent.Description = "Unsent";
			this.pnlOffUnsent.ForeColor = System.Drawing.Color.Black;
			this.pnlOffUnsent.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlOffUnsent.ForeColourZero = System.Drawing.Color.Black;
			this.pnlOffUnsent.Location = new System.Drawing.Point(56, 48);
			this.pnlOffUnsent.Name = "pnlOffUnsent";
			this.pnlOffUnsent.Qty = -1;
			this.pnlOffUnsent.Size = new System.Drawing.Size(128, 56);
			this.pnlOffUnsent.TabIndex = 80;
			this.pnlOffUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
			// 
			// pnlWholeUnsent
			// 
			this.pnlWholeUnsent.BackColor = System.Drawing.Color.White;
			this.pnlWholeUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlWholeUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlWholeUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlWholeUnsent.Description = "Unsent";
			this.pnlWholeUnsent.ForeColor = System.Drawing.Color.Black;
			this.pnlWholeUnsent.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlWholeUnsent.ForeColourZero = System.Drawing.Color.Black;
			this.pnlWholeUnsent.Location = new System.Drawing.Point(56, 192);
			this.pnlWholeUnsent.Name = "pnlWholeUnsent";
			this.pnlWholeUnsent.Qty = -1;
			this.pnlWholeUnsent.Size = new System.Drawing.Size(128, 56);
			this.pnlWholeUnsent.TabIndex = 91;
			this.pnlWholeUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
			// 
			// pnlWholePending
			// 
			this.pnlWholePending.BackColor = System.Drawing.Color.White;
			this.pnlWholePending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
			this.pnlWholePending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
			this.pnlWholePending.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlWholePending.Description = "Pending";
			this.pnlWholePending.ForeColor = System.Drawing.Color.Black;
			this.pnlWholePending.ForeColourNonZero = System.Drawing.Color.Black;
			this.pnlWholePending.ForeColourZero = System.Drawing.Color.Black;
			this.pnlWholePending.Location = new System.Drawing.Point(184, 192);
			this.pnlWholePending.Name = "pnlWholePending";
			this.pnlWholePending.Qty = -1;
			this.pnlWholePending.Size = new System.Drawing.Size(128, 56);
			this.pnlWholePending.TabIndex = 158;
			this.pnlWholePending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseClick);
			// 
			// LivestockInformation
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "LivestockInformation";
			this.Size = new System.Drawing.Size(336, 267);
			this.Title = "Sheep Livestock Information";
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
