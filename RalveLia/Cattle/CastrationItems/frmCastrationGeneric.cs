/*
 * Binds the generic event listing base to Castration records and CastrationFactory, giving
 * frmCastration a non-generic base class.
 */
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.EventItems;
using RalveLia.Data;

namespace RalveLia.Cattle.CastrationItems {
    public class frmCastrationGeneric : frmEventBase<Castration, CastrationFactory> {
        #region Constructors ---------------------------------------------------
        public frmCastrationGeneric() { }
        #endregion
    }
}
