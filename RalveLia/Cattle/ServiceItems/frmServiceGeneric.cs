using RalveLia.Data.Cattle;
using RalveLia.Cattle.EventItems;

namespace RalveLia.Cattle.ServiceItems
{
    /// <summary>
    /// This class provides provides concrete implementation of abstract frmEventBase objects
    /// </summary>
    public class frmServiceGeneric : frmEventBase<Service, ServiceFactory>
    {

    }
}
