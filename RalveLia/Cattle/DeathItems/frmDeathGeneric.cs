/*
 * Reuses the transport base form for Death records built by DeathFactory, adding no behaviour
 * itself.
 */
using System.Windows.Forms;
using RalveLia.Cattle.TransportItems;
using RalveLia.Data;
using RalveLia.Data.Bases;
using RalveLia.Data.Cattle;
using ValraLin;

namespace RalveLia.Cattle.DeathItems
{
    public class frmDeathGeneric : frmTransportBase<Death, DeathFactory>
    {
        public frmDeathGeneric()
        {
        }
    }
}
