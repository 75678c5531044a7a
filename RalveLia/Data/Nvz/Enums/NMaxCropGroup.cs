/*
 * Translates between crop ids and nitrogen-limit group codes, and gives each group a label, a
 * limit and zeroed totals. The nested CropType constants pin each crop to a fixed id.
 * ConvertToGroup folds many ids into one code, and ConvertFromGroup lists the ids back out for a
 * code. NMaxLimit reads a group's limit for a year from CropTypeFactory, and the two dictionary
 * builders give per-group accumulators keyed by the same codes that ToArray lists. The set of
 * group codes is written out by hand in each member, so adding or removing a code means editing
 * every one of them.
 */
using System.Collections.Generic;

using ValraLin.Data;

using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;

namespace RalveLia.Data.Nvz.Enums
{
    /// <summary>
    /// Crop groups that carry a nitrogen limit. Codes 1–11 each stand for one crop. Codes 12–14
    /// each group several crops. None (0) marks a crop with no group.
    /// </summary>
    public class NMaxCropGroup
	{
        /// <summary>
        /// None is returned by ConvertToGroup for any unlisted crop, but it is absent from ToArray
        /// and from both dictionaries. ToString still names it "None", and NMaxLimit returns 0 for
        /// it.
        /// </summary>
        public const int None = 0;
        public const int WheatAutumn = 1;
        public const int WheatSpring = 2;
        public const int BarleyWinter = 3;
        public const int BarleySpring = 4;
        public const int OilseedRapeWinter = 5;
        public const int SugarBeet = 6;
        public const int Potatoes = 7;
        public const int ForageMaize = 8;
        public const int FieldBeans = 9;
        public const int Peas = 10;
        /// <summary>
        /// Codes 1 to 11 run without gaps and the multi-crop groups follow at 12, so ToArray,
        /// ToString and ValuePairs all use ascending code order.
        /// </summary>
        public const int Grass = 11;

        // Groups

        public const int GroupOne = 12;
        public const int GroupTwo = 13;
        public const int GroupThree = 14;

        /// <summary>
        /// The crops the groups name, as ids of this version's crop list (CropTypeStaticIndex).
        /// A crop that list does not hold, or holds only once for several of these, gets an id
        /// below -900 that no crop carries.
        /// </summary>
        private static class CropType
        {
            /// <summary>
            /// Every value here must be a compile-time constant, because each serves as a const
            /// initializer and as a case label. All values must also differ: C# rejects duplicate
            /// case labels, so two names resolving to the same CropTypeStaticIndex entry would stop
            /// ConvertToGroup from compiling.
            /// </summary>
            public const int WheatAutumn = CropTypeStaticIndex.WheatAutumn;
            public const int WheatSpring = CropTypeStaticIndex.WheatSpring;
            public const int BarleyWinter = CropTypeStaticIndex.BarleyWinter;
            public const int BarleySpring = CropTypeStaticIndex.BarleySpring;
            public const int OilseedRapeWinter = CropTypeStaticIndex.OilseedRapeWinter;
            public const int SugarBeet = CropTypeStaticIndex.SugarBeet;
            public const int Potatoes = CropTypeStaticIndex.Potatoes;
            /// <summary>
            /// The names do not line up across classes: the group is ForageMaize, this constant is
            /// ForageMaizeAboveGround, and the index and CropTypeFactory entries are MaizeForage.
            /// </summary>
            public const int ForageMaizeAboveGround = CropTypeStaticIndex.MaizeForage;
            public const int FieldBeans = CropTypeStaticIndex.FieldBeans;
            public const int PeasProtein = CropTypeStaticIndex.Peas;
            public const int GrassGT5Silage1CutGreater70DMD = CropTypeStaticIndex.Grass;
            public const int CeleryAutumn = CropTypeStaticIndex.Celery;
            public const int AsparagusAboveGround = CropTypeStaticIndex.Asparagus;
            /// <summary>
            /// Literal negative ids do not come from CropTypeStaticIndex. Each one must differ from
            /// every other value in this class, including the CropTypeStaticIndex values used here,
            /// or the case labels in ConvertToGroup collide.
            /// </summary>
            public const int OrnamentalGeraniumsFromSeed = -901;
            public const int OrnamentalPlantsAutumnBedding = -902;
            public const int VinesVitisVinifera = CropTypeStaticIndex.Vines;
            public const int ApplesClassI = CropTypeStaticIndex.DessertApples;
            public const int EasternChestnut = -903;
            public const int Cherries1Timetabled2250Trees = CropTypeStaticIndex.Cherries;
            public const int Blueberries = -904;
            public const int Daffodil = -905;
            public const int Blackcurrants = CropTypeStaticIndex.Blackcurrants;
            public const int DwarfBeanFrench = CropTypeStaticIndex.DwarfBeans;
            public const int OrnamentalPerennialPlants = -906;
            public const int Cherries400_600Trees = -907;
            public const int AsparagusOrgGround = -908;
            public const int Strawberries = CropTypeStaticIndex.Strawberries;
            public const int Cherries150_250Trees = -909;
            public const int OtherBrassicaStandard = -910;
            public const int LettuceOutdoors = CropTypeStaticIndex.Lettuce;
            public const int CauliflowerAutumn = CropTypeStaticIndex.Cauliflowers;
            public const int CabbageAutumn = CropTypeStaticIndex.Cabbages;
            public const int CabbageSpring = -911;
            public const int BroccoliSprouting = CropTypeStaticIndex.Broccoli;
        }

