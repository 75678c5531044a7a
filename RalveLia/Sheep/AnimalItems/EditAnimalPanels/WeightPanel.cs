/*
 * Loads one animal's weighings, sorted oldest first, into a single list that the grid and the
 * chart both display, and fills three gain labels from that list. When a weighing is edited from
 * the chart, the list is re-sorted in place and the chart and the labels are refreshed. The grid
 * and the chart hold the same list instance, so it must be changed in place, never replaced, or
 * one view would keep showing stale data.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Charts.WeightCharts;
using RalveLia.Sheep.WeightItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    public partial class WeightPanel : BasePanel
    {
        /// <summary>
        /// Set once in the constructor. Only its AnimalId is read, to load the weighings.
        /// </summary>
        private readonly Animal animal;

        /// <summary>
        /// Kept in ascending date order, because LoadWeightStats treats the first item as the
        /// earliest weighing and the last as the latest.
        /// </summary>
        private List<Weight> weights;

        #region Constructor

        public WeightPanel(Animal animal)
        {
            InitializeComponent();
            this.animal = animal;

            LoadWeights();
        }

        private void LoadWeights()
        {
            weights = WeightFactory.LoadAnimal(animal.AnimalId).OrderBy(item => item.WeightDate).ToList();

            // One list object goes to both views, so an in-place change shows up in both.
            gridWeight.DataSource = chrtWeights.Weights = weights;

            LoadWeightStats();
        }

        private void LoadWeightStats()
        {
            // A gain needs two weighings, so zero or one weighing shows a dash in every label.
            if (weights.Count < 2)
            {
                lblWeightDlwg.Text = "-";
                lblWeightWlwg.Text = "-";
                lblWeightLlwg.Text = "-";
            }
            else
            {
                // Day span from the first weighing to the last. A zero span gives a dash, which
                // avoids dividing by zero.
                var days = weights.First().WeightDate.Difference(weights.Last().WeightDate).Days;
                lblWeightDlwg.Text = days == 0
                                         ? "-"
                                         : Math.Round((weights.Last().WeightValue - weights.First().WeightValue) / days,
                                                      2,
                                                      MidpointRounding.AwayFromZero).ToString("#0.00");
                // The daily figure is rounded before it is multiplied by 7. For example, 40 − 30
                // kg over 20 days gives 0.50 daily and 3.50 weekly, but a daily 0.125 rounds to
                // 0.13 first, so the weekly label shows 0.91 rather than 0.875.
                lblWeightWlwg.Text = days == 0
                                         ? "-"
                                         : (Math.Round(
                                             (weights.Last().WeightValue - weights.First().WeightValue) / days,
                                             2,
                                             MidpointRounding.AwayFromZero) * 7).ToString("#0.00");

                // Same daily calculation, but only over the last two weighings, so it shows the
                // most recent rate.
                days = weights[weights.Count - 2].WeightDate.Difference(weights.Last().WeightDate).Days;
                lblWeightLlwg.Text = days == 0
                                         ? "-"
                                         : Math.Round((weights.Last().WeightValue - weights[weights.Count - 2].WeightValue) / days,
                                                      2,
                                                      MidpointRounding.AwayFromZero).ToString("#0.00");
            }
        }

        #endregion

        #region Form

        #region Grid

        /// <summary>
        /// Sets the column order, captions, widths and number formats. The grid shows the newest
        /// weighing first, while the underlying list stays oldest first.
        /// </summary>
        private void gridWeight_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Show in predefined order
            band.ColumnsShowInOrder("WeightDate", "WeightValue", "EstimatedCarcass", "EstimatedValue", "Reference");

            // Set column properties
            band.Columns["WeightDate"].Header.Caption = "Date";
            band.Columns["WeightValue"].Header.Caption = "Weight";
            band.Columns["EstimatedCarcass"].Header.Caption = "Carcass";
            band.Columns["EstimatedValue"].Header.Caption = "Value";

            band.Columns["WeightDate"].StaticWidth(95);
            band.Columns["WeightValue"].StaticWidth(110);
            band.Columns["EstimatedCarcass"].StaticWidth(110);
            band.Columns["EstimatedValue"].StaticWidth(110);

            band.Columns["WeightDate"].SortIndicator = SortIndicator.Descending;
            band.Columns["WeightValue"].Format = "#0.00";
            band.Columns["EstimatedCarcass"].Format = "#0.00";
            // The estimated value uses the current culture's currency format.
            band.Columns["EstimatedValue"].Format = "c";

            band.CellAppearance(HAlign.Right, new[] {"WeightValue", "EstimatedCarcass", "EstimatedValue"});

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridWeight_MouseDown(object sender, MouseEventArgs e)
        {
            GridMouseDown(sender, e);
        }

        #endregion

        #region Chart

        
        private void chrtWeight_EditWeight(object sender, EditWeightEventArgs e)
        {
            using (var form = new frmEditWeight(e.Event))
            {
                // On cancel, nothing is re-sorted or refreshed.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The edit form changes the Weight object in place, and the shared list is not
                // reloaded. It is re-sorted in place by date so the stats keep reading First and
                // Last as the earliest and latest weighings.
                var sorted = weights.OrderBy(item => item.WeightDate).ToList();
                weights.Clear();
                weights.AddRange(sorted);
                // Only the chart and the labels are refreshed here. The grid is bound to the same
                // reordered list.
                chrtWeights.RefreshData();
                LoadWeightStats();
            }
        }

        #endregion

        #region General

        private void btnPrintWeights_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion
    }
}
