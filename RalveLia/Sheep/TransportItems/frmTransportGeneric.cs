using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.TransportItems
{
    /// <summary>
    /// Closes the generic listing over Transport so the designer can use it as a base type.
    /// </summary>
    public class frmTransportGeneric : Listing<Transport, TransportFactory>
    {
    }
}