        /// <summary>
        /// Maps a CropType code to its group. Each single-crop group accepts exactly one CropType.
        /// Any crop not listed returns None. This switch must stay the exact inverse of
        /// ConvertFromGroup.
        /// </summary>
        public static int ConvertToGroup(int cropType)
        {
            // Each case label is one crop id and returns one group code. For example,
            // CropType.CabbageSpring (-911) returns GroupThree (14), and CropType.WheatSpring
            // returns WheatSpring (2).
            switch(cropType)
            {
                case CropType.WheatAutumn:
                    return WheatAutumn;
                case CropType.WheatSpring:
                    return WheatSpring;
                case CropType.BarleyWinter:
                    return BarleyWinter;
                case CropType.BarleySpring:
                    return BarleySpring;
                case CropType.OilseedRapeWinter:
                    return OilseedRapeWinter;
                case CropType.SugarBeet:
                    return SugarBeet;
                case CropType.Potatoes:
                    return Potatoes;
                case CropType.ForageMaizeAboveGround:
                    return ForageMaize;
                case CropType.FieldBeans:
                    return FieldBeans;
                case CropType.PeasProtein:
                    return Peas;
                case CropType.GrassGT5Silage1CutGreater70DMD:
                    return Grass;
                // From here on several crop ids share a code, so only codes 1 to 11 lead back to
                // exactly one crop. Codes 12 to 14 lose which crop they came from.
                case CropType.CeleryAutumn:
                    return GroupOne;
                case CropType.AsparagusAboveGround:
                    return GroupOne;
                case CropType.OrnamentalGeraniumsFromSeed:
                    return GroupOne;
                case CropType.OrnamentalPlantsAutumnBedding:
                    return GroupOne;
                case CropType.VinesVitisVinifera:
                    return GroupTwo;
                case CropType.ApplesClassI:
                    return GroupTwo;
                case CropType.EasternChestnut:
                    return GroupTwo;
                case CropType.Cherries1Timetabled2250Trees:
                    return GroupTwo;
                case CropType.Blueberries:
                    return GroupTwo;
                case CropType.Daffodil:
                    return GroupTwo;
                case CropType.Blackcurrants:
                    return GroupTwo;
                case CropType.DwarfBeanFrench:
                    return GroupTwo;
                case CropType.OrnamentalPerennialPlants:
                    return GroupTwo;
                case CropType.Cherries400_600Trees:
                    return GroupTwo;
                case CropType.AsparagusOrgGround:
                    return GroupTwo;
                case CropType.Strawberries:
                    return GroupTwo;
                case CropType.Cherries150_250Trees:
                    return GroupTwo;
                // GroupThree is reached both from a negative id (this one and CabbageSpring) and
                // from four ids taken from CropTypeStaticIndex.
                case CropType.OtherBrassicaStandard:
                    return GroupThree;
                case CropType.LettuceOutdoors:
                    return GroupThree;
                case CropType.CauliflowerAutumn:
                    return GroupThree;
                case CropType.CabbageAutumn:
                    return GroupThree;
                case CropType.CabbageSpring:
                    return GroupThree;
                case CropType.BroccoliSprouting:
                    return GroupThree;
                // Any other id, including unlisted negative ones, falls here and yields None (0)
                // instead of throwing, so an ungrouped crop looks the same as an unknown id.
                default:
                    return None;
            }
        }

