/*
 * Stacks FertiliserPanel controls, one per fertiliser applied, in a scrolling panel and keeps them
 * in step with a shared crop and application context. LoadCropAvailable caches that context in
 * fields and pushes it to every existing panel, to each panel AddTab creates, and again to any
 * panel that raises ProductChanged. Panels ask the page through DuplicateCheck whether another
 * panel already uses a stock name, and Validation gathers each panel's errors plus any repeated
 * names. SingleMode limits the page to one panel and hides the add and clear buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using RalveLia.Data.Stock;
using RalveLia.Common;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Validation;

namespace RalveLia.Stock.FertiliserItems
{
	public class FertiliserPage : UserControl
	{
		#region Fields
		/// <summary>
		/// Context cached from LoadCropAvailable so panels added later get the same values as those
		/// already present.
		/// </summary>
		private bool isNvz;
		private bool isMatch;
		private int cropType;
		private int soilCategory;
		private int incorporation;
		private int incorporationDelay;
		private decimal area;
		private DateTime applicationDate;
		public bool singleMode;
		#endregion

		#region Control
		public FertiliserPage()
		{
			InitializeComponent();
			isNvz = false;
			isMatch = false;
			cropType = -1;
			soilCategory = 2;
			incorporation = 0;
			incorporationDelay = -1;
			singleMode = false;
			area = 0;
			// At design time the constructor stops before loading images and adding the first
			// panel.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}
			btnAddTab.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			btnPurchase.LoadImages(RalveLia.Common.Images.Size24x24.Normal.AddMeasuringGlass, RalveLia.Common.Images.Size24x24.Hot.AddMeasuringGlass);
			btnClearStock.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
			// At run time the page starts with one empty panel.
			AddTab();
		}
		#endregion

		#region Properties
		public List<FertiliserPanel> Panels
		{
			get
			{
				// Assumes every control in the client area is a FertiliserPanel. A new list is
				// built on each call, so loops that dispose panels walk a separate list.
				return pnlProducts.ClientArea.Controls.Cast<FertiliserPanel>().ToList();
			}
		}

		public int Count
		{
			get
			{
				return pnlProducts.ClientArea.Controls.Count;
			}
		}

		[DefaultValue(false)]
		public bool SingleMode
		{
			get { return singleMode; }
			set
			{
				singleMode = value;
				btnAddTab.Visible = !singleMode;
				btnClearStock.Visible = !singleMode;
				foreach (FertiliserPanel panel in Panels)
				{
					panel.AllowClose = !singleMode;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsRate
		{
			get
			{
				// With no panels this reports true. Otherwise the first panel speaks for all,
				// since the setter writes the same value to every panel.
				return !Panels.Any() || Panels.First().IsRate;
			}
			set
			{
				Panels.ForEach(pnl => pnl.IsRate = value);
			}
		}
		#endregion

		#region Functions
		public List<ValidationItem> Validation()
		{
			List<ValidationItem> validationItems = new List<ValidationItem>();
			if (Count == 0)
			{
				validationItems.Add(new ValidationItem("Please select at least one fertiliser", ValidationType.Error));
			}
			else
			{
				// HashSet.Add returns false for a name already seen, so panels named A, B, A add
				// one duplicate error, on the third panel.
				HashSet<string> set = new HashSet<string>();
				foreach (FertiliserPanel panel in Panels)
				{
					validationItems.AddRange(panel.Validation());
					if (!set.Add(panel.StockName))
					{
						validationItems.Add(new ValidationItem("You have attempted to use " + panel.StockName + " more than once", ValidationType.Error));
					}
				}
			}
			return validationItems;
		}

		public FertiliserPanel AddTab()
		{
			// In single mode a second panel is refused and null is returned.
			if (singleMode && Count > 0)
			{
				return null;
			}
			FertiliserPanel panel = new FertiliserPanel()
			{
				Dock = DockStyle.Top,
				AllowClose = !singleMode
			};
			pnlProducts.ClientArea.Controls.Add(panel);
			panel.DuplicateCheck += new DuplicateCheckEventHandler(pnl_DuplicateCheck);
			panel.ProductChanged += new EventHandler(pnl_ProductChanged);
			panel.BringToFront();
			// The new panel receives the cached context.
			panel.LoadCropAvailable(isNvz, isMatch, area, cropType, soilCategory, applicationDate, incorporation, incorporationDelay);
			return panel;
		}

		public void Purchase()
		{
			using (frmAddFertiliser addFertiliser = new frmAddFertiliser())
			{
				if (addFertiliser.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// The purchased product is offered as stock in every panel before one of them
				// selects it.
				foreach (FertiliserPanel panel in Panels)
				{
					panel.AddStock(addFertiliser.Fertiliser);
				}
				if (singleMode)
				{
					Panels.First().StockName = addFertiliser.Fertiliser.ProductName;
				}
				else
				{
					// The last panel with no stock chosen takes the product. With panels A, "", ""
					// the third gets it. With A, B, buying A changes nothing. Buying C adds a new
					// panel.
					FertiliserPanel pnl = Panels.LastOrDefault(item => item.StockName == string.Empty);
					if (pnl != null)
					{
						pnl.StockName = addFertiliser.Fertiliser.ProductName;
					}
					else if (Panels.All(item => item.StockName != addFertiliser.Fertiliser.ProductName))
					{
						AddTab().StockName = addFertiliser.Fertiliser.ProductName;
					}
				}
			}
		}

		/// <summary>
		/// Disposing removes each panel from the client area, leaving Count at zero, so Validation
		/// then reports that no fertiliser is selected.
		/// </summary>
		public void Clear()
		{
			foreach (FertiliserPanel panel in Panels)
			{
				panel.Dispose();
			}
		}

		public void LoadCropAvailable(bool nvz, bool match, decimal areaApplied, int cropType, int soilCategory, DateTime dateApplied, int incorporation, int incorporationDelay)
		{
			// Values are stored before the loop so AddTab and pnl_ProductChanged reuse them later.
			isNvz = nvz;
			isMatch = match;
			this.cropType = cropType;
			this.soilCategory = soilCategory;
			this.incorporation = incorporation;
			this.incorporationDelay = incorporationDelay;
			area = areaApplied;
			applicationDate = dateApplied;
			foreach (FertiliserPanel panel in Panels)
			{
				panel.LoadCropAvailable(isNvz, isMatch, area, cropType, soilCategory, dateApplied, incorporation, incorporationDelay);
			}
		}
		#endregion

		#region Events
		private void btnAddTab_Click(object sender, EventArgs e)
		{
			AddTab();
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			Purchase();
		}

		private void btnClearStock_Click(object sender, EventArgs e)
		{
			if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current fertilisers?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Clear();
			}
		}

		private bool pnl_DuplicateCheck(FertiliserPanel panel, string stockName)
		{
			// Excluding the asking panel lets it keep its own name without counting as a
			// duplicate.
			return Panels.Any(item => item.StockName == stockName && item != panel);
		}

		private void pnl_ProductChanged(object sender, EventArgs e)
		{
			((FertiliserPanel)sender).LoadCropAvailable(isNvz, isMatch, area, cropType, soilCategory, applicationDate, incorporation, incorporationDelay);
		}
		#endregion

		#region Designer
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.Buttons.ImageButton btnClearStock;
		private ValraLin.Controls.Buttons.ImageButton btnAddTab;
		private ValraLin.Controls.DialogSectionHeader hdrStock;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
		private ValraLin.Controls.Buttons.ImageButton btnPurchase;
		private Infragistics.Win.Misc.UltraPanel pnlProducts;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		/// <summary>
		/// The components container owns the tooltip manager, so disposing it releases that too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear fertilisers", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Purchase fertiliser", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add fertiliser panel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.btnClearStock = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPurchase = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddTab = new ValraLin.Controls.Buttons.ImageButton();
			this.hdrStock = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.pnlProducts = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlProducts.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.btnClearStock);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnPurchase);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnAddTab);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel1.StyleSetName = "Toolbar";
			this.ultraPanel1.TabIndex = 676;
			// 
			// btnClearStock
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClearStock.Appearance = appearance1;
			this.btnClearStock.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClearStock.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClearStock.LeftLine = true;
			this.btnClearStock.Location = new System.Drawing.Point(336, 0);
			this.btnClearStock.Name = "btnClearStock";
			this.btnClearStock.Size = new System.Drawing.Size(32, 31);
			this.btnClearStock.StyleSetName = "Toolbar";
			this.btnClearStock.TabIndex = 2;
			this.btnClearStock.TabStop = false;
			ultraToolTipInfo1.ToolTipText = "Clear fertilisers";
			this.ToolTipController.SetUltraToolTip(this.btnClearStock, ultraToolTipInfo1);
			this.btnClearStock.Click += new System.EventHandler(this.btnClearStock_Click);
			// 
			// btnPurchase
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPurchase.Appearance = appearance2;
			this.btnPurchase.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPurchase.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPurchase.Location = new System.Drawing.Point(32, 0);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.RightLine = true;
			this.btnPurchase.Size = new System.Drawing.Size(32, 31);
			this.btnPurchase.StyleSetName = "Toolbar";
			this.btnPurchase.TabIndex = 4;
			ultraToolTipInfo2.ToolTipText = "Purchase fertiliser";
			this.ToolTipController.SetUltraToolTip(this.btnPurchase, ultraToolTipInfo2);
			this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
			// 
			// btnAddTab
			// 
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddTab.Appearance = appearance3;
			this.btnAddTab.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAddTab.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAddTab.Location = new System.Drawing.Point(0, 0);
			this.btnAddTab.Name = "btnAddTab";
			this.btnAddTab.RightLine = true;
			this.btnAddTab.Size = new System.Drawing.Size(32, 31);
			this.btnAddTab.StyleSetName = "Toolbar";
			this.btnAddTab.TabIndex = 0;
			ultraToolTipInfo3.ToolTipText = "Add fertiliser panel";
			this.ToolTipController.SetUltraToolTip(this.btnAddTab, ultraToolTipInfo3);
			this.btnAddTab.Click += new System.EventHandler(this.btnAddTab_Click);
			// 
			// hdrStock
			// 
			this.hdrStock.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrStock.Location = new System.Drawing.Point(0, 0);
			this.hdrStock.Name = "hdrStock";
			this.hdrStock.Size = new System.Drawing.Size(368, 24);
			this.hdrStock.TabIndex = 675;
			this.hdrStock.Title = "Enter details of fertilisers applied";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 325);
			// 
			// ToolTipController
			// 
			this.ToolTipController.ContainingControl = this;
			this.ToolTipController.InitialDelay = 200;
			// 
			// pnlProducts
			// 
			this.pnlProducts.AutoScroll = true;
			this.pnlProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlProducts.Location = new System.Drawing.Point(0, 56);
			this.pnlProducts.Name = "pnlProducts";
			this.pnlProducts.Size = new System.Drawing.Size(368, 360);
			this.pnlProducts.StyleSetName = "DialogPanel";
			this.pnlProducts.TabIndex = 680;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 5;
			// 
			// FertiliserPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlProducts);
			this.Controls.Add(this.ultraPanel1);
			this.Controls.Add(this.hdrStock);
			this.Font = new System.Drawing.Font("Arial", 10F);
			this.Name = "FertiliserPage";
			this.Size = new System.Drawing.Size(368, 416);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlProducts.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
