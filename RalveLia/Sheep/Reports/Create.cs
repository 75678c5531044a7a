/*
 * Builds the sheep reports and either shows them in a preview or writes them to PDF. Most
 * interactive entry points show an options dialog, return quietly unless it closes with OK, and
 * then hand Preview.PreviewReport a factory lambda that runs the report. Some of these calls also
 * pass Farm.Connection.GetConnection. The *Section methods skip the dialog, run the report
 * straight away and return the SectionReport, and the Export methods pass its Document to
 * Export.ToPdf. The Holding Register and movement documents are built by appending other reports'
 * pages to one document.
 */
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using RalveLia.Sheep.Reports.DeadLambs;
using RalveLia.Sheep.Reports.EwePerformance;
using RalveLia.Sheep.Reports.FlockManagementRecord;
using RalveLia.Sheep.Reports.Genealogy;
using RalveLia.Sheep.Reports.HoldingRegister;
using RalveLia.Sheep.Reports.LivestockInformation;
using RalveLia.Sheep.Reports.MovementLicence;
using RalveLia.Sheep.Reports.MovementLicence.EidCymru;
using RalveLia.Sheep.Reports.MovementLicence.LivestockInformation;
using RalveLia.Sheep.Reports.OnFarmAt;
using RalveLia.Sheep.Reports.ProfitReport;
using RalveLia.Sheep.Reports.SheepSummary;
using RalveLia.Sheep.Reports.HoldingRegister.Version2;
using GrapeCity.ActiveReports;
using ValraLin.Data;
using ValraLin.Dialogs.InputValue;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Print.Reports;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using ValraLin.Print;
#region Big Book Of Sheep Reports
namespace RalveLia.Sheep.Reports
{
    /// <summary>
    /// Add reports in the Big Book Of Sheep Reports
    /// </summary>
    public static class Create
    {

        #region Holding Register

        /// <summary>
        /// Create the Holding Register document
        /// </summary>
        public static void HoldingRegister()
        {
            // Delegates to the overload with a holding id of -1, which goes unchanged to the
            // form's constructor.
            HoldingRegister(-1);
        }

        public static void HoldingRegister(int holdingId)
        {
            // The form is disposed only after PreviewReport returns, because the preview call sits
            // inside the using block.
            using (var form = new frmHoldingRegister(holdingId))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The chosen holding is read into a local, so the factory lambda captures that
                // value rather than the form.
                var holding = form.Holding;

                // The factory builds the whole merged document; the second argument hands the
                // preview a way to get a database connection.
                Preview.PreviewReport(() =>
                {
                    // A blank report is run only to get a Document whose page collection can hold
                    // the pages of the other reports.
                    var report = new rptBlank();
                    report.Run();

                    // Removes the initial blank page
                    report.Document.Pages.RemoveAt(0);

                    // Sections are appended in fixed order 1 to 7, each only if its settings flag
                    // is on; with every flag off the result has no pages.
                    if (Settings.SheepReports.HoldingRegister.IncludeSection1)
                        report.Document.Pages.AddRange(new rptSection1(holding).RunReport().Document.Pages);
                    if (Settings.SheepReports.HoldingRegister.IncludeSection2)
                        report.Document.Pages.AddRange(new rptSection2(holding).RunReport().Document.Pages);
                    if (Settings.SheepReports.HoldingRegister.IncludeSection3)
                        report.Document.Pages.AddRange(new rptSection3(holding).RunReport().Document.Pages);
                    if (Settings.SheepReports.HoldingRegister.IncludeSection4)
                        report.Document.Pages.AddRange(new rptSection4(holding).RunReport().Document.Pages);
                    if (Settings.SheepReports.HoldingRegister.IncludeSection5)
                        report.Document.Pages.AddRange(new rptSection5(holding).RunReport().Document.Pages);
                    if (Settings.SheepReports.HoldingRegister.IncludeSection6)
                        report.Document.Pages.AddRange(new rptSection6(holding).RunReport().Document.Pages);
                    if (Settings.SheepReports.HoldingRegister.IncludeSection7)
                        report.Document.Pages.AddRange(new rptSection7(holding).RunReport().Document.Pages);

                    // The returned object is the blank report, now carrying the pages merged from
                    // the enabled sections.
                    return report;
                }, Farm.Connection.GetConnection);
            }

        }

