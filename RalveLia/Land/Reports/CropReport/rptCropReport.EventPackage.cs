/*
 * Gathers every recorded field operation for one crop and turns them into cost and margin figures
 * for the crop report. The constructor loads sowings, fertiliser applications and spray
 * treatments, pairing each with its product cost, and also loads cultivations and harvests, which
 * carry no product cost. The total methods then add up operation costs, product costs or both,
 * depending on two flags. Total combines all categories, and GrossMargin subtracts the same costs
 * from harvest sale income. All data is loaded once in the constructor, so later calls only sum
 * lists already in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;

using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using RalveLia.Data.Contacts;
using RalveLia.Data.Market;

namespace RalveLia.Land.Reports.CropReport
{
    public partial class rptCropReport : SectionReport
    {
        private class EventPackage
        {
            public EventPackage(int cropId)
            {
                this.Sows = new List<Tuple<Sow, decimal>>();
                this.Ferts = new List<Tuple<Fert, decimal>>();
                this.Treatments = new List<Tuple<Treatment, decimal>>();

                // Each sowing's product cost is looked up by its OperationId under the SowSeed
                // usage kind. The fertiliser and treatment loops do the same with their own kinds,
                // so each kind must match its loop or costs would come from the wrong usage
                // records.
                foreach(Sow s in SowFactory.LoadCropId(cropId))
                    this.Sows.Add(Tuple.Create(s, ProductUsageFactory.GetProductCosts(s.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.SowSeed)));

                foreach (Fert f in FertFactory.LoadCropId(cropId))
                    this.Ferts.Add(Tuple.Create(f, ProductUsageFactory.GetProductCosts(f.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.FertiliserApplication)));

                foreach (Treatment t in TreatmentFactory.LoadCropId(cropId))
                    this.Treatments.Add(Tuple.Create(t, ProductUsageFactory.GetProductCosts(t.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.SprayTreatment)));

                // Cultivations and harvests are stored without a paired product cost, so the
                // product flag never changes their totals.
                this.Cultivations = CultivationFactory.LoadCropId(cropId);
                this.Harvests = HarvestFactory.LoadCropId(cropId);
            }

            public List<Tuple<Sow,decimal>> Sows { get; }
            public List<Tuple<Fert, decimal>> Ferts { get; }
            public List<Tuple<Treatment, decimal>> Treatments { get; }
            public List<Cultivation> Cultivations { get; }
            public List<Harvest> Harvests { get; }


            /// <summary>
            /// The operation flag adds each sowing's OperationCost and the product flag adds its
            /// paired product cost. With both false the result is 0, and an empty list also adds 0
            /// because Sum of no items is zero.
            /// </summary>
            public decimal TotalSow(bool operation, bool product)
            {
                decimal total = 0.00M;

                if (operation)
                    total = total + Sows.Sum(item => item.Item1.OperationCost);

                if (product)
                    total = total + Sows.Sum(item => item.Item2);

                return total;
            }

            public decimal TotalCultivation(bool operation)
            {
                decimal total = 0.00M;

                if (operation)
                    total = total + Cultivations.Sum(item => item.OperationCost);

                return total;
            }

            public decimal TotalFert(bool operation, bool product)
            {
                decimal total = 0.00M;

                if (operation)
                    total = total + Ferts.Sum(item => item.Item1.OperationCost);

                if (product)
                    total = total + Ferts.Sum(item => item.Item2);

                return total;
            }

            public decimal TotalTreatment(bool operation, bool product)
            {
                decimal total = 0.00M;

                if (operation)
                    total = total + Treatments.Sum(item => item.Item1.OperationCost);

                if (product)
                    total = total + Treatments.Sum(item => item.Item2);

                return total;
            }

            public decimal TotalHarvest(bool operation)
            {
                decimal total = 0.00M;

                if (operation)
                    total = total + Harvests.Sum(item => item.OperationCost);

                return total;
            }


            /// <summary>
            /// The same flags are passed to every category. Cultivation and harvest take only the
            /// operation flag.
            /// </summary>
            public decimal Total(bool operation, bool product)
            {
                decimal total = 0.00M;

                total = total + this.TotalSow(operation, product)
                             + this.TotalCultivation(operation)
                             + this.TotalFert(operation, product)
                             + this.TotalTreatment(operation, product)
                             + this.TotalHarvest(operation);

                return total;
            }

            /// <summary>
            /// This repeats the costs in Total rather than calling it. For example, sales of 1000
            /// with sowing costs of 100 for the operation and 50 for product give 900 for (true,
            /// false) and 850 for (true, true).
            /// </summary>
            public decimal GrossMargin(bool operation, bool product)
            {
                return Harvests.Sum(item => item.TotalSalePrice)
                            - this.TotalSow(operation, product)
                            - this.TotalCultivation(operation)
                            - this.TotalFert(operation, product)
                            - this.TotalTreatment(operation, product)
                            - this.TotalHarvest(operation);
            }

        }
    }
}
