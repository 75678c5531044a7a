/*
 * Dialog that sums flock and individual changes per event type from a caller's view of tally items
 * and shows the sums in a read-only grid. Showing the form starts a background worker that groups
 * the items. On completion the list of rows is bound to the grid, which triggers layout setup and
 * per-row colouring. Positive changes get a green background and negative ones a red one, and the
 * two shared appearances are disposed with the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using RalveLia.Data.Sheep.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.Model.Sheep;
using ValraLin.Forms;
using ValraLin.Grid.Layout;

namespace RalveLia.Sheep.EventItems {
  public partial class frmEventTallyStats : EditForm {
    /// <summary>
    /// Owned by the caller; it is only enumerated here, on the worker thread.
    /// </summary>
    private readonly BindingListView<EventTallyItem> tallyItems;
    private readonly Appearance positiveAppearance;
    private readonly Appearance negativeAppearance;

    public frmEventTallyStats(BindingListView<EventTallyItem> tallyItemsView) {
      InitializeComponent();
      tallyItems = tallyItemsView;
      SetHeader("Flock vs Individual Stats");
      // Created once and shared by every coloured cell, so one instance serves all rows instead of
      // one per cell.
      positiveAppearance = new Appearance {
        BackColor = Color.FromArgb(190, 255, 190),
        TextHAlign = HAlign.Right,
      };
      negativeAppearance = new Appearance {
        BackColor = Color.FromArgb(255, 220, 220),
        TextHAlign = HAlign.Right,
      };
    }

    protected override void OnShown(EventArgs e) {
      base.OnShown(e);
      // Skips a second start while the worker is still running, since RunWorkerAsync throws on a
      // busy worker.
      if (!calculateWorker.IsBusy) {
        calculateWorker.RunWorkerAsync();
      }
    }

    protected override void OnDispose(bool disposing) {
      base.OnDispose(disposing);
      positiveAppearance?.Dispose();
      negativeAppearance?.Dispose();
    }

    private void calculateWorker_DoWork(object sender, DoWorkEventArgs e) {
      Status = "Calculating";
      // Example: items of type 3 with flock changes +2 and -5 and individual changes +1 and -1
      // give one row with FlockChange -3 and IndividualChange 0. Types with no items produce no
      // row.
      e.Result = tallyItems
          .GroupBy(item => item.EventType)
          .Select(group => new EventRow {
            EventType = group.Key,
            FlockChange = group.Sum(g => g.FlockChange),
            IndividualChange = group.Sum(g => g.IndividualChange),
          })
          .ToList();
    }

    private void calculateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      // On failure the status text stays as set in DoWork and the grid is left unbound.
      if (e.Error != null) {
        NotifyError(e.Error);
        return;
      }
      grid.DataSource = (System.Collections.Generic.List<EventRow>)e.Result;
      Status = string.Empty;
    }

    private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
      var band = e.Layout.Bands[0];
      band.ViewOnly();

      band.Columns["FlockChange"].StaticWidth(90);
      band.Columns["IndividualChange"].StaticWidth(90);
      band.Columns["EventType"].Header.Caption = "Event Type";
      band.Columns["FlockChange"].Header.Caption = "Flock +/-";
      band.Columns["IndividualChange"].Header.Caption = "Indiv +/-";
      // The three-part format shows 5 as +5, -5 as -5 and zero as 0.
      band.Columns["FlockChange"].Format = "+#;-#;0";
      band.Columns["IndividualChange"].Format = "+#;-#;0";
      band.Columns["FlockChange"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["IndividualChange"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["EventType"].CreateValueList(EventType.EventTallyPairs(false));
      band.Columns["EventType"].SortIndicator = SortIndicator.None;

      // Clearing first keeps repeated layout initialisation from adding duplicate sums.
      band.Summaries.Clear();
      band.Summaries.Add(SummaryType.Sum, band.Columns["FlockChange"]);
      band.Summaries.Add(SummaryType.Sum, band.Columns["IndividualChange"]);
      foreach (SummarySettings settings in band.Summaries) {
        settings.DisplayFormat = "{0:#,##0}";
        settings.Appearance.TextHAlign = HAlign.Right;
      }
      band.SummaryFooterCaption = string.Empty;
      e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;

      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
      e.Layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
      e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
    }

    private void grid_InitializeRow(object sender, InitializeRowEventArgs e) {
      var item = (EventRow)e.Row.ListObject;
      // Zero changes keep the default appearance.
      if (item.FlockChange > 0) {
        e.Row.Cells["FlockChange"].Appearance = positiveAppearance;
      } else if (item.FlockChange < 0) {
        e.Row.Cells["FlockChange"].Appearance = negativeAppearance;
      }
      if (item.IndividualChange > 0) {
        e.Row.Cells["IndividualChange"].Appearance = positiveAppearance;
      } else if (item.IndividualChange < 0) {
        e.Row.Cells["IndividualChange"].Appearance = negativeAppearance;
      }
    }

    private class EventRow {
      public int EventType { get; set; }
      public int FlockChange { get; set; }
      public int IndividualChange { get; set; }
    }
  }
}
