/*
 * Asks for a single BVD test result, offering the BvdTestResult pairs from ValuePairsExVoid. It
 * exposes the choice through IsTestResultEmpty and TestResult for the code that shows the dialog.
 */
using System.Windows.Forms;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.BvdTestItems
{
    public partial class frmPopulateResult : EditForm
    {
        #region Constructor

        public frmPopulateResult()
        {
            InitializeComponent();

            SetHeader("Populate Results");
            ddTestResult.Populate(BvdTestResult.ValuePairsExVoid());
            ActiveControl = ddTestResult;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Lets the caller tell "no selection" apart from a chosen value before it uses TestResult.
        /// </summary>
        public bool IsTestResultEmpty => ddTestResult.Empty;

        public int TestResult => ddTestResult.Value;

        #endregion

        #region Navigation events

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
