/*
 * Lets the user choose the year, date point and production type for the Monthly Stock report,
 * showing the values stored in Settings when the form opens and writing them back when Save runs.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin;
using ValraLin.Data;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Cattle.Reports.MonthlyStock
{
    public partial class frmMonthlyStock : ValraLin.Forms.EditForm
    {
        public frmMonthlyStock()
        {
            InitializeComponent();
            SetHeader("Monthly Stock"); 
            ddDatePoint.Populate(RalveLia.Data.Cattle.Enums.Reports.MonthlyStockDatePoint.ValuePairs());
            ddProductionType.Populate(RalveLia.Data.Cattle.Enums.ProductionType.ValuePairs());
            // A stored year below 1900, such as 0, is replaced by the current year, which keeps
            // the value within the editor's 1900 minimum.
            numYear.Value = Settings.CattleReports.MonthlyStock.Year < 1900 ? DateTime.Today.Year : Settings.CattleReports.MonthlyStock.Year;
            ddDatePoint.Value = Settings.CattleReports.MonthlyStock.DatePoint;
            ddProductionType.Value = Settings.CattleReports.MonthlyStock.DefaultProductionType;
            ActiveControl = numYear;
        }

        protected override void Save()
        {
            Settings.CattleReports.MonthlyStock.Year = numYear.AsInteger;
            // Empty drop-downs are stored as fixed defaults (3 here, 1 below), so these settings
            // always receive a value.
            Settings.CattleReports.MonthlyStock.DatePoint = ddDatePoint.Empty ? 3 : ddDatePoint.Value;
            Settings.CattleReports.MonthlyStock.DefaultProductionType = ddProductionType.Empty ? 1 : ddProductionType.Value;
            Settings.CattleReports.Save();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // The KeyUp events of the year editor and both drop-downs are wired here and passed to
            // the base NavigateControl.
            NavigateControl(sender, e);
        }
    }
}
