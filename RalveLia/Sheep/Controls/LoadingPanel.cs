/*
 * Exposes the loading date, loading start, departure time and journey duration editors built in
 * InitializeComponent as plain properties for a hosting form. Dates pass through as DateTime, the
 * two times as the masked editors' text, and the duration as one minute count split over the hours
 * and minutes editors. The date editor's Validating event is relayed as LoadingDateValidating so
 * the host can cancel it, and Return in any wired editor moves focus along the tab order.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;

namespace RalveLia.Sheep.Controls
{
  /// <summary>
  /// User control used to enter the loading date, times and journey duration.
  /// </summary>
  public partial class LoadingPanel : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Raised from the date editor's Validating, with that editor as sender and its
    /// CancelEventArgs, so a handler that sets Cancel to true fails the editor's validation.
    /// </summary>
    public event CancelEventHandler LoadingDateValidating;

    /// <summary>
    /// Constructor
    /// </summary>
    public LoadingPanel()
    {
      InitializeComponent();
      // Must come after InitializeComponent, which is where the date editor is created.
      this.dtpLoading.Clear();
    }

    #region Public Properties ---------------------------------------------------------------------
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime LoadingDate
    {
      get { return this.dtpLoading.Value; }
      set
      {
        this.dtpLoading.Value = value;
      }
    }

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string LoadingStart
    {
      // Returns the masked hh:mm text with its literals, not a parsed time.
      get { return this.timLoadingStart.Text; }
      set { this.timLoadingStart.Value = value; }
    }

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string DepartureTime
    {
      get { return this.timDepartureTime.Text; }
      set { this.timDepartureTime.Value = value; }
    }

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int JourneyDuration
    {
      // Total minutes, e.g. 2 hrs and 15 mins gives 2 * 60 + 15 = 135.
      get { return this.numJourneyHours.AsInteger * 60 + this.numJourneyMinutes.AsInteger; }
      set
      {
        // Splits a minute count back, e.g. 135 gives 2 hours and 15 minutes; for a non-negative
        // count the remainder stays below 60, within the minutes editor's maximum of 59.
        this.numJourneyHours.Value = value / 60;
        this.numJourneyMinutes.Value = value % 60;
      }
    }

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ValraLin.Controls.Editors.DateEditor LoadingDateEditor => this.dtpLoading;

    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public UltraLabel LoadingDateLabel => this.lblLoadingDate;

    [DefaultValue(true)]
    public bool TopLine
    {
      get { return this.hdrLoading.TopLine; }
      set { this.hdrLoading.TopLine = value; }
    }

    [DefaultValue(null)]
    public ValraLin.Controls.Editors.DateEditor LoadingDateEmptyUse
    {
      get { return this.dtpLoading.EmptyUse; }
      set { this.dtpLoading.EmptyUse = value; }
    }

    #endregion


    protected void OnLoadingDateValidating(object sender, CancelEventArgs e)
    {
      // With no subscribers nothing is called and e.Cancel is left as it was.
      this.LoadingDateValidating?.Invoke(sender, e);
    }

    private void dtpLoading_Validating(object sender, CancelEventArgs e)
    {
      this.OnLoadingDateValidating(sender, e);
    }

    protected virtual void NavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Return)
      {
        // Shift+Return moves backward; only tab stops count, nested controls are included, and
        // focus does not wrap past the first or last control.
        this.SelectNextControl((System.Windows.Forms.Control)sender, !e.Shift, true, true, false);
      }
    }
  }
}
