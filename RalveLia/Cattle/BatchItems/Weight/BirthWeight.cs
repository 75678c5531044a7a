/*
 * Shows the mean birth weight of two animal lists side by side, tints both panels to mark which
 * mean is higher, and draws a small column chart once both lists are set. Setting either list
 * updates its mean and label, then runs Compare and LoadGraph, which read the shared list and
 * weight fields. A left click on the chart, or the chart menu, opens a report or raises ChartZoom
 * with a larger bitmap.
 */
using RalveLia.Cattle.Reports;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.EventHandlers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Charts.WeightCharts.BatchCompare;

namespace RalveLia.Cattle.BatchItems.Weight
{
	public partial class BirthWeight : UserControl
	{
		public event ImageClickEventHandler ChartZoom;

		private List<Animal> cattleLeft = null;
		private List<Animal> cattleRight = null;

		/// <summary>
		/// Means are not cleared when a list is unset, but Compare only reads them while both lists
		/// are non-null.
		/// </summary>
		private decimal weightLeft = 0m;
		private decimal weightRight = 0m;
		
		public BirthWeight()
		{
			InitializeComponent();
			cattleLeft = null;
			cattleRight = null;
		}

		[DefaultValue(null)]
		public List<Animal> CattleLeft
		{
			get { return cattleLeft; }
			set
			{
				cattleLeft = value;
				// An empty list is stored as null so that Compare and LoadGraph treat it the same
				// as an unset list.
				if (cattleLeft == null || cattleLeft.Count == 0)
				{
					lblWeightLeft.Text = "-";
					cattleLeft = null;
				}
				else
				{
					// Mean is sum divided by count; birth weights 30 and 35 give 32.5, shown as
					// "32.50".
					lblWeightLeft.Text = (weightLeft = cattleLeft.Sum(item => item.BirthWeight) / cattleLeft.Count).ToString("#,##0.00");
				}
				Compare();
				LoadGraph();
			}
		}

		[DefaultValue(null)]
		public List<Animal> CattleRight
		{
			get { return cattleRight; }
			set
			{
				cattleRight = value;
				if (cattleRight == null || cattleRight.Count == 0)
				{
					lblWeightRight.Text = "-";
					cattleRight = null;
				}
				else
				{
					lblWeightRight.Text = (weightRight = cattleRight.Sum(item => item.BirthWeight) / cattleRight.Count).ToString("#,##0.00");
				}
				Compare();
				LoadGraph();
			}
		}

		private void Compare()
		{
			if (cattleLeft == null || cattleRight == null)
			{
				pnlLeft.Appearance.BackColor = System.Drawing.Color.White;
				pnlRight.Appearance.BackColor = System.Drawing.Color.White;
				return;
			}
			// The higher mean gets pale green and the lower light red, and equal means are both
			// green; left 32.5 against right 34 gives a negative result, so left turns red.
			int result = weightLeft.CompareTo(weightRight);
			if (result == 0)
			{
				pnlLeft.Appearance.BackColor = System.Drawing.Color.PaleGreen;
				pnlRight.Appearance.BackColor = System.Drawing.Color.PaleGreen;
			}
			else if (result < 0)
			{
				pnlLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 181, 181);
				pnlRight.Appearance.BackColor = System.Drawing.Color.PaleGreen;
			}
			else if (result > 0)
			{
				pnlLeft.Appearance.BackColor = System.Drawing.Color.PaleGreen;
				pnlRight.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 181, 181);
			}
		}

		private void LoadGraph()
		{
			if (cattleLeft == null || cattleRight == null)
			{
				picGraph.Visible = false;
				return;
			}
			// The chart is rendered off-screen at the picture box's 229x84 size, copied to a
			// bitmap, then disposed.
			using (WeightBirthColumnChart chart = new WeightBirthColumnChart())
			{
				chart.Size = new System.Drawing.Size(229, 84);
				chart.GroupOne = cattleLeft;
				chart.GroupTwo = cattleRight;
				chart.LoadGraph();
				picGraph.Image = chart.DrawToBitmap(229, 84);
			}
			picGraph.Visible = true;
		}

		private void Report()
		{
			Create.WeightComparison(2, cattleLeft, cattleRight);
		}

		private void Zoom()
		{
			// With no subscriber, no chart is built.
			if (ChartZoom == null) return;
			using (WeightBirthColumnChart chart = new WeightBirthColumnChart())
			{
				chart.Size = new System.Drawing.Size(566, 382);
				chart.GroupOne = cattleLeft;
				chart.GroupTwo = cattleRight;
				chart.LoadGraph();
				ChartZoom(this, new ImageClickEventArgs(chart.DrawToBitmap(566, 382)));
			}
		}

		private void picGraph_Click(object sender, EventArgs e)
		{
			if (((MouseEventArgs)e).Button == MouseButtons.Left) Report();
		}

		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Report": Report(); break;
				case "Zoom": Zoom(); break;
			}
		}
	}
}
