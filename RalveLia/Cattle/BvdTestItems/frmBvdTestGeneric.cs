using System.Windows.Forms;



using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;



using Infragistics.Win;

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
