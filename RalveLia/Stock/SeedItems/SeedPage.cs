/*
 * Hosts a stack of SeedPanel controls inside pnlProducts and keeps them in step with one another.
 * The sown date and area are stored here, pushed to every existing panel when set, and copied into
 * each panel that AddTab creates later. Validation gathers each panel's own problems and adds a
 * message for any stock name used by more than one panel. Purchase runs the purchase dialog, makes
 * the new seed available to all panels, then puts it into an empty panel or a new one. Each panel
 * asks this page, through its DuplicateCheck event, whether another panel already uses a name.
 */
using ValraLin;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Stock.SeedItems
{
    public partial class SeedPage : UserControl
    {
        #region Member Variables

        DateTime sownDate;
        decimal area;

        #endregion

        #region Construction and Destructions

        public SeedPage()
        {
            InitializeComponent();

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            btnAdd.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnPurchase.LoadImages(RalveLia.Common.Images.Size24x24.Normal.AddMeasuringGlass, RalveLia.Common.Images.Size24x24.Hot.AddMeasuringGlass);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            AddTab();
        }

        #endregion

        #region Properties

        public List<SeedPanel> Panels
        {
            // Builds a new list on every call and casts each child to SeedPanel, so the client
            // area must hold only SeedPanel controls.
            get { return pnlProducts.ClientArea.Controls.Cast<SeedPanel>().ToList(); }
        }

        public int Count
        {
            get { return pnlProducts.ClientArea.Controls.Count; }
        }

        /// <summary>
        /// Sets the sown date of the seeds
        /// </summary>
        public DateTime SownDate
        {
            set
            {
                sownDate = value;
                // Panels added after this setter runs get the stored value from AddTab instead.
                foreach (SeedPanel pnl in Panels)
                    pnl.SownDate = sownDate;
            }
        }

        /// <summary>
        /// Sets the sown area of the seeds
        /// </summary>
        public decimal Area
        {
            set
            {
                area = value;
                foreach (SeedPanel pnl in Panels)
                    pnl.Area = area;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Check that the controls on the page have been filled out.
        /// </summary>
        /// <returns>The validation problems found, empty if everything has been filled out</returns>
        public List<ValidationItem> Validation()
        {
            List<ValidationItem> validation = new List<ValidationItem>();
            if (Count == 0)
            {
                validation.Add(new ValidationItem("Please select at least one seed", 0));
            }
            else
            {
                HashSet<string> seeds = new HashSet<string>();
                foreach (SeedPanel panel in Panels)
                {
                    // Panel problems come first; the duplicate message follows the panel that
                    // repeats a name.
                    validation.AddRange(panel.Validation());
                    // HashSet.Add returns false on a repeat, so for panels A, B, A one message is
                    // added, on the third panel.
                    if (!seeds.Add(panel.StockName)) validation.Add(new ValidationItem("You have attempted to use " + panel.StockName + " more than once", 0));
                }
            }
            return validation;
        }

        public SeedPanel AddTab()
        {
            // A panel added before SownDate or Area is set gets the default DateTime and zero.
            SeedPanel pnl = new SeedPanel { SownDate = sownDate, Area = area, Dock = DockStyle.Top };
            pnlProducts.ClientArea.Controls.Add(pnl);
            pnl.DuplicateCheck += new DuplicateCheckEventHandler(pnl_DuplicateCheck);
            // Among Top-docked controls, the frontmost is docked last, so bringing the new panel
            // to the front places it below the existing ones.
            pnl.BringToFront();
            return pnl;
        }

        public void Purchase()
        {   
            using (frmAddSeed frm = new frmAddSeed())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                // Every panel, filled or not, is offered the new seed.
                foreach (SeedPanel pnl in Panels)
                    pnl.AddStock(frm.Seed);

                //Find empty pnl and add
                SeedPanel lastPnl = Panels.LastOrDefault(item => item.StockName == string.Empty);

                // The last panel with an empty name takes the seed; a new panel is added only if
                // no panel already names it.
                if (lastPnl != null) lastPnl.StockName = frm.Seed.ProductName;
                else
                {
                    if (Panels.All(item => item.StockName != frm.Seed.ProductName)) AddTab().StockName = frm.Seed.ProductName;
                }
            }
        }

        public void Clear()
        {
            // Iterates over the snapshot list from Panels, so disposing panels does not change the
            // collection being enumerated.
            foreach(SeedPanel panel in Panels) panel.Dispose();
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Add a new seed panel to page
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddTab();
        }

        /// <summary>
        /// Purchase new seed
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            Purchase();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if(PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current seeds?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Clear();
        }

        private bool pnl_DuplicateCheck(SeedPanel panel, string stockName)
        {
            // The asking panel is excluded, so its own current name never counts as a duplicate.
            return Panels.Any(item => item.StockName == stockName && item != panel);
        }

        #endregion
    }
}
