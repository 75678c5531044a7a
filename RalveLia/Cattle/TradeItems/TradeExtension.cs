using System;

namespace RalveLia.Cattle.TradeItems
{
    public class TradeExtension
    {
        /// <summary>
        /// Per-animal trade details. Text fields start empty rather than null, date of birth stays
        /// null when unknown, and both prices start at zero.
        /// </summary>
        public TradeExtension()
        {
            this.Eartag = String.Empty;
            this.ManagementTag = String.Empty;
            this.DateOfBirth = null;
            this.Breed = String.Empty;
            this.Sex = String.Empty;
            this.GeneticDam = String.Empty;
            this.Sire = String.Empty;
            this.PurchasePrice = 0;
            this.SalePrice = 0;
        }

        public String Eartag { get; set; }
        public String ManagementTag { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public String Breed { get; set; }
        public String Sex { get; set; }
        public String GeneticDam { get; set; }
        public String Sire { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
    }
}
