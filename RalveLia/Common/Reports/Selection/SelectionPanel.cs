/*
 * Hosts two columns of SelectionGroup controls split by a one-pixel divider. It re-raises each
 * group's load and favourite events as its own, with the same index and itself as sender, so
 * callers subscribe here only once. The favourites callback is passed unchanged to every group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Data.EventHandlers;

namespace RalveLia.Common.Reports.Selection
{
	public class SelectionPanel : UserControl
	{
		private Func<List<int>> favourites;
		private System.ComponentModel.IContainer components;
		private Panel pnlLeft;
		private Infragistics.Win.Misc.UltraLabel lblCenter;
		private Panel pnlRight;

		public SelectionPanel(Func<List<int>> favourites)
		{
			InitializeComponent();
			this.favourites = favourites;

			// Replaces the designer's white background on both columns.
			pnlLeft.BackColor = pnlRight.BackColor = ColourCache.C1Background;
		}

		public event Int32EventHandler LoadReport;
		public event Int32EventHandler AddFavourite;
		public event Int32EventHandler RemoveFavourite;

		public void LoadLeft(params ReportGroup[] groups) => LoadSide(pnlLeft, groups);
		public void LoadRight(params ReportGroup[] groups) => LoadSide(pnlRight, groups);

		private void LoadSide(Panel side, params ReportGroup[] groups)
		{
			for (var i = 0; i < groups.Length; i++)
			{
				// Only the first group of each call is marked first, so a second call on the same
				// side gives its first group no top line either.
				var grp = new SelectionGroup(groups[i], i == 0, favourites);
				grp.LoadReport += OnLoadReport;
				grp.AddFavourite += OnAddFavourite;
				grp.RemoveFavourite += OnRemoveFavourite;
				side.Controls.Add(grp);
				grp.Dock = DockStyle.Top;
				// Bringing each new group to the front makes it dock after the earlier ones, so
				// groups stack from top to bottom in array order.
				grp.BringToFront();
			}
		}

		protected void OnLoadReport(object sender, Int32EventArgs e)
		{
			LoadReport?.Invoke(this, e);
		}

		protected void OnAddFavourite(object sender, Int32EventArgs e)
		{
			AddFavourite?.Invoke(this, e);
		}

		protected void OnRemoveFavourite(object sender, Int32EventArgs e)
		{
			RemoveFavourite?.Invoke(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			pnlLeft = new System.Windows.Forms.Panel();
			lblCenter = new Infragistics.Win.Misc.UltraLabel();
			pnlRight = new System.Windows.Forms.Panel();
			SuspendLayout();
			// 
			// pnlLeft
			// 
			pnlLeft.BackColor = Color.White;
			pnlLeft.Dock = DockStyle.Left;
			pnlLeft.Location = new Point(0, 0);
			pnlLeft.Name = "pnlLeft";
			pnlLeft.Size = new Size(368, 495);
			pnlLeft.TabIndex = 675;
			pnlLeft.Tag = "1";
			// 
			// lblCenter
			// 
			lblCenter.Dock = DockStyle.Left;
			lblCenter.Location = new Point(368, 0);
			lblCenter.Name = "lblCenter";
			lblCenter.Size = new Size(1, 495);
			lblCenter.StyleSetName = "CustomControlDivider";
			lblCenter.TabIndex = 679;
			// 
			// pnlRight
			// 
			pnlRight.Dock = DockStyle.Fill;
			pnlRight.Location = new Point(369, 0);
			pnlRight.Name = "pnlRight";
			pnlRight.Size = new Size(371, 495);
			pnlRight.TabIndex = 680;
			pnlRight.Tag = "1";
			// 
			// SelectionPanel
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			Controls.Add(pnlRight);
			Controls.Add(lblCenter);
			Controls.Add(pnlLeft);
			Name = "SelectionPanel";
			Size = new Size(740, 495);
			ResumeLayout(false);
		}
	}
}
