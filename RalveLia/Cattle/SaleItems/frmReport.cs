/*
 * Report picker for a chosen set of cattle sales, extending the shared cattle report form. It
 * supplies the sales, their animals and the sale favourites list through overrides that the base
 * form reads. The constructor adds a Reports tab whose content LoadReports builds. The form opens
 * on the Favourites tab when saved sale favourites exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Cattle.ReportsItems;
using RalveLia.Common.Reports.Selection;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.UltraWinTabControl;

namespace RalveLia.Cattle.SaleItems
{
    public sealed partial class frmReport : ReportsItems.frmReport
    {
        private readonly List<Sale> sales;

        public frmReport(List<Sale> sales)
        {
            InitializeComponent();
            // The header shows the selection size, so three sales give "Cattle Reports (3 sales
            // selected)".
            SetHeader($"Cattle Reports ({sales.Count} sales selected)");

            this.sales = sales;

            AddTab("Reports", LoadReports);

            tbcTabs.SelectedTab = tbcTabs.Tabs[Settings.CattleReports.FavouritesSale.Any() ? "Favourites" : "Reports"];
        }

        protected override List<int> Favourites => Settings.CattleReports.FavouritesSale;

        /// <summary>
        /// Builds a new list of each sale's Animal on every access.
        /// </summary>
        protected override List<Animal> Animals => sales.Select(item => item.Animal).ToList();

        protected override List<Sale> Sales => sales;

        protected override bool HasRecords => sales.Any();

        protected override bool AutoClose => Settings.Application.CattleSaleReportsAutoClose;

        private void LoadReports(UltraTabPageControl page)
        {
            // The panel gets the favourites through a delegate, which reads Settings each time it
            // is called.
            var panel = new SelectionPanel(() => Favourites);
            panel.LoadLeft(
                new ReportGroup("Official", ReportIndex.GetReports(HasRecords, Favourites, 100)),
                new ReportGroup("Movement Documents", ReportIndex.GetReports(HasRecords, Favourites, 300, 301)),
                new ReportGroup("Numerical Analysis", ReportIndex.GetReports(HasRecords, Favourites, 101, 120)));
            panel.LoadRight(
                new ReportGroup("Slaughter", ReportIndex.GetReports(HasRecords, Favourites, 121, 137)),
                new ReportGroup("Other", ReportIndex.GetReports(HasRecords, Favourites, 108,109)));
            LoadPanel(page, panel);
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            // Opens the purchase report settings dialog in sale mode and disposes of it once it
            // closes.
            using (var frm = new PurchaseItems.frmReportSettings(sale: true))
            {
                frm.ShowDialog();
            }
        }
    }
}
