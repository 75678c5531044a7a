/*
 * Declares a harvest listing form whose behaviour comes entirely from the generic Listing base.
 */
using ValraLin;
namespace RalveLia.Land.HarvestItems
{
    public class frmHarvestGeneric : RalveLia.Common.Forms.Listing<Data.Land.Harvest, Data.Land.HarvestFactory>
    {
        public frmHarvestGeneric()
        {
        }
    }
}
