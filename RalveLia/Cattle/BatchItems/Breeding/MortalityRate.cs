/*
 * Shows the average calf mortality rate of two batches side by side, shading the lower rate green
 * and the higher one light red, with a small pie chart for each. Setting CattleLeft or CattleRight
 * recomputes that side's rate and label, then calls Compare and LoadGraph, which read both sides,
 * so each set refreshes the whole control. The fields rateLeft and rateRight hold -1 when a side
 * has no rate, and every method checks that value. Clicking a thumbnail draws a larger chart and
 * passes it out through ChartClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data.EventHandlers;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.Charts.BirthCharts.BatchCompare;
using Infragistics.Win;
using System.Drawing;

namespace RalveLia.Cattle.BatchItems.Breeding {
  public partial class MortalityRate : UserControl {
    public MortalityRate() {
      InitializeComponent();
      cattleLeft = null;
      cattleRight = null;
      rateLeft = -1;
      rateRight = -1;

      // Wait shows this animation while a caller loads data.
      this.picLoading.Image = ValraLin.Images.Size48x48.Animation.Loading;
    }

    public event ImageClickEventHandler ChartClicked;

    #region Properties
    private List<ParentCalves> cattleLeft;
    [System.ComponentModel.DefaultValue(null)]
    public List<ParentCalves> CattleLeft {
      get { return this.cattleLeft; }
      set {
        this.cattleLeft = value;
        // A null or empty list is stored as null, so later checks only need to test for null.
        if (this.cattleLeft == null || this.cattleLeft.Count == 0) {
          this.lblWeightLeft.Text = "-";
          this.cattleLeft = null;
          this.rateLeft = -1;
        }
        else {
          // Only parents with at least one calf count toward the average. For rates of 10, 20 and
          // 25 the average is 18.33 and the label reads "18%"; if no parent has calves the label
          // reads "N/A".
          var newList = this.cattleLeft.Where(item => item.Calves.Count > 0);
          if (newList.Count() == 0) {
            this.lblWeightLeft.Text = "N/A";
            this.rateLeft = -1;
          }
          else
            this.lblWeightLeft.Text = (this.rateLeft = newList.Average(item => item.MortalityRate)).ToString("##0") + "%";
        }
        // Both calls read the other side's stored state too, so these two calls must come after
        // the rate is stored.
        Compare();
        LoadGraph();
      }
    }

    private List<ParentCalves> cattleRight;
    [System.ComponentModel.DefaultValue(null)]
    public List<ParentCalves> CattleRight {
      get { return this.cattleRight; }
      set {
        this.cattleRight = value;
        if (this.cattleRight == null || this.cattleRight.Count == 0) {
          this.lblWeightRight.Text = "-";
          this.cattleRight = null;
          this.rateRight = -1;
        }
        else {
          // Same rules as CattleLeft, applied to the right-hand side.
          var newList = this.cattleRight.Where(item => item.Calves.Count > 0);
          if (newList.Count() == 0) {
            this.lblWeightRight.Text = "N/A";
            this.rateRight = -1;
          }
          else
            this.lblWeightRight.Text = (this.rateRight = newList.Average(item => item.MortalityRate)).ToString("##0") + "%";
        }

        Compare();
        LoadGraph();
      }
    }
    #endregion

    /// <summary>
    /// Hides both thumbnails while the loading indicators show.
    /// </summary>
    public void Wait() {
      this.picGraphLeft.Visible = false;
      this.picGraphRight.Visible = false;

      this.picLoading.Visible = true;
      this.lblPleaseWait.Visible = true;
    }

    /// <summary>
    /// The thumbnails stay hidden; they reappear only when LoadGraph runs again after a property is
    /// set.
    /// </summary>
    public void Resume() {
      this.picLoading.Visible = false;
      this.lblPleaseWait.Visible = false;
    }

    private void Compare() {
      // Both panels go white unless both sides have a usable rate.
      if (this.cattleLeft == null || this.cattleRight == null || this.rateLeft == -1 || this.rateRight == -1) {
        this.pnlLeft.Appearance.BackColor = Color.White;
        this.pnlRight.Appearance.BackColor = Color.White;
        return;
      }

      // A positive result means the left batch has the higher mortality rate. A lower rate
      // counts as better.
      int comparison = this.rateLeft.CompareTo(this.rateRight);
      if (comparison == 0) {
        this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
        this.pnlRight.Appearance.BackColor = Color.PaleGreen;
        return;
      }
      if (comparison > 0) {
        // A lower rate is better, so the higher side is shaded red. With left 20 and right 12,
        // left goes red and right green.
        this.pnlLeft.Appearance.BackColor = Color.FromArgb(255, 181, 181);
        this.pnlRight.Appearance.BackColor = Color.PaleGreen;
        return;
      }
      if (comparison < 0) {
        this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
        this.pnlRight.Appearance.BackColor = Color.FromArgb(255, 181, 181);
      }
    }

    #region Chart Drawing
    private decimal rateLeft, rateRight;

    private void LoadGraph() {
      if (this.cattleLeft == null || this.rateLeft == -1)
        this.picGraphLeft.Visible = false;
      else {
        // The chart is disposed once drawn; only its bitmap is kept. The sizes match the picture
        // boxes set up in InitializeComponent.
        using (MortalityPieChart chart = new MortalityPieChart()) {
          chart.Size = new System.Drawing.Size(115, 84);
          chart.Rate = this.rateLeft;
          this.picGraphLeft.Image = chart.DrawToBitmap(115, 84);
        }
        this.picGraphLeft.Visible = true;
      }

      if (this.cattleRight == null || this.rateRight == -1)
        this.picGraphRight.Visible = false;
      else {
        using (MortalityPieChart chart = new MortalityPieChart()) {
          chart.Size = new System.Drawing.Size(114, 84);
          chart.Rate = this.rateRight;
          this.picGraphRight.Image = chart.DrawToBitmap(114, 84);
        }
        this.picGraphRight.Visible = true;
      }
    }
    #endregion

    /// <summary>
    /// A hidden picture box gets no clicks, so this runs only after LoadGraph has shown a chart for
    /// a valid rate.
    /// </summary>
    private void picGraphLeft_Click(object sender, EventArgs e) {
      if (this.ChartClicked != null) {
        using (MortalityPieChart chart = new MortalityPieChart()) {
          chart.Size = new System.Drawing.Size(566, 382);
          chart.Rate = this.rateLeft;
          this.ChartClicked(this, new ImageClickEventArgs(chart.DrawToBitmap(566, 382)));
        }
      }
    }

    private void picGraphRight_Click(object sender, EventArgs e) {
      if (this.ChartClicked != null) {
        using (MortalityPieChart chart = new MortalityPieChart()) {
          chart.Size = new System.Drawing.Size(566, 382);
          chart.Rate = this.rateRight;
          this.ChartClicked(this, new ImageClickEventArgs(chart.DrawToBitmap(566, 382)));
        }
      }
    }
  }
}
