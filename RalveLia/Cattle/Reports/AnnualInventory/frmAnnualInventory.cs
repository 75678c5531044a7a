/*
 * Loads the annual inventory report's date range and holding filter from the stored cattle report
 * settings, shows them for editing, and writes them back when Save runs. Blank stored dates fall
 * back to the current calendar year.
 */
using System;
using System.Windows.Forms;
using ValraLin.Util;
using ValraLin.Data.Enums;
using Infragistics.Shared;
using D = RalveLia.Data;
using ValraLin.Util.Extensions;
using ValraLin.Forms;
using ValraLin;
using ValraLin.Controls;

namespace RalveLia.Cattle.Reports.AnnualInventory
{
    public partial class frmAnnualInventory : EditForm
    {
        public frmAnnualInventory()
        {
            InitializeComponent();

            SetHeader("Annual Inventory");

            var provider = D.Settings.CattleReports.AnnualInventory;
            dtpFrom.Value = provider.DateFrom == ValraLin.Data.Constants.BLANK_DATE ? new DateTime(DateTime.Today.Year, 1, 1) : provider.DateFrom;
            dtpTo.Value = provider.DateTo == ValraLin.Data.Constants.BLANK_DATE ? new DateTime(DateTime.Today.Year, 12, 31) : provider.DateTo;
            ddHolding.HoldingId = provider.Holding;

            ActiveControl = dtpFrom;
        }

         #region Overrides

        protected override void Save()
        {
            var provider = D.Settings.CattleReports.AnnualInventory;
            provider.DateFrom = dtpFrom.Value;
            provider.DateTo = dtpTo.Value;
            provider.Holding = ddHolding.HoldingId;

            // Runs after all three values are assigned so the whole CattleReports group is saved
            // with them.
            D.Settings.CattleReports.Save();
        }

        #endregion

        #region Event Handlers

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp on both date editors and the holding dropdown ends here.
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