        /// <summary>
        /// Make a report section
        /// </summary>
        public static SectionReport HoldingRegisterSection(Holding holding)
        {
            // Builds the same merged Holding Register as the interactive version, but with no
            // dialog, and returns it to the caller, which is how ExportHoldingRegister gets its
            // document.
            var report = new rptBlank();
            report.Run();

            // Removes the initial blank page
            report.Document.Pages.RemoveAt(0);

            // The using block disposes whatever object DbConnection returns here once every
            // enabled section has run.
            using (Farm.Connection.DbConnection)
            {
                // The connection is opened before any section runs, so each section report runs
                // while it is open.
                Farm.Connection.DbConnection.Open();

                if (Settings.SheepReports.HoldingRegister.IncludeSection1)
                    report.Document.Pages.AddRange(new rptSection1(holding).RunReport().Document.Pages);
                if (Settings.SheepReports.HoldingRegister.IncludeSection2)
                    report.Document.Pages.AddRange(new rptSection2(holding).RunReport().Document.Pages);
                if (Settings.SheepReports.HoldingRegister.IncludeSection3)
                    report.Document.Pages.AddRange(new rptSection3(holding).RunReport().Document.Pages);
                if (Settings.SheepReports.HoldingRegister.IncludeSection4)
                    report.Document.Pages.AddRange(new rptSection4(holding).RunReport().Document.Pages);
                if (Settings.SheepReports.HoldingRegister.IncludeSection5)
                    report.Document.Pages.AddRange(new rptSection5(holding).RunReport().Document.Pages);
                if (Settings.SheepReports.HoldingRegister.IncludeSection6)
                    report.Document.Pages.AddRange(new rptSection6(holding).RunReport().Document.Pages);
                if (Settings.SheepReports.HoldingRegister.IncludeSection7)
                    report.Document.Pages.AddRange(new rptSection7(holding).RunReport().Document.Pages);
            }

            // The report is returned after the connection block ends; its pages were rendered
            // inside the block.
            return report;
        }
        #endregion

