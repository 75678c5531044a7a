/*
 * Exposes one static entry point per stock report, each of which gathers its criteria and then
 * hands a report factory to Preview.PreviewReport. Most entry points show a modal DateRange dialog
 * seeded with DateTime.Today.PreviousYears(1) and today, and return without building anything
 * unless the user confirms with OK. The chosen values are copied into locals, and a lambda that
 * constructs the report and calls RunReport is passed on. The waste management plan, product audit
 * and semen allocation reports can instead take their data straight from the caller.
 */
namespace RalveLia.Stock.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Data.Stock;
    using Data.Db.Farm;
    using ValraLin.Dialogs.RangeFinder;
    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Print;
    using ValraLin.Print.Reports;
    using WasteManagement;
    using WasteManagementPlan;
    using PurchaseSummary;
    using ProductAudit;
    using SeedPurchase;
    using FertiliserPurchase;
    using SprayPurchase;
    using MedicinePurchase;
    using FeedPurchase;
    using FeedMixReport;
    using static Data.Settings;
    using SemenAllocation;

    public static class Create
    {
        public static void WasteManagementReport()
        {
            using (DateRange dateRange = new DateRange("Waste Management", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                // Any result other than OK, such as Cancel or closing the window, ends the method
                // before a report is built.
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Copying From and To into locals means the lambda captures plain dates rather
                // than the dialog, which is disposed when the using block ends.
                var from = dateRange.From;
                var to = dateRange.To;

                // PreviewReport receives a factory, so the report is only constructed and run when
                // PreviewReport invokes it.
                Preview.PreviewReport(() => new rptWasteManagement(from, to).RunReport());
            }
        }

        public static void WasteManagementPlanReport()
        {
            using (var dlg = new frmWasteManagementPlanReport())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Lines is read while the dialog is still alive, inside the using block.
                    var lines = dlg.Lines;

                    // The type is qualified with its namespace because SeedPurchase also declares
                    // a type named rptOfg.
                    Preview.PreviewReport(() => new WasteManagementPlan.rptOfg(lines).RunReport());
                }
            }
        }

        /// <summary>
        /// This overload skips the dialog and passes the caller's list to the report as given, with
        /// no check here for null or empty.
        /// </summary>
        public static void WasteManagementPlanReport(List<Data.Stock.WasteManagementPlan> lines)
        {
            Preview.PreviewReport(() => new WasteManagementPlan.rptOfg(lines).RunReport());
        }

        public static void ProductAudit(List<Product> products)
        {
            // This is the only call here that passes Connection.GetConnection to PreviewReport
            // alongside the factory.
            Preview.PreviewReport(() => new rptProductAudit(products).RunReport(), Connection.GetConnection);
        }

        public static void PurchaseSummary()
        {
            using (DateRange dateRange = new DateRange("Purchase Summary", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var from = dateRange.From;
                var to = dateRange.To;

                Preview.PreviewReport(() => new rptPurchaseSummary(from, to).RunReport());
            }
        }

        public static void SeedPurchase()
        {
            using (frmSeedPurchase dlg = new frmSeedPurchase())
            {
                // The dialog's own fields are never read, and only its OK result gates the report.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // StockReports.SeedPurchase.Format comes from the statically imported Settings and
                // selects the layout: a value of 1 picks rptOfg, and any other value falls through
                // to rptSeedPurchase.
                if (StockReports.SeedPurchase.Format == 1)
                {
                    Preview.PreviewReport(() => new Reports.SeedPurchase.rptOfg().RunReport());
                }
                else
                {
                    // Neither seed report receives arguments here, unlike the date-range reports.
                    Preview.PreviewReport(() => new rptSeedPurchase().RunReport());
                }
            }
        }

        public static void FertiliserPurchase()
        {
            using (DateRange dateRange = new DateRange("Fertiliser Purchase", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var from = dateRange.From;
                var to = dateRange.To;

                // The fertiliser, spray, medicine, feed and feed mix methods all repeat the waste
                // management pattern, changing only the dialog title and the report type.
                Preview.PreviewReport(() => new rptFertiliserPurchase(from, to).RunReport());
            }
        }

        public static void SprayPurchase()
        {
            using (DateRange dateRange = new DateRange("Spray Purchase", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var from = dateRange.From;
                var to = dateRange.To;

                Preview.PreviewReport(() => new rptSprayPurchase(from, to).RunReport());
            }
        }

        public static void MedicinePurchase()
        {
            using (DateRange dateRange = new DateRange("Medicine Purchase", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var from = dateRange.From;
                var to = dateRange.To;

                Preview.PreviewReport(() => new rptMedicinePurchase(from, to).RunReport());
            }
        }

        public static void FeedPurchase()
        {
            using (DateRange dateRange = new DateRange("Feed Purchase", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var from = dateRange.From;
                var to = dateRange.To;

                Preview.PreviewReport(() => new rptFeedPurchase(from, to).RunReport());
            }
        }

        public static void FeedMixReport()
        {
            using (DateRange dateRange = new DateRange("Feed Mix", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var from = dateRange.From;
                var to = dateRange.To;

                // The feed mix report receives the same confirmed From and To dates as the
                // purchase reports.
                Preview.PreviewReport(() => new rptFeedMix(from, to).RunReport());
            }
        }

        public static void SemenAllocation(Semen semen)
        {
            // There is no dialog here, and the Semen passed by the caller goes straight into the
            // report constructor.
            Preview.PreviewReport(() => new rptSemenAllocation(semen).RunReport());
        }
    }
}
