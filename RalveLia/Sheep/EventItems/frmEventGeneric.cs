/*
 * Lists Event records through the generic Listing base, supplied with EventFactory, and adds
 * nothing of its own.
 */
using RalveLia.Common;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.EventItems
{
    public class frmEventGeneric : Common.Forms.Listing<Event, EventFactory>
    {
        #region Constructor

        public frmEventGeneric()
        {
        }
        #endregion
    }
}