        #region Flock Management Record
        /// <summary>
        /// Create the Flock Management Record document
        /// </summary>
        public static void FlockManagementRecord()
        {
            // Only the dialog's result is checked; nothing is read from the form or passed to the
            // report.
            using (var form = new frmFlockManagementRecord())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The preview runs a new rptFlockManagementRecord through its factory and also
                // gets the connection factory.
                Preview.PreviewReport(() => new rptFlockManagementRecord().RunReport(), Farm.Connection.GetConnection);
            }
        }

        /// <summary>
        /// Make a report section
        /// </summary>
        public static SectionReport FlockManagementRecordSection()
        {
            // Returning from inside the using block means RunReport finishes before the connection
            // is disposed.
            using (Farm.Connection.DbConnection)
            {
                Farm.Connection.DbConnection.Open();
                return new rptFlockManagementRecord().RunReport();
            }
        }
        #endregion

        #region On Farm At Report
        /// <summary>
        /// Create the On Farm At report.
        /// </summary>
        public static void OnFarmAt()
        {
            using (var form = new frmOnFarmAt())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // Unlike the Holding Register and Flock Management Record, no connection factory
                // is passed here.
                Preview.PreviewReport(() => new rptOnFarmAt().RunReport());
            }
        }

        /// <summary>
        /// Create the On Farm At report.
        /// </summary>
        public static SectionReport OnFarmAtSection()
        {
            // Runs the report at once, with no dialog and no connection handling, for
            // ExportOnFarmAt.
            return new rptOnFarmAt().RunReport();
        }
        #endregion

        #region Profit Report
        /// <summary>
        /// Create the Profit Report document
        /// </summary>
        public static void ProfitReport()
        {
            using (var form = new frmProfitReport())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // As with On Farm At, the preview gets only the report factory, with no connection
                // factory.
                Preview.PreviewReport(() => new rptProfitReport().RunReport());
            }
        }

        /// <summary>
        /// Create the Profit Report document
        /// </summary>
        public static SectionReport ProfitReportSection()
        {
            // Returns the report already run, so ExportProfitReport can take its Document
            // directly.
            return new rptProfitReport().RunReport();
        }
        #endregion

        #region Blank Tag Sheets

        /// <summary>
        /// Create the Blank Tag Sheets document
        /// </summary>
        public static void Tags(TagBundle tags)
        {
            // The dialog starts at the saved column count and limits the entry to the range 1 to
            // 10.
            using (var form = new NumberInput("Tags", 0, Settings.SheepReports.Tags.Columns) { MinimumValue = 1, MaximumValue = 10 })
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The new column count is stored and saved before the preview opens, so the choice
                // is kept for the next run.
                Settings.SheepReports.Tags.Columns = form.AsInteger;
                Settings.SheepReports.Save();

                // The caller's tag bundle goes straight to rptTags; nothing from the dialog is
                // passed to the report.
                Preview.PreviewReport(() => new rptTags(tags).RunReport());
            }
        }
        #endregion

        #region Movement Documentation
        /// <summary>
        /// Create Movement Documentation
        /// </summary>
        public static void MovementDocument(string groupId)
        {
            using (var form = new frmMovementLicence())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The licence data is built once after OK, and whichever factory below is used
                // reads the same instance.
                var data = new MovementLicenceData(groupId);

                // A format setting of 1 selects the EID Cymru layout; any other value falls
                // through to the LIS_1 layout.
                if (Settings.SheepReports.MovementLicence.Format == 1)
                    Preview.PreviewReport(() =>
                    {
                        var report = new rptEidCymru(data);
                        report.Run();

                        // The tag pages come from rptTags fed with the licence data's own tags and
                        // are added after the licence pages.
                        if (Settings.SheepReports.MovementLicence.PageTags)
                            report.Document.Pages.AddRange(new rptTags(data.Tags).RunReport().Document.Pages);

                        return report;
                    });
                else
                    Preview.PreviewReport(() =>
                    {
                        var report = new rptLIS_1(data);
                        report.Run();

                        // Notes pages, when turned on, go directly after the LIS_1 pages and
                        // before any supplementary pages.
                        if (Settings.SheepReports.MovementLicence.PageNotes)
                            report.Document.Pages.AddRange(new rptLIS_1_Notes().RunReport().Document.Pages);

                        // Supplementary pages are added only when tag pages are turned on and
                        // NeedSupplementary, called with 8, returns true.
                        if (Settings.SheepReports.MovementLicence.PageTags && data.NeedSupplementary(8))
                            report.Document.Pages.AddRange(new rptLIS_S(data).RunReport().Document.Pages);

                        return report;
                    });
            }

        }
        #endregion

        #region Genealogy
        /// <summary>
        /// Create Genealogy report
        /// </summary>
        public static void Genealogy(List<Animal> animals)
        {
            // No dialog is shown; the given animal list goes straight to the report, and the
            // preview also gets the connection factory.
            Preview.PreviewReport(() => new rptGenealogy(animals).RunReport(), Farm.Connection.GetConnection);

        }
        #endregion

        #region Dead Lambs
        /// <summary>
        /// Create Dead Lambs report
        /// </summary>
        public static void DeadLambs()
        {
            // The range starts at one year before today (PreviousYears(1)) and ends today; the
            // user can change both dates.
            using (var form = new DateRange("Lamb Deaths", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The dates are copied to locals so the factory captures the values and not the
                // dialog.
                var from = form.From;
                var to = form.To;

                Preview.PreviewReport(() => new rptDeadLambs(from, to).RunReport());
            }

        }
        #endregion

        #region Ewe Performance
        /// <summary>
        /// Create Ewe Performance report
        /// </summary>
        public static void EwePerformance(List<Animal> animals)
        {
            using (var form = new frmEwePerformance())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The chosen animals go to rptEwePerformance1; the dialog's result is only checked
                // for OK.
                Preview.PreviewReport(() => new rptEwePerformance1(animals).RunReport(), Farm.Connection.GetConnection);
            }
        }
        #endregion

        #region Sheep Summary
        /// <summary>
        /// Create Sheep Summary report
        /// </summary>
        public static void SheepSummary()
        {
            using (var form = new frmSheepSummary())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                // As with the Flock Management Record, only OK is checked, and the preview gets
                // the connection factory.
                Preview.PreviewReport(() => new rptSheepSummary().RunReport(), Farm.Connection.GetConnection);
            }
        }
        #endregion

        #region Livestock Infortmation
        /// <summary>
        /// Create Lookup response report (validate or confirm)
        /// </summary>
        public static void LivestockInfortmationApplicationLookup(LiApplication application, LiGetTransferResponse response)
        {
            // Shown with no dialog; the application and the service response are passed to the
            // report unchanged.
            Preview.PreviewReport(() => new rptApplicationLookup(application, response).RunReport());

        }
        /// <summary>
        /// Create Confirmation Lookup response report
        /// </summary>
        public static void LivestockInfortmationConfirmationLookup(LiConfirmationReceipt receipt, LiGetConfirmationResponse response)
        {
            // Like the application lookup, this previews straight away with the receipt and
            // response passed as given.
            Preview.PreviewReport(() => new rptConfirmationLookup(receipt, response).RunReport());
        }
        #endregion

        #region Export Reports

        #region Holding Register

        /// <summary>
        /// Export Holding Register to a PDF file
        /// </summary>
        public static void ExportHoldingRegister(Holding holding, string filename)
        {
            // Exports without a dialog, so the sections written are set by the current Holding
            // Register settings flags.
            Export.ToPdf(HoldingRegisterSection(holding).Document, filename);
        }
        #endregion

        #region Flock Management Record

        /// <summary>
        /// Export Flock Management Record to a PDF file
        /// </summary>
        public static void ExportFlockManagementRecord(string filename)
        {
            // The exported document comes from FlockManagementRecordSection, so the same
            // connection handling applies.
            Export.ToPdf(FlockManagementRecordSection().Document, filename);
        }

        #endregion

        #region On Farm At Report

        /// <summary>
        /// Export On Farm At report to a PDF file
        /// </summary>
        public static void ExportOnFarmAt(string filename)
        {
            // The On Farm At report is run with no dialog and no connection handling, then written
            // as a PDF.
            Export.ToPdf(OnFarmAtSection().Document, filename);
        }
        #endregion

        #region Profit Report

        /// <summary>
        /// Export Profit Report report to a PDF file
        /// </summary>
        public static void ExportProfitReport(string filename)
        {
            // The Profit Report is run the same way as ProfitReportSection and its Document
            // written to the given filename.
            Export.ToPdf(ProfitReportSection().Document, filename);
        }
        #endregion

        #endregion
    }
}

#endregion
