/*
 * Totals nitrogen limits and applied nitrogen for each crop group across a set of crops and
 * fertiliser applications, then answers questions about each group. AddCrop works out a crop's
 * limit with NMax and adds it to its group, both plain and weighted by area. AddFert works out
 * available nitrogen with FertApplied and CropAvailable and adds it as manufactured or manure
 * nitrogen. Both skip types that map to group 0, and every crop and application must be added
 * before the queries are read. CropLimit, NitrogenApplied and TotalCropLimit return -1 for a group
 * that is not a dictionary key.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Enums;
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Tools
{
    public class NMaxLimit
    {
        /// <summary>
        /// AddCrop and AddFert index these dictionaries directly rather than through TryGetValue,
        /// so they rely on every group from ConvertToGroup already being a key.
        /// </summary>
        private readonly Dictionary<int, decimal> cropTotal;
        private readonly Dictionary<int, decimal> cropWeightedTotal;
        private readonly Dictionary<int, decimal> cropArea;
        private readonly Dictionary<int, int> cropCount;
        private readonly Dictionary<int, decimal> manureNitrogen;
        private readonly Dictionary<int, decimal> fertiliserNitrogen;

        public NMaxLimit()
        {
            cropTotal = NMaxCropGroup.CreateDecimalDictionary();
            cropWeightedTotal = NMaxCropGroup.CreateDecimalDictionary();
            cropArea = NMaxCropGroup.CreateDecimalDictionary();
            cropCount = NMaxCropGroup.CreateIntegerDictionary();
            fertiliserNitrogen = NMaxCropGroup.CreateDecimalDictionary();
            manureNitrogen = NMaxCropGroup.CreateDecimalDictionary();
        }

        public CropResults AddCrop(Crop c)
        {
            int group = NMaxCropGroup.ConvertToGroup(c.CropType);

            // Group 0 means the crop type has no N max group; such a crop is not counted and the
            // caller gets null instead of results.
            if (group == 0) return null;

            CropResults r = NMax(c);

            // The limit per hectare is summed here, and also summed weighted by area, so that each
            // crop in a group carries weight in proportion to its area.
            cropTotal[group] = cropTotal[group] + r.AdjustedLimited;
            cropWeightedTotal[group] = cropWeightedTotal[group] + r.AdjustedLimited * c.CropArea;
            cropArea[group] = cropArea[group] + c.CropArea;
            // Counting crops apart from their area lets CropLimit tell an empty group from one
            // whose crops all have zero area.
            cropCount[group]++;

            return r;
        }

        public FertResults AddFert(Fert f)
        {
            int group = NMaxCropGroup.ConvertToGroup(f.CropType);

            if (group == 0) return null;

            FertResults r = FertApplied(f);

            // Types 0 and 1 count as manufactured fertiliser and any other type as manure; this
            // split feeds TotalManufacturedApplied and TotalManureApplied.
            switch (f.FertiliserType)
            {
                case 0:
                case 1:
                    fertiliserNitrogen[group] = fertiliserNitrogen[group] + r.CropAvailableNitrogen;
                    break;
                default:
                    manureNitrogen[group] = manureNitrogen[group] + r.CropAvailableNitrogen;
                    break;
            }
            return r;
        }

        public decimal CropLimit(int cropGroup, int year)
        {
            int count;

            if (!cropCount.TryGetValue(cropGroup, out count))
                return -1;

            // A group with no crops has no average, so the base limit of one fixed crop type for
            // that group and year is returned, with none of the NMax adjustments.
            if (count == 0)
            {
                switch (cropGroup)
                {
                    case 1:
                        return CropTypeFactory.WheatAutumn.NMax(year);
                    case 2:
                        return CropTypeFactory.WheatSpring.NMax(year);
                    case 3:
                        return CropTypeFactory.BarleyWinter.NMax(year);
                    case 4:
                        return CropTypeFactory.BarleySpring.NMax(year);
                    case 5:
                        return CropTypeFactory.OilseedRapeWinter.NMax(year);
                    case 6:
                        return CropTypeFactory.SugarBeet.NMax(year);
                    case 7:
                        return CropTypeFactory.Potatoes.NMax(year);
                    case 8:
                        return CropTypeFactory.MaizeForage.NMax(year);
                    case 9:
                        return CropTypeFactory.FieldBeans.NMax(year);
                    case 10:
                        return CropTypeFactory.Peas.NMax(year);
                    case 11:
                        return CropTypeFactory.Grass.NMax(year);
                    case 12:
                        return CropTypeFactory.Asparagus.NMax(year);
                    case 13:
                        return CropTypeFactory.Celery.NMax(year);
                    case 14:
                        return CropTypeFactory.Beetroot.NMax(year);
                }
            }

            // For example, limits of 220 on 2 ha and 260 on 8 ha give (440 + 2080) / 10 = 252.
            if (cropArea[cropGroup] != 0)
                return cropWeightedTotal[cropGroup] / cropArea[cropGroup];

            // Reached when the group's areas sum to zero: limits of 200 and 240 on zero-area crops
            // give the plain mean 220.
            return cropTotal[cropGroup] / (decimal)cropCount[cropGroup];
        }

        public decimal NitrogenApplied(int cropGroup)
        {
            decimal area;

            // Gives nitrogen per hectare of the group's area: -1 for an unknown group, and 0 when
            // no area was added, which also avoids dividing by zero. For example, 1800 of
            // fertiliser and 600 of manure over 10 ha give 240.
            if (!cropArea.TryGetValue(cropGroup, out area))
                return -1;

            if (area == 0)
                return 0;

            return (fertiliserNitrogen[cropGroup] + manureNitrogen[cropGroup]) / cropArea[cropGroup];
        }

        public decimal TotalCropLimit(int cropGroup)
        {
            int count;

            if (!cropCount.TryGetValue(cropGroup, out count))
                return -1;

            // An empty group has a total limit of 0, unlike CropLimit, which falls back to a base
            // limit.
            if (cropCount[cropGroup] == 0)
                return 0;

            // Each limit per hectare times its own area, summed, gives a total amount, comparable
            // with the nitrogen totals. For example, 220 × 2 + 260 × 8 gives 2520.
            return cropWeightedTotal[cropGroup];
        }

        public decimal TotalManureApplied(int cropGroup)
        {
            decimal manure;

            // Unlike the limit queries, this and TotalManufacturedApplied return 0 rather than -1
            // for an unknown group.
            if (manureNitrogen.TryGetValue(cropGroup, out manure))
                return manure;

            return 0;
        }

        public decimal TotalManufacturedApplied(int cropGroup)
        {
            decimal manufactured;

            if (fertiliserNitrogen.TryGetValue(cropGroup, out manufactured))
                return manufactured;

            return 0;
        }

        public decimal TotalNitrogenApplied(int cropGroup)
        {
            decimal total = 0;
            decimal manure;

            // Each dictionary is checked separately, so an unknown group totals 0, never -1.
            if (manureNitrogen.TryGetValue(cropGroup, out manure))
                total += manure;

            decimal manufactured;

            if (fertiliserNitrogen.TryGetValue(cropGroup, out manufactured))
                total += manufactured;

            return total;
        }

        public bool Exists(int cropGroup)
        {
            int count;

            if (!cropCount.TryGetValue(cropGroup, out count))
                return false;

            return cropCount[cropGroup] > 0;
        }

        public bool Passed(int cropGroup)
        {
            // Compares whole-group totals, not per-hectare figures: a limit of 2520 against 2400
            // applied passes. An unknown group compares -1 against 0 and fails, and a group with
            // no crops passes only if no nitrogen was applied to it.
            return TotalCropLimit(cropGroup) >= TotalNitrogenApplied(cropGroup);
        }

        public class CropResults
        {
            public CropResults()
            {
                BaseLimit = 0;
                SoilType = 0;
                Yield = 0;
                Milling = 0;
                PaperSludge = 0;
                GrassCuts = 0;
            }

            public decimal BaseLimit { get; set; }

            public decimal SoilType { get; set; }

            public decimal Yield { get; set; }

            public decimal Milling { get; set; }

            public decimal PaperSludge { get; set; }

            public decimal GrassCuts { get; set; }

            /// <summary>
            /// The limit per hectare after adjustments, as the sum of the base and every allowance;
            /// any part NMax does not set stays at zero.
            /// </summary>
            public decimal AdjustedLimited
            {
                get { return BaseLimit + SoilType + Yield + Milling + PaperSludge + GrassCuts; }
            }
        }

        public class FertResults
        {
            public FertResults()
            {
                Rate = 0;
                Qty = 0;
                NitrogenPerTonne = 0;
                Availability = 0;
                CropAvailableNitrogen = 0;
            }

            public decimal Rate { get; set; }

            public decimal Qty { get; set; }

            public decimal NitrogenPerTonne { get; set; }

            public decimal Availability { get; set; }

            public decimal CropAvailableNitrogen { get; set; }

            /// <summary>
            /// Not set in the constructor, so it keeps the decimal default of zero until
            /// FertApplied copies in the fertiliser's nitrogen content.
            /// </summary>
            public decimal NitrogenPercentage { get; set; }
        }

        public static CropResults NMax(Crop crop)
        {
            int group = NMaxCropGroup.ConvertToGroup(crop.CropType);
            CropResults results = new CropResults();

            switch (group)
            {
                case 1: //wheat autumn
                    results.BaseLimit = CropTypeFactory.WheatAutumn.NMax(crop.CroppingYear);
                    if (crop.SoilCategory == 1) results.SoilType = 20;
                    // Yield allowances count whole tonnes above the threshold: an autumn wheat
                    // yield of 9.7 gives Floor(1.7) × 20 = 20, while 8.9 gives 0.
                    if (crop.ExpectedYield > 8) results.Yield = 20 * Math.Floor(crop.ExpectedYield - 8);
                    if (crop.MillingWheat) results.Milling = 40;
                    break;
                case 2: //wheat spring
                    results.BaseLimit = CropTypeFactory.WheatSpring.NMax(crop.CroppingYear);
                    if (crop.ExpectedYield > 7) results.Yield = 20 * Math.Floor(crop.ExpectedYield - 7);
                    if (crop.MillingWheat) results.Milling = 40;
                    break;
                case 3: //barley winter
                    results.BaseLimit = CropTypeFactory.BarleyWinter.NMax(crop.CroppingYear);
                    if (crop.SoilCategory == 1) results.SoilType = 20;
                    if (crop.ExpectedYield > 6.5M) results.Yield = 20 * Math.Floor(crop.ExpectedYield - 6.5M);
                    break;
                case 4: //barley spring
                    results.BaseLimit = CropTypeFactory.BarleySpring.NMax(crop.CroppingYear);
                    if (crop.ExpectedYield > 5.5M) results.Yield = 20 * Math.Floor(crop.ExpectedYield - 5.5M);
                    break;
                case 5: //oilseed
                    results.BaseLimit = CropTypeFactory.OilseedRapeWinter.NMax(crop.CroppingYear);
                    // Oilseed rape counts half tonnes at 30 each: a yield of 4.8 gives Floor(1.3 ×
                    // 2) = 2, so 60.
                    if (crop.ExpectedYield > 3.5M) results.Yield = 30 * Math.Floor((crop.ExpectedYield - 3.5M) * 2);
                    break;
                case 6: //sugar beet
                    results.BaseLimit = CropTypeFactory.SugarBeet.NMax(crop.CroppingYear);
                    break;
                case 7: //potatoes
                    results.BaseLimit = CropTypeFactory.Potatoes.NMax(crop.CroppingYear);
                    break;
                case 8: //maize
                    results.BaseLimit = CropTypeFactory.MaizeForage.NMax(crop.CroppingYear);
                    break;
                case 9: //field beans
                    results.BaseLimit = CropTypeFactory.FieldBeans.NMax(crop.CroppingYear);
                    break;
                case 10: //peas
                    results.BaseLimit = CropTypeFactory.Peas.NMax(crop.CroppingYear);
                    break;
                case 11: //grass
                    results.BaseLimit = CropTypeFactory.Grass.NMax(crop.CroppingYear);
                    // More than two cuts adds 40; two or fewer add nothing.
                    if (crop.GrassCuts > 2) results.GrassCuts = 40;
                    break;
                case 12: //asparagus
                    results.BaseLimit = CropTypeFactory.Asparagus.NMax(crop.CroppingYear);
                    break;
                case 13: //celery
                    results.BaseLimit = CropTypeFactory.Celery.NMax(crop.CroppingYear);
                    break;
                case 14: //beetroot
                    results.BaseLimit = CropTypeFactory.Beetroot.NMax(crop.CroppingYear);
                    break;
                default:
                    // An ungrouped crop returns all zeros at once, so it never receives the paper
                    // sludge allowance below.
                    return new CropResults();
            }

            // Paper sludge adds 80 to a crop in any of the fourteen groups, on top of that group's
            // other allowances.
            if (crop.PaperSludge)
                results.PaperSludge = 80;

            return results;
        }

        public static FertResults FertApplied(Fert fert)
        {
            FertResults r = new FertResults();

            // The target unit depends on whether the applied unit's type is 2. Rate and quantity
            // are both converted to it so they can be combined below.
            int toUnit = (ValraLin.Data.Units.GetType(fert.QtyAppliedUnit) == 2) ? 204 : 104;

            r.Availability = CropAvailable(fert.CroppingYear, fert.FertiliserType);
            r.Rate = ValraLin.Data.Units.Convert(fert.QtyAppliedUnit, fert.RateApplied, toUnit);
            r.Qty = ValraLin.Data.Units.Convert(fert.QtyAppliedUnit, fert.QtyApplied, toUnit);
            // Nitrogen per tonne comes from the converted quantity and its content, then is
            // rounded to two places. A converted quantity of zero makes this division throw
            // DivideByZeroException.
            r.NitrogenPerTonne = (ValraLin.Data.Extensions.Percentage(r.Qty, fert.NitrogenContent)) / r.Qty * 1000;
            r.NitrogenPerTonne = Math.Round(r.NitrogenPerTonne, 2, MidpointRounding.AwayFromZero);
            // The nitrogen in the whole quantity is passed through Percentage with the
            // Availability figure, then rounded to two places.
            r.CropAvailableNitrogen = ValraLin.Data.Extensions.Percentage((r.Qty * r.NitrogenPerTonne), r.Availability);
            r.CropAvailableNitrogen = Math.Round(r.CropAvailableNitrogen, 2, MidpointRounding.AwayFromZero);

            r.NitrogenPercentage = fert.NitrogenContent;

            return r;
        }

        public static decimal CropAvailable(int year, int fertiliserType)
        {
            // The year picks one of three tables: up to 2011, 2012 to 2013, and 2014 on. Types 3
            // and 7 stay at 10 in all three while 4, 5 and 6 rise, and any other type, including 0
            // and 1, gets 100. For example, type 6 gives 25 in 2011, 45 in 2013 and 50 in 2015.
            if (year <= 2011) //2011 & earlier values
            {
                switch (fertiliserType)
                {
                    case 5:
                        return 20;
                    case 6:
                        return 25;
                    case 4:
                        return 20;
                    case 3:
                        return 10;
                    case 7:
                        return 10;
                    default:
                        return 100;
                }
            }
            else if (year >= 2014) //2014 onwards values
            {
                switch (fertiliserType)
                {
                    case 5:
                        return 40;
                    case 6:
                        return 50;
                    case 4:
                        return 30;
                    case 3:
                        return 10;
                    case 7:
                        return 10;
                    default:
                        return 100;
                }
            }
            else //2012 & 2013 values
            {
                switch (fertiliserType)
                {
                    case 5:
                        return 35;
                    case 6:
                        return 45;
                    case 4:
                        return 30;
                    case 3:
                        return 10;
                    case 7:
                        return 10;
                    default:
                        return 100;
                }
            }
        }
    }
}
