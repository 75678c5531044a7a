using RalveLia.Data.Land.Enums;
using ValraLin.Data;
using System;

namespace RalveLia.Data.Nvz.Tools
{
    /// <summary>
    /// Every public method returns the percentage of the manure's total nitrogen that the crop can
    /// use, as a whole number such as 25, not a fraction. Months are numbered 1 to 12, so 8 to 10
    /// in the code means August to October.
    /// </summary>
    public static class CropAvailableNitrogen
    {
        // https://www.gov.uk/government/publications/nitrate-vulnerable-zones-nvz-4-the-nitrate-pollution-prevention-regulations-2015/nitrate-vulnerable-zones-nvz-4-the-nitrate-pollution-prevention-regulations-2015#annex-4-farmyard-manure-fym

        public static Decimal FarmyardManure(int soilCategory, int month, int incorporation, int incorpDelay, bool isFresh)
        {
            // The 24-hour test is only used to decide whether fresh manure qualifies for the
            // higher spring rate. The shallow sandy and default rates are the same in both
            // branches.
            if (Incorporation.IsSoilIncorporated24Hrs(incorporation, incorpDelay))
            {
                // The shallow sandy autumn rule is tested first, so it wins over the fresh-manure
                // rule. Those two month ranges do not overlap anyway.
                if (month.Between(8, 10, true) && SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    return 5;
                }
                else if ((month.Between(2, 7, true) & isFresh))
                {
                    // February to July
                    return 15;
                }
                else
                {
                    // Any time
                    return 10;
                }
            }
            else
            {
                // Without prompt incorporation, freshness is ignored. The result is 5 for shallow
                // sandy soils from August to October, and 10 otherwise.
                if (month.Between(8, 10, true) && SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    return 5;
                }
                else
                {
                    // Any time
                    return 10;
                }
            }
        }

        /// <summary>
        /// poultryType is compared only with 0. Every other value, including negative or unexpected
        /// ones, uses the laying hen and non-condemnation broiler litter rates.
        /// </summary>
        public static Decimal Poultry(int cropType, int soilCategory, int month, int incorporation, int incorpDelay, int poultryType)
        {
            // Prompt incorporation raises every rate in both poultry tables. For example,
            // poultryType 0 in month 3 gives 50 when incorporated within 24 hours and 35 when it
            // is not.
            if (Incorporation.IsSoilIncorporated24Hrs(incorporation, incorpDelay))
            {
                if (poultryType == 0) // Broiler condemnation litter & deep cake
                {
                    // The February to July branch comes first and ignores both soil and crop. Any
                    // crop type gets the grass rate in these months.
                    if (month.Between(2, 7, true))
                    {
                        // Grass (February to July)
                        return 50;
                    }
                    else if (month.Between(8, 10, true) && SoilCategory.IsShallowSandy(soilCategory))
                    {
                        // August to October (shallow, sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 10;
                        else
                            return 15;
                    }
                    else if (month.Between(8, 10, true))
                    {
                        // August to October (other than shallow sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 35;
                        else
                            return 40;
                    }
                    else
                    {
                        // Winter cereals, winter oilseed rape (November to January)
                        if (SoilCategory.IsShallowSandy(soilCategory))
                            return 25;
                        else
                            return 40;
                    }
                }
                else
                {
                    // Laying hen litter & non condemnation broiler litter (22 - 27 Dry Matter)
                    if (month.Between(2, 7, true))
                    {
                        // Grass (February to July)
                        return 40;
                    }
                    else if (month.Between(8, 10, true) && SoilCategory.IsShallowSandy(soilCategory))
                    {
                        // August to October (shallow, sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 10;
                        else
                            return 15;
                    }
                    else if (month.Between(8, 10, true))
                    {
                        // August to October (other than shallow sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 30;
                        else
                            return 35;
                    }
                    else
                    {
                        // Winter cereals, winter oilseed rape (November to January)
                        if (SoilCategory.IsShallowSandy(soilCategory))
                            return 20;
                        else
                            return 30;
                    }
                }
            }
            else
            {
                // Here poultryType 0 again means broiler condemnation litter and deep cake. The
                // rates are those for manure not incorporated within 24 hours.
                if (poultryType == 0)
                {
                    // In this table, November to January gives 25 whatever the soil. The other
                    // poultry tables split this case by shallow sandy soil.
                    if (month.Between(2, 7, true))
                    {
                        // Grass (February to July)
                        return 35;
                    }
                    else if (month.Between(8, 10, true) && SoilCategory.IsShallowSandy(soilCategory))
                    {
                        // August to October (shallow, sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 10;
                        else
                            return 15;
                    }
                    else if (month.Between(8, 10, true))
                    {
                        // August to October (other than shallow sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 25;
                        else
                            return 30;
                    }
                    else
                    {
                        // Winter cereals, winter oilseed rape (November to January)
                        return 25;
                    }
                }
                else
                {
                    // These are the laying hen and non-condemnation broiler litter rates without
                    // prompt incorporation. The values are lower than, or equal to, the
                    // incorporated ones at line 86.
                    if (month.Between(2, 7, true))
                    {
                        // Grass (February to July)
                        return 30;
                    }
                    else if (month.Between(8, 10, true) && SoilCategory.IsShallowSandy(soilCategory))
                    {
                        // August to October (shallow, sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 10;
                        else
                            return 15;
                    }
                    else if (month.Between(8, 10, true))
                    {
                        // August to October (other than shallow sandy soils)
                        if (!IsGrassOrWinterOilseed(cropType))
                            return 25;
                        else
                            return 30;
                    }
                    else
                    {
                        // Winter cereals, winter oilseed rape (November to January)
                        if (SoilCategory.IsShallowSandy(soilCategory))
                            return 20;
                        else
                            return 25;
                    }
                }
            }
        }