        /// <summary>
        /// Returns the CropType codes in a group, as a new list on each call. None and unknown
        /// groups return an empty list, never null.
        /// </summary>
        public static List<int> ConvertFromGroup(int group)
        {
            // The lists mirror ConvertToGroup case for case. For example, GroupOne returns four
            // ids: Celery, Asparagus, -901 and -902. Passing each of them to ConvertToGroup gives
            // 12 again.
            switch(group)
            {
                // Each single-crop code returns a one-element list holding the id that
                // ConvertToGroup maps to that code.
                case WheatAutumn:
                    return new List<int> { CropType.WheatAutumn };
                case WheatSpring:
                    return new List<int> { CropType.WheatSpring };
                case BarleyWinter:
                    return new List<int> { CropType.BarleyWinter };
                case BarleySpring:
                    return new List<int> { CropType.BarleySpring };
                case OilseedRapeWinter:
                    return new List<int> { CropType.OilseedRapeWinter };
                case SugarBeet:
                    return new List<int> { CropType.SugarBeet };
                case Potatoes:
                    return new List<int> { CropType.Potatoes };
                case ForageMaize:
                    return new List<int> { CropType.ForageMaizeAboveGround };
                case FieldBeans:
                    return new List<int> { CropType.FieldBeans };
                case Peas:
                    return new List<int> { CropType.PeasProtein };
                case Grass:
                    return new List<int> { CropType.GrassGT5Silage1CutGreater70DMD };
                case GroupOne:
                    return new List<int> 
                    { 
                        CropType.CeleryAutumn,
                        CropType.AsparagusAboveGround,
                        CropType.OrnamentalGeraniumsFromSeed,
                        CropType.OrnamentalPlantsAutumnBedding
                    };
                // GroupTwo is the largest list, with 13 ids, four of them negative.
                case GroupTwo:
                    return new List<int> 
                    { 
                        CropType.VinesVitisVinifera,
                        CropType.ApplesClassI,
                        CropType.EasternChestnut,
                        CropType.Cherries1Timetabled2250Trees,
                        CropType.Blueberries,
                        CropType.Daffodil,
                        CropType.Blackcurrants,
                        CropType.DwarfBeanFrench,
                        CropType.OrnamentalPerennialPlants,
                        CropType.Cherries400_600Trees,
                        CropType.AsparagusOrgGround,
                        CropType.Strawberries,
                        CropType.Cherries150_250Trees
                    };
                // GroupThree returns six ids, in the same order as its cases in ConvertToGroup.
                case GroupThree:
                    return new List<int> 
                    { 
                        CropType.OtherBrassicaStandard,
                        CropType.LettuceOutdoors,
                        CropType.CauliflowerAutumn,
                        CropType.CabbageAutumn,
                        CropType.CabbageSpring,
                        CropType.BroccoliSprouting
                    };
            }
            // None (0), and any code outside 1 to 14, matches no case and reaches this line. The
            // result is an empty list, never null, and it is new on each call, so a caller may
            // change it freely.
            return new List<int>();
        }
		
		/// <summary>
		/// Both dictionaries hold one zero entry for each group in ToArray, with no None key.
		/// Indexing with None or an unknown group throws KeyNotFoundException. Each call returns a
		/// new dictionary, so totals are not shared.
		/// </summary>
		public static Dictionary<int, decimal> CreateDecimalDictionary()
		{
			// A collection initializer calls Add for each pair, so a repeated key would throw
			// ArgumentException on the first call. The 14 keys are exactly the codes in ToArray.
			return new Dictionary<int, decimal>
			{
				{ WheatAutumn, 0 },
				{ WheatSpring, 0 },
				{ BarleyWinter, 0 },
				{ BarleySpring, 0 },
				{ OilseedRapeWinter, 0 },
				{ SugarBeet, 0 },
				{ Potatoes, 0 },
				{ ForageMaize, 0 },
				{ FieldBeans, 0 },
				{ Peas, 0 },
				{ Grass, 0 },
                { GroupOne, 0 },
                { GroupTwo, 0 },
                { GroupThree, 0 }
			};
		}
		
		/// <summary>
		/// Uses the same 14 keys as CreateDecimalDictionary, for whole-number counts. Any change to
		/// one key list must be made in the other.
		/// </summary>
		public static Dictionary<int, int> CreateIntegerDictionary()
		{
			return new Dictionary<int, int>
			{
				{ WheatAutumn, 0 },
				{ WheatSpring, 0 },
				{ BarleyWinter, 0 },
				{ BarleySpring, 0 },
				{ OilseedRapeWinter, 0 },
				{ SugarBeet, 0 },
				{ Potatoes, 0 },
				{ ForageMaize, 0 },
				{ FieldBeans, 0 },
				{ Peas, 0 },
				{ Grass, 0 },
                { GroupOne, 0 },
                { GroupTwo, 0 },
                { GroupThree, 0 }
			};
		}

