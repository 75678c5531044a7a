/*
 * Compares two groups of cattle side by side by their mean recent daily live weight gain, shown in
 * kg/day. Setting CattleLeft or CattleRight stores the list, caches that side's average and then
 * re-runs Compare and LoadGraph, which read both stored lists and both cached averages. The side
 * panels are coloured and the small column chart is shown only once both sides hold non-empty
 * lists. A left click on the chart, or the Report item in the chart's context menu, creates a
 * comparison report. The Zoom item raises ChartZoom with a larger rendering of the same chart.
 */
#region +using directives

using ValraLin.Data.EventHandlers;

using RalveLia.Data.Cattle;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Cattle.Charts.WeightCharts.BatchCompare;
using RalveLia.Cattle.Reports;

#endregion


namespace RalveLia.Cattle.BatchItems.Weight
{
  #region +class
  
  public partial class RecentGain : UserControl
  {
    #region +fields

    /// <summary>
    /// Null whenever a side is unset or was given an empty list, so null is the single "no data"
    /// state that the other methods test for.
    /// </summary>
    private List<Animal> cattleLeft;
    private List<Animal> cattleRight;

    private decimal weightLeft;
    private decimal weightRight;
    
    #endregion

    #region +ctor

    public RecentGain()
    {
      InitializeComponent();
      cattleLeft = null;
      cattleRight = null;
    }

    #endregion

    #region +events

    public event ImageClickEventHandler ChartZoom;

    #endregion

    #region +properties

    [System.ComponentModel.DefaultValue( null )]
    public List<Animal> CattleLeft
    {
      get { return this.cattleLeft; }
      set
      {
        this.cattleLeft = value;
        if ( this.cattleLeft == null || this.cattleLeft.Count == 0 )
        {
          this.lblWeightLeft.Text = "-";
          // An empty list is stored as null, so Compare and LoadGraph treat it the same as no
          // list.
          this.cattleLeft = null;
        }
        else
        {
          // The else branch guarantees Count > 0, so there is no division by zero; for example,
          // gains of 0.9, 1.1 and 1.3 give 3.3 / 3 = 1.10, shown as "1.10", and 1234.5 would show
          // as "1,234.50".
          this.lblWeightLeft.Text = ( weightLeft = this.cattleLeft.Sum( item => item.RecentDailyLiveWeightGain ) / this.cattleLeft.Count ).ToString( "#,##0.00" );
        }
        Compare();
        LoadGraph();
      }
    }

    [System.ComponentModel.DefaultValue( null )]
    public List<Animal> CattleRight
    {
      get { return this.cattleRight; }
      set
      {
        this.cattleRight = value;
        if ( this.cattleRight == null || this.cattleRight.Count == 0 )
        {
          this.lblWeightRight.Text = "-";
          this.cattleRight = null;
        }
        else
        {
          this.lblWeightRight.Text = ( weightRight = this.cattleRight.Sum( item => item.RecentDailyLiveWeightGain ) / this.cattleRight.Count ).ToString( "#,##0.00" );
          
        }
        Compare();
        LoadGraph();
      }
    }

    #endregion

    #region UI

    #region Methods

    private void Compare()
    {
      if ( this.cattleLeft == null || this.cattleRight == null )
      {
        this.pnlLeft.Appearance.BackColor = Color.White;
        this.pnlRight.Appearance.BackColor = Color.White;
        return;
      }

      // With a left mean of 0.80 and a right mean of 1.20, CompareTo returns a negative value, so
      // the left panel turns light red and the right panel pale green.
      int compare = weightLeft.CompareTo( weightRight );
      if ( compare == 0 )
      {
        this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
        this.pnlRight.Appearance.BackColor = Color.PaleGreen;
      }
      else if ( compare < 0 )
      {
        this.pnlLeft.Appearance.BackColor = Color.FromArgb( 255, 181, 181 );
        this.pnlRight.Appearance.BackColor = Color.PaleGreen;
      }
      else if ( compare > 0 )
      {
        this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
        this.pnlRight.Appearance.BackColor = Color.FromArgb( 255, 181, 181 );
      }
    }

    private void LoadGraph()
    {
      if ( this.cattleLeft == null || this.cattleRight == null )
      {
        this.picGraph.Visible = false;
      }
      else
      {
        // The chart is drawn at the same 229x84 size as picGraph and is disposed once its bitmap
        // has been taken.
        using ( WeightRecentGainColumnChart chart = new WeightRecentGainColumnChart() )
        {
          chart.Size = new Size( 229, 84 );
          chart.GroupOne = this.cattleLeft;
          chart.GroupTwo = this.cattleRight;
          chart.LoadGraph();
          this.picGraph.Image = chart.DrawToBitmap( 229, 84 );
        }
        this.picGraph.Visible = true;
      }      
    }

    private void Report()
    {
      // Either list may be null here when a side is unset.
      Create.WeightComparison( 2, this.cattleLeft, this.cattleRight );
    }

    private void Zoom()
    {
      // Raise the event to say we want a large version of the chart displayed.
      if ( this.ChartZoom != null )
      {
        // The large 566x382 chart is built only when something has subscribed to ChartZoom.
        using ( WeightRecentGainColumnChart chart = new WeightRecentGainColumnChart() )
        {
          chart.Size = new Size( 566, 382 );
          chart.GroupOne = this.cattleLeft;
          chart.GroupTwo = this.cattleRight;
          chart.LoadGraph();
          this.ChartZoom.Invoke( this, new ImageClickEventArgs( chart.DrawToBitmap( 566, 382 ) ) );
        }        
      }
    }

    #endregion Methods

    #region Events

    private void picGraph_Click( object sender, EventArgs e )
    {
      // Only the left button opens the report; the right button is left free for the ChartMenu
      // context menu.
      if ( ((MouseEventArgs) e).Button == MouseButtons.Left )
      {
        Report();
      }
    }

    private void ToolbarsManager_ToolClick( object sender, ToolClickEventArgs e )
    {
      // The keys match the two button tools set up in the designer, and clicks on any other tool,
      // such as the popup menu itself, are ignored.
      switch ( e.Tool.Key )
      {
        case "Report":
          Report();
          break;
        case "Zoom":
          Zoom();
          break;
      }
    }

    #endregion Events

    #endregion UI
  }

  #endregion
}
