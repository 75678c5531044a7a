/*
 * Opens previews of the land reports. Most entry points first show a modal options or date-range
 * dialog and return without output unless it closes with OK. They then copy the user's choices
 * into locals and give Preview.PreviewReport a lambda that builds and runs the report. Some
 * overloads skip the dialog when the caller already holds the data. Reports also given
 * Connection.GetConnection use that connection supplier, and the rest use the single-argument
 * overload. The methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land;
using RalveLia.Land.Reports.CropDistributionChart;
using RalveLia.Land.Reports.TreatmentSummary;
using ValraLin.Data;
using ValraLin.Print;
using ValraLin.Print.Reports;
using RalveLia.Land.Reports.BiodiversityReport;
using RalveLia.Land.Reports.SprayPlan;
using RalveLia.Land.Reports.CropReport;
using RalveLia.Land.Reports.FieldHistory;
using RalveLia.Land.Reports.GrossMarginReport;
using ValraLin.Dialogs.RangeFinder;
using static RalveLia.Data.Settings;
using RalveLia.Land.Reports.RodentControlReport;
using RalveLia.Land.Reports.ApplicationEquipmentReport;
using RalveLia.Land.Reports.GrainEquipmentReport;
using RalveLia.Land.Reports.MoistureMeterReport;
using RalveLia.Land.Reports.HarvestStorage;
using RalveLia.Land.Reports.NutrientReport;
using RalveLia.Land.Reports.RunningCosts;

namespace RalveLia.Land.Reports
{
  public static class Create
  {

    public static void TreatmentSummary()
    {
      using (var d = new frmTreatmentSummary())
      {
        // Cancelling, or closing the dialog any other way, ends the call with no preview.
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        // Format is read only after the dialog closes. The values 2 and 3 choose the detail and
        // rptOfg layouts, which both get the connection supplier. Any other value falls back to
        // the summary report, which gets none.
        switch (LandReports.TreatmentSummary.Format)
        {
          case 2:
            Preview.PreviewReport(() => new rptTreatmentDetail().RunReport(), Connection.GetConnection);
            break;
          case 3:
            Preview.PreviewReport(() => new Reports.TreatmentSummary.rptOfg().RunReport(), Connection.GetConnection);
            break;
          default:
            Preview.PreviewReport(() => new rptTreatmentSummary().RunReport());
            break;
        }
      }
    }


    public static void BiodiversityReport()
    {
      using (var d = new frmBiodiversityReport())
      {
        if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          // The list goes into a local, so the lambda captures the list rather than the dialog
          // object that the using block disposes.
          var lines = d.Lines;

          Preview.PreviewReport(() => new Reports.BiodiversityReport.rptOfg(lines).RunReport());
        }
      }
    }

    /// <summary>
    /// This overload is for callers that already hold the lines, so it shows no dialog.
    /// </summary>
    public static void BiodiversityReport(List<Biodiversity> lines)
    {
      Preview.PreviewReport(() => new Reports.BiodiversityReport.rptOfg(lines).RunReport());
    }


    public static void FieldHistory(List<Field> fields)
    {
      DateTime from;
      DateTime to;

      // The dialog starts from DateTime.Today.PreviousYears(1) and ends today. The report gets
      // whatever From and To the user confirms.
      using (var d = new DateRange("Field History", DateTime.Today.PreviousYears(1), DateTime.Today))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        from = d.From;
        to = d.To;

        Preview.PreviewReport(() => new rptFieldHistory(fields, from, to).RunReport());
      }
    }


    public static void GrossMarginReport(List<Crop> crops)
    {
      using (var d = new frmGrossMarginReport(crops))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        // The report gets the dialog's selection, not the crops argument passed in.
        var selected = d.Crops;

        Preview.PreviewReport(() => new rptGrossMarginReport(selected).RunReport(), Connection.GetConnection);
      }
    }


    public static void CropReport(List<Crop> crops)
    {
      using (var d = new frmCropReport(crops))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        var selected = d.Crops;

        Preview.PreviewReport(() => new Reports.CropReport.rptCropReport(selected).RunReport(), Connection.GetConnection);
      }
    }


    public static void SprayPlan(TreatmentPlan plan)
    {
      // The plan's crops and products are loaded by TreatmentPlanId inside the lambda, so those
      // loads run only when the preview calls the factory.
      Preview.PreviewReport(() => new rptSprayPlan(plan,
        TreatmentPlanCropFactory.LoadPlan(plan.TreatmentPlanId),
        TreatmentPlanProductFactory.LoadPlan(plan.TreatmentPlanId)).RunReport());
    }


    /// <summary>
    /// This overload is for callers that already hold the crops and products in memory, so nothing
    /// is loaded by id.
    /// </summary>
    public static void SprayPlan(TreatmentPlan plan, List<TreatmentPlanCrop> crops,
      List<TreatmentPlanProduct> products)
    {
      Preview.PreviewReport(() => new rptSprayPlan(plan, crops, products).RunReport());
    }


    public static void RodentControlReport()
    {
      // The pattern matches the other date-range reports; only the dialog title and the report
      // class differ.
      using (var d = new DateRange("Rodent Control", DateTime.Today.PreviousYears(1), DateTime.Today))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        var from = d.From;
        var to = d.To;

        Preview.PreviewReport(() => new rptRodentControl(from, to).RunReport());
      }
    }


    public static void ApplicationEquipmentReport()
    {
      using (var d = new DateRange("Application Equipment", DateTime.Today.PreviousYears(1), DateTime.Today))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        var from = d.From;
        var to = d.To;

        Preview.PreviewReport(() => new rptApplicationEquipment(from, to).RunReport());
      }
    }


    public static void GrainEquipmentReport()
    {
      using (var d = new DateRange("Grain Handling Equipment", DateTime.Today.PreviousYears(1), DateTime.Today))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        var from = d.From;
        var to = d.To;

        Preview.PreviewReport(() => new rptGrainEquipment(from, to).RunReport());
      }
    }


    public static void MoistureMeterReport()
    {
      using (var d = new DateRange("Moisture Meters", DateTime.Today.PreviousYears(1), DateTime.Today))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        var from = d.From;
        var to = d.To;

        Preview.PreviewReport(() => new rptMoistureMeter(from, to).RunReport());
      }
    }


    /// <summary>
    /// This report has no options dialog and runs directly.
    /// </summary>
    public static void CropDistributionChart()
    {
      Preview.PreviewReport(() => new rptCropDistribution().RunReport());
    }


    public static void HarvestStorage(List<RalveLia.Data.Land.HarvestStorage.Store> stores)
    {
      using (var d = new Reports.HarvestStorage.frmHarvestStorage(stores))
      {
        if (d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        {
          return;
        }

        // Only the stores chosen in the dialog reach the report, not the full list passed in.
        var selected = d.Stores;

        Preview.PreviewReport(() => new rptHarvestStorage(selected).RunReport(), Connection.GetConnection);
      }
    }


    public static void RunningCosts(List<Crop> crops)
    {
      // This report covers every crop the caller passes, with no selection dialog.
      Preview.PreviewReport(() => new rptRunningCosts(crops).RunReport(), Connection.GetConnection);
    }


    public static void NutrientReport(List<Crop> selectedCrops)
    {
      using (var d = new frmNutrientReport(selectedCrops))
      {
        // Here the OK check is positive, with the preview inside the if rather than an early
        // return. The outcome is the same as in the other methods.
        if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          var crops = d.Crops;

          // The namespace qualifier picks the nutrient module's rptCropReport, which shares its
          // class name with the crop report.
          Preview.PreviewReport(() => new Reports.NutrientReport.rptCropReport(crops).RunReport(), Connection.GetConnection);
        }
      }
    }
  }
}
