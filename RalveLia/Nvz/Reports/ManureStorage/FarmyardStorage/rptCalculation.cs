using RalveLia.Data.Nvz.ManureStorage;

namespace RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage
{
    /// <summary>A farmyard storage calculation with the records it was worked out from.</summary>
    public class rptCalculation : CalculationReport
    {
        public rptCalculation(Calculation calculation) : base(calculation,
            new rptLivestock(LivestockFactory.LoadCalculation(calculation.StorageId)), new rptVessels(VesselFactory.LoadCalculation(calculation.StorageId)))
        {
        }
    }
}
