using RalveLia.Data.Nvz.ManureStorage;

namespace RalveLia.Nvz.Reports.ManureStorage.PoultryStorage
{
    /// <summary>A poultry storage calculation with the records it was worked out from.</summary>
    public class rptCalculation : CalculationReport
    {
        public rptCalculation(Calculation calculation) : base(calculation,
            new rptLivestock(LivestockFactory.LoadCalculation(calculation.StorageId)))
        {
        }
    }
}
