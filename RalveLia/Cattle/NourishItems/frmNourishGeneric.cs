/*
 * Nourish event form whose behaviour comes entirely from frmEventBase with NourishFactory.
 */
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.NourishItems
{
    public class frmNourishGeneric : frmEventBase<Nourish, NourishFactory>
    {
        public frmNourishGeneric() : base()
        { }
    }
}
