/*
 * Binds the generic event listing base to Lactation and its factory, adding no members.
 */
using RalveLia.Data.Cattle;
using RalveLia.Cattle.EventItems;

namespace RalveLia.Cattle.LactationItems
{
    public class frmLactationGeneric : frmEventBase<Lactation, LactationFactory>
    {
        public frmLactationGeneric()
        {
        }
    }
}
