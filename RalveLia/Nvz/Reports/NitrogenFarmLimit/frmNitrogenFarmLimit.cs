/*
 * Shows one checkbox per section of the N Farm Limit report, loading each from the
 * NvzReports.NitrogenFarmLimit settings when the form is built and writing all six back in Save
 * before calling NvzReports.Save.
 */
using System.Windows.Forms;
using RalveLia.Data.Nvz.FarmLimit;
using static RalveLia.Data.Settings;
using ValraLin.Forms;

namespace RalveLia.Nvz.Reports.NitrogenFarmLimit
{
    public partial class frmNitrogenFarmLimit : EditForm
    {
        private readonly Calculation calculation;

        public frmNitrogenFarmLimit(Calculation calculation)
        {
            InitializeComponent();
            
            this.calculation = calculation;

            SetHeader("N Farm Limit");

            // These assignments replace the designer defaults, including chkAreaIn being checked,
            // so the form always opens with the stored choices.
            chkAreaIn.Checked = NvzReports.NitrogenFarmLimit.IncludeAreaIn;
            chkAreaOut.Checked = NvzReports.NitrogenFarmLimit.IncludeAreaOut;
            chkLivestock.Checked = NvzReports.NitrogenFarmLimit.IncludeLivestock;
            chkImports.Checked = NvzReports.NitrogenFarmLimit.IncludeImports;
            chkExports.Checked = NvzReports.NitrogenFarmLimit.IncludeExports;
            chkCalculation.Checked = NvzReports.NitrogenFarmLimit.IncludeCalculation;

            // Focus starts on chkAreaIn, the first checkbox in tab order.
            ActiveControl = chkAreaIn;
        }

        protected override void Save()
        {
            Status = "Saving Settings";

            NvzReports.NitrogenFarmLimit.IncludeAreaIn = chkAreaIn.Checked;
            NvzReports.NitrogenFarmLimit.IncludeAreaOut = chkAreaOut.Checked;
            NvzReports.NitrogenFarmLimit.IncludeLivestock = chkLivestock.Checked;
            NvzReports.NitrogenFarmLimit.IncludeImports = chkImports.Checked;
            NvzReports.NitrogenFarmLimit.IncludeExports = chkExports.Checked;
            NvzReports.NitrogenFarmLimit.IncludeCalculation = chkCalculation.Checked;

            // NvzReports.Save is called once, after all six flags are assigned.
            NvzReports.Save();
        }

        /// <summary>
        /// Each checkbox's KeyUp event is wired here in the designer and passed on unchanged to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
