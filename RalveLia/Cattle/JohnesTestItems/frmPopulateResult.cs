/*
 * Dialog for picking one Johne's test result from a drop-down filled by
 * JohnesTestResult.ValuePairs. After it closes, callers check IsTestResultEmpty before reading
 * TestResult.
 */
using System.Windows.Forms;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Forms;

namespace RalveLia.Cattle.JohnesTestItems
{
    public partial class frmPopulateResult : EditForm
    {
        public frmPopulateResult()
        {
            InitializeComponent();
            SetHeader("Populate Results");
            ddTestResult.Populate(JohnesTestResult.ValuePairs());
            ActiveControl = ddTestResult;
        }

        public bool IsTestResultEmpty => ddTestResult.Empty;

        public int TestResult => ddTestResult.Value;

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
