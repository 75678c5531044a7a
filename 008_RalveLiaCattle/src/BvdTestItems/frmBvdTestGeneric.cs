using System.Windows.Forms;


using Phs;
using Phs.Collections;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Medical;
using Medical.UI;
using Medical.Data;

using Phs.Hardware;

using Infragistics.Win;

using Phs.Reporting;
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.BvdTestItems
{
    /// <summary>
    /// Summary description for frmBvdTestGeneric.
    /// </summary>
    public class frmBvdTestGeneric : frmEventBase<BvdTest, BvdTestFactory>
    {
        #region Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        public frmBvdTestGeneric()
        {

        }
        #endregion
    }//eoc
}//eon
