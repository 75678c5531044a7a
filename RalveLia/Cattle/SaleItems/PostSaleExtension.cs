/*
 * Wraps a cattle Sale for post-sale editing: the constructor copies the Sale's fields into local
 * properties, callers edit those properties, and Commit writes them back into the same Sale and
 * returns it. Price, live weight, dead weight, the two per-kilogram rates and the killing-out
 * percentage are kept consistent with each other. Each setter stores its own value and then
 * recomputes the others from it, rounding to two decimals away from zero. Identity fields such as
 * eartag and breed are read straight from the wrapped Sale. KillDate reads and writes the Sale
 * directly rather than waiting for Commit.
 */
using System;
using RalveLia.Data.Cattle;
using ValraLin.Data;

namespace RalveLia.Cattle.SaleItems
{
    public class PostSaleExtension : ISaleExtension
    {
        /// <summary>
        /// These backing fields are shared by the setters and the Calc helpers; a per-kg rate is
        /// reset to zero whenever its weight is zero.
        /// </summary>
        decimal livePricePerKg;
        decimal deadPricePerKg;
        readonly Sale sale;
        decimal price;
        decimal liveWeight;
        decimal deadWeight;

        public PostSaleExtension(Sale sale)
        {
            this.sale = sale;
            Initialise();
        }

        public decimal KillingOutPercentage { get; private set; } //(DeadWeight / LiveWeight) * 100 maintain (2 dp)
        public bool IsCalf { get; set; }

        public decimal LivePricePerKg
        {
            get => livePricePerKg;
            set
            {
                livePricePerKg = value;

                // With no live weight yet, the rate works backwards to a weight: a price of 1500
                // at 3.00 per kg gives 500.00 kg. Otherwise the rate times the existing weight
                // becomes the new price, so a zero rate always zeroes the price.
                if (liveWeight == 0.0m && livePricePerKg != 0.0m)
                    liveWeight = Math.Round(price / livePricePerKg, 2, MidpointRounding.AwayFromZero);
                else
                    price = Math.Round(livePricePerKg * liveWeight, 2, MidpointRounding.AwayFromZero);
                CalcKillingOut();

                // The price may have just changed, so the dead rate is refreshed: with a dead
                // weight of 270 and a price of 1500 it becomes 5.56.
                CalcDeadPricePerKg();
            }
        }

        public decimal DeadPricePerKg
        {
            get => deadPricePerKg;
            set
            {
                deadPricePerKg = value;

                // This mirrors the live-rate branch but solves against the dead weight.
                if (deadWeight == 0.0m && deadPricePerKg != 0.0m)
                    deadWeight = Math.Round(price / deadPricePerKg, 2, MidpointRounding.AwayFromZero);
                else
                    price = Math.Round(deadPricePerKg * deadWeight, 2, MidpointRounding.AwayFromZero);
                CalcKillingOut();

                CalcLivePricePerKg();
            }
        }

        public int AnimalId => sale.AnimalId;

        public string EartagNumber => sale.EartagNumberNoCheckDigit;

        public int CalvesAtFoot => sale.CalvesAtFoot;

        public string Eartag => sale.Eartag;

        public string ManagementTag => sale.ManagementTag;

        public DateTime DateOfBirth => sale.DateOfBirth;

        public int CattleStatus => sale.CattleStatus;

        public string Breed => sale.Breed;

        public int Location => sale.Location;

        public int Purchaser { get; set; }
        public string LotNo { get; set; }
        public string BeefGrade { get; set; }
        public int KillNumber { get; set; }
        public decimal Side1Weight { get; set; }
        public decimal Side2Weight { get; set; }
        public bool WasCalfAtFoot { get; set; }
        public decimal MarbleScore { get; set; }

        /// <summary>
        /// Changing the price keeps both weights as they are and rescales both per-kg rates.
        /// </summary>
        public decimal Price { get => price; set { price = value; CalcLivePricePerKg(); CalcDeadPricePerKg(); } }

        public decimal LiveWeight
        {
            get => liveWeight;
            set
            {
                liveWeight = value;
                CalcKillingOut();
                CalcLivePricePerKg();
            }
        }

        public decimal DeadWeight
        {
            get => deadWeight;
            set
            {
                deadWeight = value;
                CalcKillingOut();
                CalcDeadPricePerKg();
            }
        }

        /// <summary>
        /// Constants.BLANK_DATE in the Sale is exposed as null, and null is stored back as
        /// BLANK_DATE; the setter writes to the Sale immediately.
        /// </summary>
        public DateTime? KillDate { get => sale.KillDate == Constants.BLANK_DATE ? (DateTime?)null : sale.KillDate; set { if (value.HasValue) sale.KillDate = value.Value; else sale.KillDate = Constants.BLANK_DATE; } }

        public decimal Temperature { get; set; }

        /// <summary>
        /// A zero live weight yields 0 instead of dividing by zero; a dead weight of 270 over a
        /// live weight of 500 gives 54.00.
        /// </summary>
        void CalcKillingOut() => KillingOutPercentage = liveWeight == 0.0m ? 0.0m : Math.Round(deadWeight / liveWeight * 100, 2, MidpointRounding.AwayFromZero);

        void CalcLivePricePerKg() => livePricePerKg = liveWeight == 0.0m ? 0.0m : Math.Round(price / liveWeight, 2, MidpointRounding.AwayFromZero);

        void CalcDeadPricePerKg() => deadPricePerKg = deadWeight == 0.0m ? 0.0m : Math.Round(price / deadWeight, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Price is assigned before the weights so that the weight setters compute both rates from
        /// the loaded price.
        /// </summary>
        void Initialise()
        {
            Purchaser = sale.Purchaser;
            LotNo = sale.LotNo;
            BeefGrade = sale.BeefGrade;
            KillNumber = sale.KillNumber;
            Side1Weight = sale.Side1Weight;
            Side2Weight = sale.Side2Weight;
            WasCalfAtFoot = sale.WasCalfAtFoot;
            MarbleScore = sale.MarbleScore;
            Price = sale.Price;
            LiveWeight = sale.Weight;
            DeadWeight = sale.DeadWeight;
            KillDate = sale.KillDate == Constants.BLANK_DATE ? (DateTime?)null : sale.KillDate;
            Temperature = sale.Temperature;
        }

        /// <summary>
        /// Copies the edited values back onto the wrapped Sale, which is the same instance that
        /// GetSale returns.
        /// </summary>
        public Sale Commit()
        {
            sale.Purchaser = Purchaser;
            sale.LotNo = LotNo;
            sale.BeefGrade = BeefGrade;
            sale.KillNumber = KillNumber;
            sale.Side1Weight = Side1Weight;
            sale.Side2Weight = Side2Weight;
            sale.WasCalfAtFoot = WasCalfAtFoot;
            sale.MarbleScore = MarbleScore;
            sale.Price = Price;
            sale.Weight = LiveWeight;
            sale.DeadWeight = DeadWeight;
            sale.KillDate = KillDate ?? Constants.BLANK_DATE;
            sale.Temperature = Temperature;
            return sale;
        }

        public Sale GetSale() => sale;
    }
}
