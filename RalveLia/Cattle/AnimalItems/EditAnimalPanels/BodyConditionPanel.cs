/*
 * Shows one animal's body condition history as a read-only grid, a column chart and average,
 * maximum and minimum score labels. The constructor loads the animal's records, sorted by event
 * date, into one list; the grid shows it wrapped in BodyConditionLine rows, the chart gets the
 * list itself, and the labels are computed from it. When the chart's edit dialog closes with OK,
 * the chart, grid and labels are rebuilt from that same list, and the Events and Weight tabs are
 * asked to reset. Row setup picks an up, down or equal icon for each row's change from the
 * previous record.
 */
#region Using Directives

using RalveLia.Cattle.AnimalItems.EditAnimalPanels.Handlers;
using RalveLia.Cattle.BodyConditionItems;
using RalveLia.Cattle.Charts.BodyConditionCharts;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using static ValraLin.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

#endregion

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
  public partial class BodyConditionPanel : BasePanel
  {
    #region Fields

    private readonly Animal animal;
    /// <summary>
    /// Shared by the grid, the chart and the statistics labels, and kept in ascending EventDate
    /// order.
    /// </summary>
    private List<BodyCondition> bodyConditions;

    #endregion

    #region Constructors

    public BodyConditionPanel(Animal animal)
    {
      // Must run first, because LoadData writes to the grid, chart and labels this creates.
      InitializeComponent();
      this.animal = animal;

      btnPrintBodyConditions.LoadImages(ValraLin.Images.Size20x20.Light.Print, ValraLin.Images.Size20x20.Normal.Print);

      LoadData();
    }

    #endregion

    #region Methods

    private void LoadData()
    {
      bodyConditions =
        BodyConditionFactory.LoadAnimal(animal.AnimalId)
          .OrderBy(item => item.EventDate)
          .ToList();

      gridBodyCondition.DataSource = BodyConditionLine.Convert(bodyConditions);
      chrtBodyCondition.BodyConditions = bodyConditions;

      BodyConditionValues();
    }

    private void BodyConditionValues()
    {
      // Enumerable.Average, Max and Min throw on an empty sequence of decimals, so an animal with
      // no records shows dashes instead.
      if (bodyConditions.Count < 1)
      {
        lblBodyConditionAverage.Text = "-";
        lblBodyConditionMax.Text = "-";
        lblBodyConditionMin.Text = "-";
      }
      else
      {
        // For example, scores 2.5, 3.0 and 3.5 show as "3.0", "3.5" and "2.5".
        lblBodyConditionAverage.Text = bodyConditions.Average(item => item.Score).ToString("#0.0");
        lblBodyConditionMax.Text = bodyConditions.Max(item => item.Score).ToString("#0.0");
        lblBodyConditionMin.Text = bodyConditions.Min(item => item.Score).ToString("#0.0");
      }
    }

    #endregion

    #region Events and Handlers

    private void btnPrintBodyConditions_Click(object sender, EventArgs e)
    {
      // Prints a card for the single animal returned by OnRequestAnimal, not for the animal field.
      Create.BodyConditionCard(new List<Animal> { OnRequestAnimal(RequestAnimalEventArgs.Empty) });
    }

    private void chrtBodyConditionColumnChart_EditBodyCondition(object sender, EditBodyConditionEventArgs e)
    {
      using (var frmEditBodyCondition = new frmEditBodyCondition(e.BodyCondition))
      {
        if (frmEditBodyCondition.ShowDialog() == DialogResult.OK)
        {
          // The list is not reloaded from BodyConditionFactory. The grid rows are rebuilt from the
          // objects already held, so the Change values are recomputed from their current scores.
          chrtBodyCondition.RefreshData();
          gridBodyCondition.DataSource = BodyConditionLine.Convert(bodyConditions);
          gridBodyCondition.Refresh();

          BodyConditionValues();

          OnResetTab(new StringEventArgs("Events"));
          OnResetTab(new StringEventArgs("Weight"));
        }
      }
    }

    private void gridBodyCondition_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];

      band.ColumnsShowInOrder(new[]
      {
        "EventDate",
        "Score",
        "Change",
        "EventNotes",
      });

      band.Columns["EventDate"].Header.Caption = "Date";
      band.Columns["EventNotes"].Header.Caption = "Notes";

      band.Columns["EventDate"].StaticWidth(95);
      band.Columns["Score"].StaticWidth(100);
      band.Columns["Change"].StaticWidth(80);

      band.Columns["Score"].Format = "#,##0.0";
      // The three sections cover positive, negative and zero values, so 0.5 shows as "+0.5", -0.5
      // as "-0.5" and 0 as "0.0".
      band.Columns["Change"].Format = "+#,##0.0;-#,##0.0;0.0";

      band.Columns["Score"].CellAppearance.TextHAlign = HAlign.Right;

      // Index counts up from 0 in date order, so a descending sort puts the latest record at the
      // top.
      band.Columns["Index"].SortIndicator = SortIndicator.Descending;

      band.ViewOnly();

      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

      // Cleared first so that the three keyed appearances added below exist once; InitializeRow
      // looks them up by the keys "Up", "Down" and "Equal".
      e.Layout.Appearances.Clear();

      var upAppearance = e.Layout.Appearances.Add("Up");
      upAppearance.Image = Common.Images.Size16x16.Normal.ArrowUpGreen;
      upAppearance.ImageHAlign = HAlign.Left;
      upAppearance.TextHAlign = HAlign.Right;

      var downAppearance = e.Layout.Appearances.Add("Down");
      downAppearance.Image = Common.Images.Size16x16.Normal.ArrowDownRed;
      downAppearance.ImageHAlign = HAlign.Left;
      downAppearance.TextHAlign = HAlign.Right;

      var equalAppearance = e.Layout.Appearances.Add("Equal");
      equalAppearance.Image = Common.Images.Size16x16.Normal.EqualSign;
      equalAppearance.ImageHAlign = HAlign.Left;
      equalAppearance.TextHAlign = HAlign.Right;
    }

    private void gridBodyCondition_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      var bodyCondition = (BodyConditionLine) e.Row.ListObject;

      // Change is null only on the earliest row, which has no previous score, so it gets no icon.
      if (bodyCondition.Change == null)
      {
        e.Row.Cells["Change"].Appearance = null;
      }
      else if (bodyCondition.Change == 0)
      {
        e.Row.Cells["Change"].Appearance = e.Row.Band.Layout.Appearances["Equal"];
      }
      else if (bodyCondition.Change > 0)
      {
        e.Row.Cells["Change"].Appearance = e.Row.Band.Layout.Appearances["Up"];
      }
      else
      {
        e.Row.Cells["Change"].Appearance = e.Row.Band.Layout.Appearances["Down"];
      }
    }

    private void gridBodyCondition_MouseDown(object sender, MouseEventArgs e)
    {
      GridMouseDown(sender, e);
    }

    #endregion

    #region classes

    protected class BodyConditionLine
    {
      #region Properties

      public BodyCondition BodyCondition { get; set; }
      public int Index { get; set; }

      #endregion

      #region Instance Properties

      /// <summary>
      /// Fallbacks apply only when BodyCondition is null.
      /// </summary>
      public DateTime EventDate => BodyCondition?.EventDate ?? Constants.BLANK_DATE;
      public decimal Score => BodyCondition?.Score ?? 0;
      /// <summary>
      /// Convert overwrites this default on every line it creates.
      /// </summary>
      public decimal? Change { get; set; } = 0;
      public string EventNotes => BodyCondition?.EventNotes ?? string.Empty;

      #endregion

      #region Class Methods

      /// <summary>
      /// Re-sorts by EventDate, so the input order does not matter; OrderBy is stable, so records
      /// with equal dates keep their input order. For example, scores 3.0, 3.5 and 3.25 give Index
      /// 0, 1, 2 and Change null, +0.5, -0.25.
      /// </summary>
      public static List<BodyConditionLine> Convert(IEnumerable<BodyCondition> orderedEvents)
      {
        var index = 0;
        var previousEvent = (BodyConditionLine) null;

        var bodyConditionLines = new List<BodyConditionLine>();

        foreach (var oEvent in orderedEvents.OrderBy(item => item.EventDate))
        {
          var eventLine = new BodyConditionLine
          {
            Index = index++,
            BodyCondition = oEvent,
            Change = previousEvent == null ? (decimal?) null : oEvent.Score - previousEvent.Score
          };

          bodyConditionLines.Add(eventLine);

          previousEvent = eventLine;
        }

        return bodyConditionLines;
      }

      #endregion
    }

    #endregion
  }
}