        /// <summary>
        /// dryMatter is a band code, not a measured percentage. The cattle tables recognise only 2
        /// and 10, and every other value takes the middle band.
        /// </summary>
        public static Decimal CattleSlurry(int cropType, int soilCategory, int month, int incorporation, int incorpDelay, int dryMatter)
        {
            // The order of these tests matters. The explicit spreading methods (7, then 5 and 6)
            // are checked before any incorporation test, so an incorporation code of 5, 6 or 7
            // never reaches the delay checks below.
            if (incorporation == 7)
            {
                // Band Spreading
                return CattleSlurryBandSpread(cropType, soilCategory, month, dryMatter);
            }
            else if (incorporation == 5 || incorporation == 6)
            {
                // Direct soil injection (5) OR Trailing Leg (6)
                return CattleSlurryInjected(cropType, soilCategory, month, dryMatter);
            }
            else if (Incorporation.IsSoilIncorporated(incorporation) && incorpDelay == 0 && (month.Between(2, 7, true)))
            {
                // February - July & Incorporation 0 minutes - assume injected
                return CattleSlurryInjected(cropType, soilCategory, month, dryMatter);
            }
            else if (Incorporation.IsSoilIncorporated(incorporation) && (incorpDelay == 0 || incorpDelay == 1))
            {
                return CattleSlurryIncorporated(cropType, soilCategory, month, dryMatter);
            }
            else
            {
                // Everything left over uses the surface rates. That includes incorporation with a
                // delay code of 2 or more, and any incorporation code that IsSoilIncorporated
                // rejects.
                return CattleSlurrySurface(cropType, soilCategory, month, dryMatter);
            }
        }

