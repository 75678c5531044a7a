/*
 * A user control that stacks FeedPanel controls inside pnlProducts and keeps them in step with a
 * shared date range and animal count. Each setter stores its value and pushes it to every existing
 * panel, and AddTab copies the stored values into each new panel, so later panels match earlier
 * ones. Validation collects each panel's own items and adds its own for an empty page or a
 * repeated stock name. Purchase hands a newly bought feed to all panels, then assigns it to an
 * empty panel or a new one.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Validation;

using Infragistics.Win.Misc;
using Images = ValraLin.Images;
	

namespace RalveLia.Stock.FeedItems
	{
	public partial class FeedPage : UserControl
		{
		private DateTime startDate;
		private DateTime endDate;
		private int animals;

		public FeedPage()
			{
			InitializeComponent();

			// Returns in the designer before the images load and the first panel is added.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

			btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
			btnPurchase.LoadImages(Common.Images.Size24x24.Normal.AddMeasuringGlass, 
				Common.Images.Size24x24.Hot.AddMeasuringGlass);
			btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);

			AddTab();
			}

		public List<FeedPanel> Panels
			{
			// Every control in the client area must be a FeedPanel, or the Cast fails when ToList
			// enumerates it.
			get { return pnlProducts.ClientArea.Controls.Cast<FeedPanel>().ToList(); }
			}

		public int Count
			{
			get { return pnlProducts.ClientArea.Controls.Count; }
			}

		public DateTime StartDate
			{
			set 
				{ 
				startDate = value;

				foreach (FeedPanel panel in Panels)
					panel.StartDate = startDate;
				}
			}

		public DateTime EndDate
			{
			set 
				{ 
				endDate = value;

				foreach (FeedPanel panel in Panels)
					panel.EndDate = endDate;
				}
			}

		public int Animals
			{
			set 
				{ 
				animals = value;

				foreach (FeedPanel panel in Panels)
					panel.Animals = animals;
				}
			}

		public List<ValidationItem> Validation()
			{
			List<ValidationItem> result = new List<ValidationItem>();

			if (Count == 0)
				result.Add(new ValidationItem("Please select at least one feed"));
			else
				{
				HashSet<string> stockUsed = new HashSet<string>();

				foreach (FeedPanel panel in Panels)
					{
					result.AddRange(panel.Validation());

					// HashSet.Add returns false for a name already seen, so panels named A, B, A
					// give one extra item, at the third panel.
					if (!stockUsed.Add(panel.StockName))
						result.Add(new ValidationItem("You have attempted to use " + panel.StockName +
							" more than once"));
					}
				}

			return result;
			}

		public FeedPanel AddTab()
			{
			FeedPanel panel = new FeedPanel
				{
				StartDate = startDate,
				EndDate = endDate,
				Animals = animals,
				Dock = DockStyle.Top
				};

			pnlProducts.ClientArea.Controls.Add(panel);
			panel.DuplicateCheck += pnl_DuplicateCheck;
			
			// BringToFront moves the panel to child index 0, so it docks last and sits below the
			// others, and Panels lists the newest panel first.
			panel.BringToFront();

			return panel;
			}

		public void Purchase()
			{
			using (frmAddFeed add = new frmAddFeed())
				{
				if (add.ShowDialog() != DialogResult.OK)
					return;

				foreach (FeedPanel panel in Panels)
					panel.AddStock(add.Feed);

				// Because Panels lists the newest first, LastOrDefault picks the earliest-added
				// panel with no stock.
				FeedPanel empty = Panels.LastOrDefault(item => item.StockName == string.Empty);

				if (empty != null)
					empty.StockName = add.Feed.ProductName;	// Get this one
				else
				if (Panels.All(item => item.StockName != add.Feed.ProductName))
					// Make a new one
					AddTab().StockName = add.Feed.ProductName;
				}
			}

		public void Clear()
			{
			// Panels is a copied list, so disposing panels does not disturb this loop.
			foreach (FeedPanel panel in Panels)
				panel.Dispose();
			}

		private void btnAdd_Click(object sender, EventArgs e)
			{
			AddTab();
			}

		private void btnPurchase_Click(object sender, EventArgs e)
			{
			Purchase();
			}

		private void btnClear_Click(object sender, EventArgs e)
			{
			if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current feeds?", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				Clear();
			}

		private bool pnl_DuplicateCheck(FeedPanel panel, string stockName)
			{
			// The asking panel is excluded, so its own current name never counts as a duplicate.
			return Panels.Any(item => item.StockName == stockName && item != panel);
			}
		}
	}
