/*
 * Shows the average sale price of two groups of animals side by side and highlights which group is
 * higher. Setting CattleLeft or CattleRight recalculates that side's average, then calls Compare
 * to recolour both panels and LoadGraph to redraw the comparison chart. The panel colours and the
 * chart only appear once both groups hold animals. A left click on the chart, or the Report menu
 * item, sends both groups to a profit analysis report. Zoom draws a larger chart and hands it to
 * ChartZoom subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.EventHandlers;

namespace RalveLia.Cattle.BatchItems.Costs
{
    using Data = RalveLia.Data.Cattle;
    using Charts = RalveLia.Cattle.Charts.SaleCharts.BatchCompare;
    using reports = RalveLia.Cattle.Reports.Create;

    public partial class SalePrice : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Null when a side has no data; the setters store an empty list as null, so later null
        /// checks cover both cases.
        /// </summary>
        List<Data.Animal> cattleLeft;
        List<Data.Animal> cattleRight;

        /// <summary>
        /// Only meaningful while the matching list is non-null; the last computed value stays in
        /// the field after the list is cleared.
        /// </summary>
        decimal priceLeft;
        decimal priceRight;

        /// <summary>
        /// Raised only by Zoom, which builds no chart at all when nothing is subscribed.
        /// </summary>
        public event ImageClickEventHandler ChartZoom;

        public SalePrice()
        {
            InitializeComponent();

            this.cattleLeft = null;
            this.cattleRight = null;
        }

        #region Properties

        [DefaultValue(null)]
        public List<Data.Animal> CattleLeft
        {
            get { return this.cattleLeft; }
            set
            {
                this.cattleLeft = value;

                // An empty list is treated like null so that the Count division below never has a
                // zero divisor.
                if ((this.cattleLeft == null)||(this.cattleLeft.Count == 0))
                {
                    this.lblPriceLeft.Text = "-";
                    this.cattleLeft = null;
                }
                else
                {
                    // Decimal mean of the sale prices, for example 1000, 1200 and 1400 sum to
                    // 3600, divided by 3 gives 1200, shown as "1,200.00".
                    this.priceLeft = this.cattleLeft.Sum(item => item.SalePrice) / this.cattleLeft.Count;
                    this.lblPriceLeft.Text = this.priceLeft.ToString("#,##0.00");
                }

                // The price must be stored before Compare reads it, so this order matters.
                this.Compare();
                this.LoadGraph();
            }
        }

        [DefaultValue(null)]
        public List<Data.Animal> CattleRight
        {
            get { return this.cattleRight; }
            set
            {
                this.cattleRight = value;

                if ((this.cattleRight == null) || (this.cattleRight.Count == 0))
                {
                    this.lblPriceRight.Text = "-";
                    this.cattleRight = null;
                }
                else
                {
                    this.priceRight = this.cattleRight.Sum(item => item.SalePrice) / this.cattleRight.Count;
                    this.lblPriceRight.Text = this.priceRight.ToString("#,##0.00");
                }

                this.Compare();
                this.LoadGraph();
            }
        }

        #endregion Properties

        #region Compare/LoadGraph/Report

        private void Compare()
        {
            if ((this.cattleLeft == null) || (this.cattleRight == null))
            {
                this.pnlLeft.Appearance.BackColor = System.Drawing.Color.White;
                this.pnlRight.Appearance.BackColor = System.Drawing.Color.White;
                return;
            }

            // Equal averages colour both panels green; if left is lower, left turns pink and right
            // green, and the reverse when left is higher.
            int compare = this.priceLeft.CompareTo(this.priceRight);
            if (compare == 0)
            {
                this.pnlLeft.Appearance.BackColor = System.Drawing.Color.PaleGreen;
                this.pnlRight.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            }
            else if (compare < 0)
            {
                this.pnlLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 181, 181);
                this.pnlRight.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            }
            else if (compare > 0)
            {
                this.pnlLeft.Appearance.BackColor = System.Drawing.Color.PaleGreen;
                this.pnlRight.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 181, 181);
            }
        }

        private void LoadGraph()
        {
            if ((this.cattleLeft == null) || (this.cattleRight == null))
            {
                this.picGraph.Visible = false;
                return;
            }

            // The chart is drawn off screen at the picture box's 229 by 84 size and disposed once
            // its bitmap is taken.
            using(Charts.SalePriceColumnChart chart = new Charts.SalePriceColumnChart())
            {
                chart.Size = new Size(229, 84);

                chart.GroupOne = this.cattleLeft;
                chart.GroupTwo = this.cattleRight;
                chart.LoadGraph();

                this.picGraph.Image = chart.DrawToBitmap(229, 84);
            }

            this.picGraph.Visible = true;
        }

        private void Report()
        {
            List<Data.Animal> list = new List<Data.Animal>();
            // The report receives the left group's animals followed by the right group's in one
            // list.
            list.AddRange(this.cattleLeft);
            list.AddRange(this.cattleRight);

            reports.ProfitAnalysis(list);
        }

        private void Zoom()
        {
            if (this.ChartZoom != null)
            {
                using (Charts.SalePriceColumnChart chart = new Charts.SalePriceColumnChart())
                {
                    // The zoomed chart is 566 by 382 pixels (382 + 184 wide).
                    chart.Size = new Size(382 + 184, 382);

                    chart.GroupOne = this.cattleLeft;
                    chart.GroupTwo = this.cattleRight;
                    chart.LoadGraph();

                    this.ChartZoom(this, new ValraLin.Data.EventHandlers.ImageClickEventArgs(chart.DrawToBitmap(382 + 184, 382)));
                }
            }
        }

        #endregion Compare/LoadGraph/Report

        #region Event Handlers

        private void picGraph_Click(object sender, System.EventArgs e)
        {
            // Only a left click starts the report; the right button opens the "ChartMenu" context
            // menu attached to this picture box in InitializeComponent.
            if(((System.Windows.Forms.MouseEventArgs)e).Button == System.Windows.Forms.MouseButtons.Left)
                this.Report();
        }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys match the "Report" and "Zoom" button tools registered on the toolbars manager;
            // any other key, such as "ChartMenu", does nothing.
            switch (e.Tool.Key)
            {
                case "Report":
                    {
                        this.Report();
                        break;
                    }

                case "Zoom":
                    {
                        this.Zoom();
                        break;
                    }
            }
        }

        #endregion Event Handlers
    }
}
