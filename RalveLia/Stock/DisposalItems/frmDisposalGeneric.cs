/*
 * Fixes the generic Listing to Disposal and DisposalFactory, the toolbars' dock base type.
 */
using RalveLia.Data.Stock;
using RalveLia.Common.Forms;

namespace RalveLia.Stock.DisposalItems
{
    public class frmDisposalGeneric : Listing<Disposal, DisposalFactory>
    {
        public frmDisposalGeneric() : base() { }
    }
}
