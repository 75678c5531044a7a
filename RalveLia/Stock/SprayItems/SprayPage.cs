using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Data.Land;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Validation;
using Images = ValraLin.Images;

namespace RalveLia.Stock.SprayItems
{
    /// <summary>
    /// The sprays of one treatment, one SprayPanel each, listed under a toolbar that adds a panel,
    /// buys a spray and clears the panels. Laid out as SeedPage.
    /// </summary>
    public class SprayPage : UserControl
    {
        private readonly DialogSectionHeader hdrSprays = new DialogSectionHeader { Title = "Sprays", Dock = DockStyle.Top, Height = 24 };
        private readonly UltraPanel pnlToolbar = new UltraPanel { Dock = DockStyle.Top, Height = 32, StyleSetName = "Toolbar" };
        private readonly UltraPanel pnlProducts = new UltraPanel { Dock = DockStyle.Fill, AutoScroll = true, StyleSetName = "DialogPanel" };
        private readonly ImageButton btnAdd = new ImageButton { Dock = DockStyle.Right, Width = 32 };
        private readonly ImageButton btnPurchase = new ImageButton { Dock = DockStyle.Right, Width = 32 };
        private readonly ImageButton btnClear = new ImageButton { Dock = DockStyle.Right, Width = 32 };
        private decimal area;

        public SprayPage()
        {
            pnlToolbar.ClientArea.Controls.AddRange(new Control[] { btnPurchase, btnClear, btnAdd });
            Controls.AddRange(new Control[] { pnlProducts, pnlToolbar, hdrSprays });
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnPurchase.LoadImages(RalveLia.Common.Images.Size24x24.Normal.AddMeasuringGlass, RalveLia.Common.Images.Size24x24.Hot.AddMeasuringGlass);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
            btnAdd.Click += (sender, e) => AddTab();
            btnPurchase.Click += (sender, e) => Purchase();
            btnClear.Click += (sender, e) =>
            {
                if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current sprays?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Clear();
            };
            AddTab();
        }

        /// <summary>A new list on each call, so callers may dispose panels while looping over it.</summary>
        public List<SprayPanel> Panels => pnlProducts.ClientArea.Controls.Cast<SprayPanel>().ToList();

        public int Count => pnlProducts.ClientArea.Controls.Count;

        /// <summary>Sets the area sprayed on every panel.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Area
        {
            set
            {
                area = value;
                foreach (SprayPanel panel in Panels) panel.Area = area;
            }
        }

        public List<ValidationItem> Validation()
        {
            List<ValidationItem> validation = new List<ValidationItem>();
            if (Count == 0) validation.Add(new ValidationItem("Please select at least one spray", 0));
            HashSet<string> sprays = new HashSet<string>();
            foreach (SprayPanel panel in Panels)
            {
                validation.AddRange(panel.Validation());
                if (!sprays.Add(panel.StockName)) validation.Add(new ValidationItem("You have attempted to use " + panel.StockName + " more than once", 0));
            }
            return validation;
        }

        public SprayPanel AddTab()
        {
            SprayPanel panel = new SprayPanel { Area = area, Dock = DockStyle.Top };
            pnlProducts.ClientArea.Controls.Add(panel);
            panel.DuplicateCheck += (sender, stockName) => Panels.Any(item => item.StockName == stockName && item != sender);
            // Docked Top, the panel brought to the front shows below the others.
            panel.BringToFront();
            return panel;
        }

        public void Purchase()
        {
            using (frmAddSpray frm = new frmAddSpray())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                foreach (SprayPanel panel in Panels) panel.AddStock(frm.Spray);
                SprayPanel empty = Panels.LastOrDefault(item => item.StockName == string.Empty);
                if (empty != null) empty.StockName = frm.Spray.ProductName;
                else if (Panels.All(item => item.StockName != frm.Spray.ProductName)) AddTab().StockName = frm.Spray.ProductName;
            }
        }

        public void Clear()
        {
            foreach (SprayPanel panel in Panels) panel.Dispose();
        }
    }

    /// <summary>
    /// The sprays planned for a treatment plan, one SprayPlanPanel each; nothing is drawn from
    /// stock until the plan is carried out.
    /// </summary>
    public class SprayPlanPage : UserControl
    {
        private readonly DialogSectionHeader hdrSprays = new DialogSectionHeader { Title = "Sprays", Dock = DockStyle.Top, Height = 24 };
        private readonly UltraPanel pnlToolbar = new UltraPanel { Dock = DockStyle.Top, Height = 32, StyleSetName = "Toolbar" };
        private readonly UltraPanel pnlProducts = new UltraPanel { Dock = DockStyle.Fill, AutoScroll = true, StyleSetName = "DialogPanel" };
        private readonly ImageButton btnAdd = new ImageButton { Dock = DockStyle.Right, Width = 32 };
        private decimal area;

        public SprayPlanPage()
        {
            pnlToolbar.ClientArea.Controls.Add(btnAdd);
            Controls.AddRange(new Control[] { pnlProducts, pnlToolbar, hdrSprays });
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnAdd.Click += (sender, e) => AddTab();
        }

        public bool TopLine
        {
            get => hdrSprays.TopLine;
            set => hdrSprays.TopLine = value;
        }

        public List<SprayPlanPanel> Panels => pnlProducts.ClientArea.Controls.Cast<SprayPlanPanel>().ToList();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Area
        {
            set
            {
                area = value;
                foreach (SprayPlanPanel panel in Panels) panel.Area = area;
            }
        }

        public List<ValidationItem> Validation()
        {
            List<ValidationItem> validation = new List<ValidationItem>();
            if (!Panels.Any()) validation.Add(new ValidationItem("Please select at least one spray", 0));
            foreach (SprayPlanPanel panel in Panels) validation.AddRange(panel.Validation() ?? new List<ValidationItem>());
            return validation;
        }

        public SprayPlanPanel AddTab() => AddTab(new TreatmentPlanProduct());

        /// <summary>Replaces the panels with one for each product of a stored plan.</summary>
        public void LoadProducts(IEnumerable<TreatmentPlanProduct> products)
        {
            foreach (SprayPlanPanel panel in Panels) panel.Dispose();
            foreach (TreatmentPlanProduct product in products) AddTab(product);
        }

        private SprayPlanPanel AddTab(TreatmentPlanProduct product)
        {
            SprayPlanPanel panel = new SprayPlanPanel(product, area) { Dock = DockStyle.Top };
            pnlProducts.ClientArea.Controls.Add(panel);
            panel.ClosePanel += (sender, e) => ((Control)sender).Dispose();
            panel.BringToFront();
            return panel;
        }
    }
}
