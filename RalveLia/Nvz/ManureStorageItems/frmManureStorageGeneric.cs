/*
 * Windows Forms listing form that shows manure storage calculation records created by the
 * calculation factory.
 */
using RalveLia.Common.Forms;

namespace RalveLia.Nvz.ManureStorageItems
{
    public class frmManureStorageGeneric : Listing<RalveLia.Data.Nvz.ManureStorage.Calculation, Data.Nvz.ManureStorage.CalculationFactory>
    {
        public frmManureStorageGeneric()
        {
        }


    }
}