        /// <summary>
        /// For pig slurry, dryMatter uses different band codes from cattle: 2 and 6 are recognised,
        /// and every other value is treated as the 7+ band.
        /// </summary>
        public static Decimal PigSlurry(int cropType, int soilCategory, int month, int incorporation, int incorpDelay, int dryMatter)
        {
            // This is the same routing as CattleSlurry, and the branch order matters for the same
            // reasons. Keep the two methods in step when the rules change.
            if (incorporation == 7)
            {
                // Band Spreading
                return PigSlurryBandSpread(cropType, soilCategory, month, dryMatter);
            }
            else if (incorporation == 5 || incorporation == 6)
            {
                // Direct soil injection (5) OR Trailing Leg (6)
                return PigSlurryInjected(cropType, soilCategory, month, dryMatter);
            }
            else if (Incorporation.IsSoilIncorporated(incorporation) && incorpDelay == 0 && (month.Between(2, 7, true)))
            {
                // February - July & Incorporation 0 minutes - assume injected
                return PigSlurryInjected(cropType, soilCategory, month, dryMatter);
            }
            else if (Incorporation.IsSoilIncorporated(incorporation) && (incorpDelay == 0 || incorpDelay == 1))
            {
                return PigSlurryIncorporated(cropType, soilCategory, month, dryMatter);
            }
            else
            {
                // Delays of 2 or more, and methods that do not count as incorporation, fall
                // through to the surface table.
                return PigSlurrySurface(cropType, soilCategory, month, dryMatter);
            }
        }


        #region support methods

        /// <summary>
        /// cropType arrives as an int, so it is compared against the enum values cast to int. Codes
        /// outside the enum count as other crops.
        /// </summary>
        private static Boolean IsGrassOrWinterOilseed(Int32 crop)
        {
            // If crop type is grass or "Winter oilseed rape" then return True.
            if (crop == (int)Land.Enums.CropTypeStaticIndex.Grass) return true;
            if (crop == (int)Land.Enums.CropTypeStaticIndex.OilseedRapeWinter) return true;
            return false;
        }

