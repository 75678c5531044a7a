/*
 * Holds one transaction's price, dead weight, lot number, weight id and slaughter flag.
 */
namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoTransaction
    {
        public decimal Price { get; set; }

        public decimal DeadWeight { get; set; }

        public string LotNo { get; set; }

        public int WeightId { get; set; }

        public bool Slaughter { get; set; }
    }
}
