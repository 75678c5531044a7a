/*
 * Empty listing form; all behaviour comes from Listing over Calculation and CalculationFactory.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Nvz.FarmLimit;

namespace RalveLia.Nvz.FarmLimitItems
{
    public class frmFarmLimitGeneric : Listing<Calculation, CalculationFactory>
    {
        public frmFarmLimitGeneric()
        {
        }
    }
}
