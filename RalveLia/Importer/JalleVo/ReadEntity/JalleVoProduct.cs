/*
 * Holds a product's id, name and quantity unit, plus eight integer withdrawal values. These are
 * split by cattle or sheep, by meat or milk, and by organic or not.
 */
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoProduct
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int QtyUnit { get; set; }
        public int CattleMeatWithdrawal { get; set; }
        public int CattleMilkWithdrawal { get; set; }
        public int OrganicCattleMeatWithdrawal { get; set; }
        public int OrganicCattleMilkWithdrawal { get; set; }
        public int SheepMeatWithdrawal { get; set; }
        public int SheepMilkWithdrawal { get; set; }
        public int OrganicSheepMeatWithdrawal { get; set; }
        public int OrganicSheepMilkWithdrawal { get; set; }
    }
}