		/// <summary>
		/// Returns the limit of a named crop from CropTypeFactory for the given year. Groups 12–14
		/// each take the limit of one fixed crop. None and unknown values return 0, so a missing
		/// group shows as a zero limit, not an error.
		/// </summary>
		public static decimal NMaxLimit(int cropGroup, int year)
		{
			// Each case calls NMax on one CropTypeFactory entry; for example,
			// NMaxLimit(WheatAutumn, year) returns CropTypeFactory.WheatAutumn.NMax(year). For
			// codes 12 to 14 the limit comes only from the single crop named in the case. It does
			// not depend on the ids ConvertFromGroup returns, so editing a group's crop list
			// leaves its limit unchanged.
			switch(cropGroup)
			{
                case WheatAutumn:       return CropTypeFactory.WheatAutumn.NMax(year);
                case WheatSpring:       return CropTypeFactory.WheatSpring.NMax(year);
                case BarleyWinter:      return CropTypeFactory.BarleyWinter.NMax(year);
                case BarleySpring:      return CropTypeFactory.BarleySpring.NMax(year);
                case OilseedRapeWinter: return CropTypeFactory.OilseedRapeWinter.NMax(year);
                case SugarBeet:         return CropTypeFactory.SugarBeet.NMax(year);
                case Potatoes:          return CropTypeFactory.Potatoes.NMax(year);
                // ForageMaize reads CropTypeFactory.MaizeForage, the same crop that
                // CropType.ForageMaizeAboveGround refers to.
                case ForageMaize:       return CropTypeFactory.MaizeForage.NMax(year);
                case FieldBeans:        return CropTypeFactory.FieldBeans.NMax(year);
                case Peas:              return CropTypeFactory.Peas.NMax(year);
                case Grass:             return CropTypeFactory.Grass.NMax(year);
                case GroupOne:          return CropTypeFactory.Asparagus.NMax(year);
                case GroupTwo:          return CropTypeFactory.Celery.NMax(year);
                case GroupThree:        return CropTypeFactory.Beetroot.NMax(year);
			}
			// Reached for None and any unlisted code. A caller cannot tell this 0 apart from a
			// real limit of 0.
			return 0;
		}

        /// <summary>
        /// Lists every group except None, in code order. A new group has to be added here, in both
        /// dictionaries, in NMaxLimit and in ValuePairs.
        /// </summary>
        public static int[] ToArray()
        {
            // Contains the same codes as the dictionary keys. A loop over this array can therefore
            // index either dictionary with every element without a KeyNotFoundException.
            return new int[] { WheatAutumn, WheatSpring, BarleyWinter, BarleySpring, OilseedRapeWinter,
                               SugarBeet, Potatoes, ForageMaize, FieldBeans, Peas, Grass, GroupOne, GroupTwo, GroupThree };
        }

        /// <summary>
        /// This static overload takes a code, so it does not override object.ToString. Its labels
        /// match those in ValuePairs.
        /// </summary>
        public static string ToString(int val)
        {
            switch(val)
            {
				case None:              return "None";
				case WheatAutumn:       return "Wheat, autumn";
				case WheatSpring:       return "Wheat, spring";
				case BarleyWinter:      return "Barley, winter";
				case BarleySpring:      return "Barley, spring";
				case OilseedRapeWinter: return "Oilseed rape, winter";
				case SugarBeet:         return "Sugar beet";
				case Potatoes:          return "Potatoes";
				case ForageMaize:       return "Forage maize";
				case FieldBeans:        return "Field beans";
				case Peas:              return "Peas";
				case Grass:             return "Grass";
                case GroupOne:          return "Group One";
                case GroupTwo:          return "Group Two";
                case GroupThree:        return "Group Three";                
            }
            // Unlisted codes return "Unknown" rather than "None", which keeps an invalid code
            // distinct from the deliberate None (0).
            return "Unknown";
        }

        /// <summary>
        /// None appears only when includeNone is true. The other entries always follow code order.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeNone)
        {
            // Pairs are added one by one, so the display order is the order of these calls.
            var items = new DisplayPairList<int>();
            // With includeNone false the list holds 14 entries. With it true there are 15, and
            // None comes first.
            if(includeNone == true) items.Add(None, "None");
            items.Add(WheatAutumn, "Wheat, autumn");
            items.Add(WheatSpring, "Wheat, spring");
            items.Add(BarleyWinter, "Barley, winter");
            items.Add(BarleySpring, "Barley, spring");
            items.Add(OilseedRapeWinter, "Oilseed rape, winter");
            items.Add(SugarBeet, "Sugar beet");
            items.Add(Potatoes, "Potatoes");
            items.Add(ForageMaize, "Forage maize");
            items.Add(FieldBeans, "Field beans");
            items.Add(Peas, "Peas");
            items.Add(Grass, "Grass");
            // The multi-crop groups come last, after the eleven single-crop codes, in the same
            // order as ToArray.
            items.Add(GroupOne, "Group One");
            items.Add(GroupTwo, "Group Two");
            items.Add(GroupThree, "Group Three");
            return items;
        }
	}
}