        /// <summary>
        /// Each slurry table is checked in month order: August to October, then February to April,
        /// then May to July. Anything left, meaning months 11, 12 and 1 or any out-of-range month,
        /// uses the final table.
        /// </summary>
        private static Decimal CattleSlurrySurface(int cropType, int soilCategory, int month, int dryMatter)
        {
            // Every path inside this block returns. So the later "1 Sep - 31 Jan" table is never
            // reached for September or October, despite its label.
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 5;
                    else
                        return 10;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-4 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 35;
                        case 10: // 10+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 20;
                            return 25;
                        // Example: a cereal on medium soil in September with dryMatter 6 gives 25.
                        // The same field with grass gives 30.
                        default: // 5-9 Dry Matter (6)
                            if (!IsGrassOrWinterOilseed(cropType)) return 25;
                            return 30;
                    }
                }
            }
            // From here on, the crop type no longer matters, and the grass rates apply to any
            // crop.
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 45;
                    case 10: // 10+ Dry Matter Available
                        return 25;
                    default: // 5-9 Dry Matter Available (6)
                        return 35;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 35;
                    case 10: // 10+ Dry Matter Available
                        return 20;
                    default: // 5-9 Dry Matter Available (6)
                        return 25;
                }
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-4 Dry Matter Available
                    return 30;
                case 10: // 10+ Dry Matter Available
                    return 20;
                default: // 5-9 Dry Matter Available (6)
                    return 25;
            }
        }

        /// <summary>
        /// This is the incorporated variant. It only receives months 8 to 1, because CattleSlurry
        /// sends incorporation without delay from February to July to the injected table. The
        /// spring branches here are only reached with a delay code of 1.
        /// </summary>
        private static Decimal CattleSlurryIncorporated(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 5;
                    else
                        return 10;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-4 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 35;
                            return 40;
                        case 10: // 10+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 25;
                            return 30;
                        default: // 5-9 Dry Matter (6)
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 35;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 50;
                    case 10: // 10+ Dry Matter Available
                        return 30;
                    default: // 5-9 Dry Matter Available (6)
                        return 40;
                }
            }
            // From May to July, incorporated slurry returns 100 whatever the dry matter and soil.
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                return 100; // 100% Availability
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-4 Dry Matter
                        // 1 September - 31 January (unless April)
                    if (!SoilCategory.IsShallowSandy(soilCategory))
                        // Other than shallow sandy soils
                        return 35;
                    else
                        // shallow, sandy soils
                        return 25;
                case 10: // 10+ Dry Matter
                         // 1 September - 31 January (unless April)
                    if (!SoilCategory.IsShallowSandy(soilCategory))
                        // Other than shallow sandy soils
                        return 25;
                    else
                        // shallow, sandy soils
                        return 15;
                default: // 5-9 Dry Matter (6)
                         // 1 September - 31 January (unless April)
                    if (!SoilCategory.IsShallowSandy(soilCategory))
                        // Other than shallow sandy soils
                        return 30;
                    else
                        // shallow, sandy soils
                        return 20;
            }
        }

        /// <summary>
        /// This is the band-spreading table, reached when the incorporation code is 7. Its autumn
        /// and winter rates match the surface table, and only the spring rates are higher.
        /// </summary>
        private static Decimal CattleSlurryBandSpread(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 5;
                    else
                        return 10;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-4 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 35;
                        case 10: // 10+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 20;
                            return 25;
                        default: // 5-9 Dry Matter (6)
                            if (!IsGrassOrWinterOilseed(cropType)) return 25;
                            return 30;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 50;
                    case 10: // 10+ Dry Matter Available
                        return 30;
                    default: // 5-9 Dry Matter Available (6)
                        return 40;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 40;
                    case 10: // 10+ Dry Matter Available
                        return 25;
                    default: // 5-9 Dry Matter Available (6)
                        return 30;
                }
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-4 Dry Matter Available
                    return 30;
                case 10: // 10+ Dry Matter Available
                    return 20;
                default: // 5-9 Dry Matter Available (6)
                    return 25;
            }
        }

        /// <summary>
        /// This is the injected table, used for codes 5 and 6 and for incorporation without delay
        /// from February to July. It gives the highest non-100 cattle rates in spring.
        /// </summary>
        private static Decimal CattleSlurryInjected(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 5;
                    else
                        return 10;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-4 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 35;
                        case 10: // 10+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 20;
                            return 25;
                        default: // 5-9 Dry Matter (6)
                            if (!IsGrassOrWinterOilseed(cropType)) return 25;
                            return 30;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 55;
                    case 10: // 10+ Dry Matter Available
                        return 35;
                    default: // 5-9 Dry Matter Available (6)
                        return 45;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                switch (dryMatter)
                {
                    case 2: // 0-4 Dry Matter Available
                        return 45;
                    case 10: // 10+ Dry Matter Available
                        return 30;
                    default: // 5-9 Dry Matter Available (6)
                        return 35;
                }
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-4 Dry Matter Available
                    return 35;
                case 10: // 10+ Dry Matter Available
                    return 25;
                default: // 5-9 Dry Matter Available (6)
                    return 30;
            }
        }

        /// <summary>
        /// The pig tables rank the default 7+ band between the 2 and 6 codes, rather than lowest.
        /// For example, surface slurry in spring gives 55, 45 and 50.
        /// </summary>
        private static Decimal PigSlurrySurface(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 10;
                    else
                        return 15;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-2 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 35;
                            return 40;
                        case 6: // 3-6 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 25;
                            return 30;
                        default: // 7+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 35;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 55;
                    case 6: // 3-6 Dry Matter Available
                        return 45;
                    default: // 7+ Dry Matter Available
                        return 50;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 55;
                    case 6: // 3-6 Dry Matter Available
                        return 45;
                    default: // 7+ Dry Matter Available
                        return 50;
                }
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-2 Dry Matter Available
                    return 40;
                case 6: // 3-6 Dry Matter Available
                    return 30;
                default: // 7+ Dry Matter Available
                    return 35;
            }
        }

        /// <summary>
        /// From May to July, incorporated pig slurry returns 100 regardless of dry matter. As with
        /// cattle, this branch is only reached with a delay code of 1.
        /// </summary>
        private static Decimal PigSlurryIncorporated(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 10;
                    else
                        return 15;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-2 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 45;
                            return 50;
                        case 6: // 3-6 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 40;
                            return 45;
                        default: // 7+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 40;
                            return 45;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 65;
                    case 6: // 3-6 Dry Matter Available
                        return 55;
                    default: // 7+ Dry Matter Available
                        return 60;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                return 100; // 100% Availability
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-2 Dry Matter
                        // 1 September - 31 January (unless April)
                    if (!SoilCategory.IsShallowSandy(soilCategory))
                        // Other than shallow sandy soils
                        return 50;
                    else
                        // shallow, sandy soils
                        return 35;
                case 6: // 3-6 Dry Matter
                        // 1 September - 31 January (unless April)
                    if (!SoilCategory.IsShallowSandy(soilCategory))
                        // Other than shallow sandy soils
                        return 40;
                    else
                        // shallow, sandy soils
                        return 25;
                default: // 7+ Dry Matter
                         // 1 September - 31 January (unless April)
                    if (!SoilCategory.IsShallowSandy(soilCategory))
                        // Other than shallow sandy soils
                        return 45;
                    else
                        // shallow, sandy soils
                        return 30;
            }
        }

        /// <summary>
        /// This is the pig band-spreading table, reached for incorporation code 7. The February to
        /// April and May to July rates are identical.
        /// </summary>
        private static Decimal PigSlurryBandSpread(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 10;
                    else
                        return 15;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-2 Dry Matter
                                // Winter cereals, winter oil seed rape- August to October
                            if (!IsGrassOrWinterOilseed(cropType)) return 35;
                            return 40;
                        case 6: // 3-6 Dry Matter
                                // Winter cereals, winter oil seed rape- August to October
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 35;
                        default: // 7+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 35;
                            return 40;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 60;
                    case 6: // 3-6 Dry Matter Available
                        return 50;
                    default: // 7+ Dry Matter Available
                        return 55;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 60;
                    case 6: // 3-6 Dry Matter Available
                        return 50;
                    default: // 7+ Dry Matter Available
                        return 55;
                }
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-2 Dry Matter Available
                    return 40;
                case 6: // 3-6 Dry Matter Available
                    return 35;
                default: // 7+ Dry Matter Available
                    // In the winter table, the 6 code and the default band share the same value of
                    // 35.
                    return 35;
            }
        }

        /// <summary>
        /// This is the pig injected table, used for codes 5 and 6 and for incorporation without
        /// delay from February to July. It has the same month-then-dry-matter structure as the
        /// others.
        /// </summary>
        private static Decimal PigSlurryInjected(int cropType, int soilCategory, int month, int dryMatter)
        {
            if (month.Between(8, 10, true)) // Aug-Oct
            {
                if (SoilCategory.IsShallowSandy(soilCategory))
                {
                    // August to October (shallow, sandy soils)
                    if (!IsGrassOrWinterOilseed(cropType))
                        return 10;
                    else
                        return 15;
                }
                else
                {
                    // August to October (other than shallow sandy soils)
                    switch (dryMatter)
                    {
                        case 2: // 0-2 Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 40;
                            return 45;
                        case 6: // 3-6 Dry Matter
                            // The two crop groups differ by 10 here, while most bands differ by 5.
                            if (!IsGrassOrWinterOilseed(cropType)) return 30;
                            return 40;
                        default: // 7+ Dry Matter
                            if (!IsGrassOrWinterOilseed(cropType)) return 35;
                            return 40;
                    }
                }
            }
            if (month.Between(2, 4, true)) // Feb-Apr
            {
                // Grass - Feb to Apr (Not April 1 - 14)
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 65;
                    case 6: // 3-6 Dry Matter Available
                        return 55;
                    default: // 7+ Dry Matter Available
                        return 60;
                }
            }
            if (month.Between(5, 7, true)) // May-Jul
            {
                // grass - May to July
                switch (dryMatter)
                {
                    case 2: // 0-2 Dry Matter Available
                        return 65;
                    case 6: // 3-6 Dry Matter Available
                        return 55;
                    default: // 7+ Dry Matter Available
                        return 60;
                }
            }
            // 1 Sep - 31 Jan
            switch (dryMatter)
            {
                case 2: // 0-2 Dry Matter Available
                    return 45;
                case 6: // 3-6 Dry Matter Available
                    return 40;
                default: // 7+ Dry Matter Available
                    return 40;
            }
        }

        #endregion
    }
}
