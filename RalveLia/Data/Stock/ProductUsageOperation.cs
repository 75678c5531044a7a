/*
 * Gathers every recorded use of one stock product and pairs each use with the event that consumed
 * it. Callers get a single list mixing cattle, sheep, land, harvest storage, feed mix, medical,
 * service and disposal events. LoadProduct reads the product's usage rows, groups them by
 * operation code, and passes each known group to LoadGroup, which loads that group's events in one
 * list call through the matching factory. DateUsed then reads the date field that each event type
 * keeps under its own name. Codes without a case are dropped, and a usage whose event is not found
 * keeps a null Event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Land;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Data.Medical;
using ValraLin.Data;
using ValraLin.Data.Db;
using Disposal = RalveLia.Data.Stock.Disposal;
using DisposalFactory = RalveLia.Data.Stock.DisposalFactory;
using FeedMix = RalveLia.Data.Stock.FeedMix;
using FeedMixFactory = RalveLia.Data.Stock.FeedMixFactory;
using TreatmentC = RalveLia.Data.Cattle.Treatment;
using TreatmentCFactory = RalveLia.Data.Cattle.TreatmentFactory;
using NourishC = RalveLia.Data.Cattle.Nourish;
using NourishCFactory = RalveLia.Data.Cattle.NourishFactory;
using TreatmentS = RalveLia.Data.Sheep.Treatment;
using TreatmentSFactory = RalveLia.Data.Sheep.TreatmentFactory;
using SowL = RalveLia.Data.Land.Sow;
using SowLFactory = RalveLia.Data.Land.SowFactory;
using FertL = RalveLia.Data.Land.Fert;
using FertLFactory = RalveLia.Data.Land.FertFactory;
using TreatmentL = RalveLia.Data.Land.Treatment;
using TreatmentLFactory = RalveLia.Data.Land.TreatmentFactory;
using TreatmentHLS = RalveLia.Data.Land.HarvestStorage.Treatment;
using TreatmentHLSFactory = RalveLia.Data.Land.HarvestStorage.TreatmentFactory;
using TreatmentMisc = RalveLia.Data.Medical.MiscTreatment;
using TreatmentMiscFactory = RalveLia.Data.Medical.MiscTreatmentFactory;
using ServiceC = RalveLia.Data.Cattle.Service;
using ServiceCFactory = RalveLia.Data.Cattle.ServiceFactory;



namespace RalveLia.Data.Stock
{
    public class ProductUsageOperation
    {
        public int ProductId;
        public ProductUsage Usage;
        /// <summary>
        /// Holds the loaded event item, whose concrete type follows OperationType. It is null when
        /// no item with the usage's OperationId was loaded.
        /// </summary>
        public object Event;

        /// <summary>
        /// Private, so instances come only from LoadGroup, which fills all three fields.
        /// </summary>
        private ProductUsageOperation()
        {
        }

        /// <summary>
        /// The <see cref="Enums.UsageOperation"/> codes, with the names the event tables go by.
        /// </summary>
        public class OperationTypes : Enums.UsageOperation
        {
            /// <summary>
            /// These are aliases only: each name takes the value of a base code, so one number can
            /// have two names. For example, HarvestStorage and LandHarvestStorageTreatment both
            /// equal HarvestStorageTreatment.
            /// </summary>
            public const int Treatment = CattleTreatment, Nourish = CattleFeed, TreatmentSheep = SheepTreatment;
            public const int LandSow = SowSeed, LandFert = FertiliserApplication, LandTreatment = SprayTreatment;
            public const int FeedMixing = FeedMix, LandHarvestStorageTreatment = HarvestStorageTreatment, HarvestStorage = HarvestStorageTreatment;
            public const int ServiceArtificial = ServiceSemen, ServiceNatural = ServiceEmbryo;
        }

        /// <summary>The code of a disposal, as the disposal screens name it.</summary>
        public const int Dispose = OperationTypes.Disposal;

        /// <summary>
        /// OperationType, QtyUsed and QtyUsedUnit read straight through to Usage and throw if Usage
        /// is null.
        /// </summary>
        public int OperationType
        {
            get { return Usage.OperationType; }
        }

        public decimal QtyUsed
        {
            get { return Usage.QtyUsed; }
        }

        public int QtyUsedUnit
        {
            get { return Usage.QtyUsedUnit; }
        }

        public DateTime DateUsed
        {
            get
            {
                // A usage with no matched event gets the blank date rather than reaching a cast.
                if (Event == null)
                    return Constants.BLANK_DATE;

                // Each case casts to the type that LoadProduct loads for the same code, so the two
                // switches must stay in step. A code added only to LoadProduct falls through to
                // the blank date, a code added only here never has rows to read, and a mismatched
                // type throws InvalidCastException.
                switch (OperationType)
                {
                    case OperationTypes.Treatment:
                        return ((TreatmentC) Event).EventDate;

                    case OperationTypes.Nourish:
                        return ((NourishC) Event).EventDate;

                    case OperationTypes.TreatmentSheep:
                        return ((TreatmentS) Event).EventDate;

                    case OperationTypes.LandSow:
                        return ((SowL) Event).OperationDate;

                    case OperationTypes.LandFert:
                        return ((FertL) Event).OperationDate;

                    case OperationTypes.LandTreatment:
                        return ((TreatmentL) Event).OperationDate;

                    case OperationTypes.FeedMixing:
                        return ((FeedMix) Event).DateProduced;

                    case OperationTypes.LandHarvestStorageTreatment:
                        return ((TreatmentHLS) Event).TreatmentDate;

                    case OperationTypes.MiscTreatment:
                        return ((TreatmentMisc) Event).TreatmentDate;

                    // Both service codes load Service events, so both read the same EventDate.
                    case OperationTypes.ServiceArtificial:
                        return ((ServiceC) Event).EventDate;

                    case OperationTypes.ServiceNatural:
                        return ((ServiceC) Event).EventDate;

                    case OperationTypes.Disposal:
                        return ((Disposal) Event).DisposalDate;
                }

                return Constants.BLANK_DATE;
            }
        }


        public static List<ProductUsageOperation> LoadProduct(int productId)
        {
            var list = new List<ProductUsageOperation>();
            // Buckets the product's usage rows by operation code, so each event table is queried
            // once per code rather than once per row.
            var types = ProductUsageFactory.LoadProduct(productId).GroupBy(item => item.OperationType);
            foreach (var group in types)
            {
                // There is no default case, so a group with any other code adds nothing to the
                // result.
                switch (group.Key)
                {
                    case OperationTypes.Treatment:
                        list.AddRange(LoadGroup<TreatmentC, TreatmentCFactory>(productId, group));
                        break;

                    case OperationTypes.Nourish:
                        list.AddRange(LoadGroup<NourishC, NourishCFactory>(productId, group));
                        break;

                    case OperationTypes.TreatmentSheep:
                        list.AddRange(LoadGroup<TreatmentS, TreatmentSFactory>(productId, group));
                        break;

                    case OperationTypes.LandSow:
                        list.AddRange(LoadGroup<SowL, SowLFactory>(productId, group));
                        break;

                    case OperationTypes.LandFert:
                        list.AddRange(LoadGroup<FertL, FertLFactory>(productId, group));
                        break;

                    case OperationTypes.LandTreatment:
                        list.AddRange(LoadGroup<TreatmentL, TreatmentLFactory>(productId, group));
                        break;

                    case OperationTypes.FeedMixing:
                        list.AddRange(LoadGroup<FeedMix, FeedMixFactory>(productId, group));
                        break;

                    case OperationTypes.LandHarvestStorageTreatment:
                        list.AddRange(LoadGroup<TreatmentHLS, TreatmentHLSFactory>(productId, group));
                        break;

                    case OperationTypes.MiscTreatment:
                        list.AddRange(LoadGroup<TreatmentMisc, TreatmentMiscFactory>(productId, group));
                        break;

                    case OperationTypes.ServiceArtificial:
                        list.AddRange(LoadGroup<ServiceC, ServiceCFactory>(productId, group));
                        break;

                    case OperationTypes.ServiceNatural:
                        list.AddRange(LoadGroup<ServiceC, ServiceCFactory>(productId, group));
                        break;

                    case OperationTypes.Disposal:
                        list.AddRange(LoadGroup<Disposal, DisposalFactory>(productId, group));
                        break;
                }
            }

            return list;
        }


        /// <summary>
        /// T is the event type and TF the factory that loads it; the new() constraint lets a
        /// factory be created per group. As an iterator, it loads nothing until enumerated, which
        /// AddRange does at once.
        /// </summary>
        private static IEnumerable<ProductUsageOperation> LoadGroup<T, TF>(int productId, IGrouping<int, ProductUsage> group)
            where T : IDataItem
            where TF : DataFactory<T>, new()
        {
            var factory = new TF();
            // One batched load for every event id in the group. For example, three usages with ids
            // 4, 9, 9 pass that list in a single call.
            var treatments = factory.LoadListItems(group.Select(item => item.OperationId).ToList());

            foreach (var usage in group)
            {
                // Matches by primary key with a linear search per usage. Usages sharing an id each
                // get the same event object, and an id with no loaded item leaves Event null.
                var eventItem = treatments.FirstOrDefault(item => item.PrimaryKey == usage.OperationId);
                yield return new ProductUsageOperation {ProductId = productId, Usage = usage, Event = eventItem};
            }
        }
    }
}
