/*
 * Listing form typed on Store and StoreFactory; its empty constructor adds no setup of its own.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Land.HarvestStorage;
using System.Windows.Forms;

namespace RalveLia.Land.HarvestStorageItems
{
    public class frmHarvestStorageGeneric : Listing<Store, StoreFactory>
    {
        public frmHarvestStorageGeneric()
        {
        }
    }
}
