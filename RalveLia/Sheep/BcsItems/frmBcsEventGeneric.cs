/*
 * Declares a listing form for BcsEvent records that adds nothing of its own, taking all behavior
 * from the generic Listing base with BcsEventFactory.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;
using ValraLin.Data.Query;
using ValraLin.Data.EntityList;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Sheep.BcsItems
{
    public class frmBcsEventGeneric : RalveLia.Common.Forms.Listing<BcsEvent, BcsEventFactory>
    {
        /// <summary>
        /// The constructor body is empty, so any setup runs only in the base constructor.
        /// </summary>
        public frmBcsEventGeneric()
        {
        }
    }
}
