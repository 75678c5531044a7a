/*
 * Report picker for a chosen list of purchases, built on the shared cattle report form. Overridden
 * properties hand the base form the purchases, their animals, the purchase favourites list, the
 * record check and the auto-close setting. The constructor sets the header, stores the list,
 * registers the two tab loaders and then picks the opening tab. Each loader builds a selection
 * panel of grouped reports from ReportIndex. The settings button runs the base handling and then
 * opens a modal settings dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.ReportsItems;
using RalveLia.Common.Reports.Selection;

namespace RalveLia.Cattle.PurchaseItems
{
    public sealed class frmReport : RalveLia.Cattle.ReportsItems.frmReport
    {
        private readonly List<RalveLia.Data.Cattle.Purchase> purchases;
        private IContainer components = null;

        public frmReport(List<RalveLia.Data.Cattle.Purchase> purchases)
        {
            InitializeComponent();

            // The count is read from the argument before the field is assigned, so a null list
            // throws here.
            SetHeader(string.Format("Cattle Reports ({0} purchases selected)", purchases.Count));

            this.purchases = purchases;

            // Each tab is registered with a method that fills the tab page it is given.
            AddTab("Reports", LoadReports);
            AddTab("Other", LoadOther);

            // Opens on the Favourites tab when the purchase favourites list has any entries, and
            // on Reports otherwise.
            tbcTabs.SelectedTab = tbcTabs.Tabs[Settings.CattleReports.FavouritesPurchase.Any() ? "Favourites" : "Reports"];
        }

        #region Properties

        protected override List<int> Favourites
        {
            get { return RalveLia.Data.Settings.CattleReports.FavouritesPurchase; }
        }

        protected override List<RalveLia.Data.Cattle.Animal> Animals
        {
            // Builds a new list on every read, with one animal per purchase in the same order.
            get { return purchases.Select(item => item.Animal).ToList(); }
        }

        protected override List<RalveLia.Data.Cattle.Purchase> Purchases
        {
            get { return purchases; }
        }

        protected override bool HasRecords
        {
            // This value is passed to every ReportIndex.GetReports call in the loaders below.
            get { return purchases.Any(); }
        }

        protected override bool AutoClose
        {
            get { return RalveLia.Data.Settings.Application.CattlePurchaseReportsAutoClose; }
        }

        #endregion

        #region Load Panels

        private void LoadReports(UltraTabPageControl page)
        {
            // The panel gets a lambda, so it reads the Favourites property each time it calls it.
            SelectionPanel selectionPanel = new SelectionPanel(() => this.Favourites);

            selectionPanel.LoadLeft(
                new ReportGroup("Official",
                    ReportIndex.GetReports(HasRecords, Favourites, 100)),
                new ReportGroup("Numerical Analysis",
                    ReportIndex.GetReports(HasRecords, Favourites, 101, 103)));

            selectionPanel.LoadRight(
                new ReportGroup("Purchase",
                    ReportIndex.GetReports(HasRecords, Favourites, 118, 119)),
                new ReportGroup("Pre-Sale",
                    ReportIndex.GetReports(HasRecords, Favourites, 122)));

            LoadPanel(page, selectionPanel);
        }

        private void LoadOther(UltraTabPageControl page)
        {
            SelectionPanel selectionPanel = new SelectionPanel(() => this.Favourites);

            selectionPanel.LoadLeft(
                new ReportGroup("Other",
                    ReportIndex.GetReports(HasRecords, Favourites, 108, 109)));

            // This group has an empty title and passes no report numbers after Favourites.
            selectionPanel.LoadRight(
                new ReportGroup("",
                    ReportIndex.GetReports(HasRecords, Favourites)));

            LoadPanel(page, selectionPanel);
        }

        #endregion

        #region Settings

        protected override void OnClickSettings(EventArgs e)
        {
            // The base handler runs first. The dialog is then shown modally and disposed when it
            // closes.
            base.OnClickSettings(e);

            using (frmReportSettings form = new frmReportSettings())
                form.ShowDialog();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tbcTabs and pnlButtons come from the base form. Their layout is suspended while this
        /// form's size, name and title are set, and resumed afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.tbcTabs).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmReport
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 543);
            this.Name = "frmReport";
            this.Text = "Reports";
            ((ISupportInitialize)this.tbcTabs).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
