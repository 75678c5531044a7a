/*
 * Plain holder for the counts and amounts of an animal's costs and income. The totals below are
 * worked out from the public fields on each read. The quantity fields are not used in any of those
 * results.
 */
using System;

namespace RalveLia.Data.Cattle
{
    public class FinancialResults
    {
        public Int32 PurchaseQty;
        public Int32 HaulageQty;
        public Int32 VetQty;
        public Int32 MedicineQty;
        public Int32 ServiceQty;
        public Int32 FeedQty;
        public Int32 DisposalQty;
        public Int32 MiscCostQty;
        public Decimal PurchaseAmount;
        public Decimal HaulageAmount;
        public Decimal DailyRateAmount;
        public Decimal VetAmount;
        public Decimal MedicineAmount;
        public Decimal ServiceAmount;
        public Decimal FeedAmount;
        public Decimal DisposalAmount;
        public Decimal MiscCostAmount;
        public Int32 SaleQty;
        public Int32 MiscIncomeQty;
        public Decimal SaleAmount;
        public Decimal MiscIncomeAmount;
        public Int32 DaysOnFarm;

        public Decimal TotalCost
        {
            get
            {
                return
                    PurchaseAmount +
                    HaulageAmount +
                    DailyRateAmount +
                    VetAmount +
                    MedicineAmount +
                    ServiceAmount +
                    FeedAmount +
                    DisposalAmount +
                    MiscCostAmount;
            }
        }
        public Decimal TotalIncome
        {
            get
            {
                return
                    SaleAmount +
                    MiscIncomeAmount;
            }
        }

        /// <summary>
        /// Takes only sale minus purchase and ignores every other cost and income. For example, a
        /// sale of 1200 and a purchase of 800 give 400.
        /// </summary>
        public Decimal GrossMargin
        {
            get
            {
                return
                    SaleAmount -
                    PurchaseAmount;
            }
        }

        public Decimal Profit
        {
            get
            {
                return
                    TotalIncome -
                    TotalCost;
            }
        }

        /// <summary>
        /// Zero days gives 0 instead of a DivideByZeroException. For example, a profit of 300 over
        /// 150 days gives 2.
        /// </summary>
        public Decimal DailyProfit
        {
            get
            {
                Int32 days = DaysOnFarm;
                if (days == 0)
                    return 0;

                return
                    Profit / days;
            }
        }
    }
}
