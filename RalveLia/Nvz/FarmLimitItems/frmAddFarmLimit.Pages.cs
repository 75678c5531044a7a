#region Using Directives

using ValraLin;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.FarmLimit;
using ValraLin.Forms;
using ValraLin.Reporting.ReportItems.Summary;
using ValraLin.SqlBuilder;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Nvz.Reporting;

#endregion

namespace RalveLia.Nvz.FarmLimitItems
{
    public partial class frmAddFarmLimit : WizardForm
    {
        /// <summary>
        /// Zero-based indices of the wizard pages, consecutive in the order the form walks through
        /// them.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// Adding or moving a page means renumbering every later constant so the sequence stays
            /// unbroken.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Area = 1;
            public const int Cattle = 2;
            public const int Pigs = 3;
            public const int Poultry = 4;
            public const int Livestock = 5;
            public const int Import = 6;
            public const int Export = 7;
            /// <summary>
            /// Summary is the last page.
            /// </summary>
            public const int Summary = 8;
            /// <summary>
            /// The year and the livestock, import and export choices stand on the first page.
            /// </summary>
            public const int Farm = BasicDetails;
        }

        /// <summary>
        /// Passed as the second argument of the page checks' validation items, their severity, so
        /// each stops the page as an error.
        /// </summary>
        private enum FieldNumbers
        {
            AreaNotSet = 0,
            Cattle = 0
        }
    }
}
