/*
 * Defines integer codes for livestock categories grouped by thousands: cattle 1 to 14, pigs 1001
 * to 1011, poultry 2001 to 2010 and other animals 3001 to 3008, with NA as -1 outside every group.
 * Each code has one descriptive label, written twice, once in ValuePairs and once in ToString, so
 * a label changed in one place must be changed in the other to keep them in step. The Is* methods
 * classify a code by its thousand band or by an explicit case list, and the Filter* properties
 * give text filters over a LivestockType column using the same bands, so a new species needs its
 * band, check and filter kept aligned.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums
{
    public class LivestockExcreta
	{
        /// <summary>
        /// NA is -1, so it falls below the cattle band: IsCattle(-1) is false, ToString(-1) gives
        /// "Unknown", and ValuePairs leaves it out.
        /// </summary>
        public const int NA = -1;
        /// <summary>
        /// Cattle codes run 1 to 14; the band check accepts anything from 0 to 999, so new cattle
        /// codes below 1000 need no change to IsCattle or FilterCattle.
        /// </summary>
        public const int CattleCalf = 1;
        public const int CattleDairyYoung = 2;
        public const int CattleDairyAdult = 3;
        public const int CattleDairyHighMilk = 4;
        public const int CattleDairyMedMilk = 5;
        public const int CattleDairyLowMilk = 6;
        public const int CattleBeefYoung = 7;
        public const int CattleBeefAdult = 8;
        public const int CattleSlaughterOld = 9;
        public const int CattleFemaleBreederHeavy = 10;
        public const int CattleFemaleBreederLight = 11;
        public const int CattleNonBreedingBull = 12;
        public const int CattleBreedingBullYoung = 13;
        public const int CattleBreedingBullAdult = 14;
        /// <summary>
        /// Pig codes start at 1001 so that IsPig and FilterPig, which cover 1000 to 1999, include
        /// them.
        /// </summary>
        public const int PigWeanerLight = 1001;
        public const int PigWeanerMed = 1002;
        public const int PigGrowerHeavyDry = 1003;
        public const int PigGrowerHeavyLiquid = 1004;
        public const int PigFinisherDry = 1005;
        public const int PigFinisherLiquid = 1006;
        public const int PigMaidenGilt = 1007;
        public const int PigSowSynthetic = 1008;
        public const int PigSowNonSynthetic = 1009;
        public const int PigBoarLight = 1010;
        public const int PigBoarHeavy = 1011;
        /// <summary>
        /// Poultry codes start at 2001, inside the 2000 to 2999 band used by IsPoultry and
        /// FilterPoultry.
        /// </summary>
        public const int PoultryRpLayerPullet = 2001;
        public const int PoultryHensCage = 2002;
        public const int PoultryHensFreeRange = 2003;
        public const int PoultryBroiler = 2004;
        public const int PoultryRpBroilerBreeder = 2005;
        public const int PoultryBroilerBreeder = 2006;
        public const int PoultryTurkeyMale = 2007;
        public const int PoultryTurkeyFemale = 2008;
        public const int PoultryDucks = 2009;
        public const int PoultryOstrich = 2010;
        /// <summary>
        /// Other-animal codes start at 3001, inside the 3000 to 3999 band used by IsOther and
        /// FilterOther.
        /// </summary>
        public const int OtherLambYoung = 3001;
        public const int OtherLambOlder = 3002;
        public const int OtherSheepLight = 3003;
        public const int OtherSheepHeavy = 3004;
        public const int OtherGoat = 3005;
        public const int OtherDeerBreeding = 3006;
        public const int OtherDeer = 3007;
        public const int OtherHorse = 3008;

        /// <summary>
        /// Builds the pick list in display order, which is not always numeric order: the light
        /// female breeder (11) is listed before the heavy one (10). NA is not offered, so a list
        /// built from this cannot select -1.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(CattleCalf, "1 calf (all categories) up to 3 months");
            items.Add(CattleDairyYoung, "1 dairy cow from 3 months and less than 13 months");
            items.Add(CattleDairyAdult, "1 dairy cow from 13 months up to first calf");
            items.Add(CattleDairyHighMilk, "1 dairy cow after first calf (over 9000 litres milk yield)");
            items.Add(CattleDairyMedMilk, "1 dairy cow after first calf (6000 to 9000 litres milk yield)");
            items.Add(CattleDairyLowMilk, "1 dairy cow after first calf (up to 6000 litres milk yield)");
            items.Add(CattleBeefYoung, "1 beef cow or steer from 3 months and less than 13 months");
            items.Add(CattleBeefAdult, "1 beef cow or steer from 13 months and less than 25 months");
            items.Add(CattleSlaughterOld, "1 female or steer for slaughter 25 months and over");
            items.Add(CattleFemaleBreederLight, "1 female for breeding 25 months and over weighing up to 500 kg");
            items.Add(CattleFemaleBreederHeavy, "1 female for breeding 25 months and over weighing over 500 kg");
            items.Add(CattleNonBreedingBull, "1 non-breeding bull 3 months and over");
            items.Add(CattleBreedingBullYoung, "1 bull for breeding from 3 to 25 months");
            items.Add(CattleBreedingBullAdult, "1 bull for breeding 25 months and over");
            items.Add(PigWeanerLight, "1 weaner place, 7 to 13 kg");
            items.Add(PigWeanerMed, "1 weaner place, 13 to 31 kg");
            items.Add(PigGrowerHeavyDry, "1 grower place, 31 to 66 kg (dry fed)");
            items.Add(PigGrowerHeavyLiquid, "1 grower place, 31 to 66 kg (dry liquid)");
            items.Add(PigFinisherDry, "1 finisher place, 66 kg and over (dry fed)");
            items.Add(PigFinisherLiquid, "1 finisher place, 66 kg and over (liquid fed)");
            items.Add(PigMaidenGilt, "1 maiden gilt place, 66 kg and over");
            items.Add(PigSowSynthetic, "1 sow place, 66 kg and over, with litter, up to 7 kg, fed on diet supplement with synthetic amino acids");
            items.Add(PigSowNonSynthetic, "1 sow place, 66 kg and over, with litter, up to 7 kg, fed on diet without synthetic amino acids (low protein diet)");
            items.Add(PigBoarLight, "1 breeding boar place from 66 kg to 150 kg");
            items.Add(PigBoarHeavy, "1 breeding boar place, 150 kg and over");
            items.Add(PoultryRpLayerPullet, "1000 replacement layer pullet places, up to 17 weeks");
            items.Add(PoultryHensCage, "1000 laying hens in cage, 17 weeks and over");
            items.Add(PoultryHensFreeRange, "1000 laying hen places, free range, 17 weeks and over");
            items.Add(PoultryBroiler, "1000 broiler places");
            items.Add(PoultryRpBroilerBreeder, "1000 replacement broiler breeder pullet places, up to 25 weeks");
            items.Add(PoultryBroilerBreeder, "1000 broiler breeder places, 25 weeks and over");
            items.Add(PoultryTurkeyMale, "1000 turkey places (male)");
            items.Add(PoultryTurkeyFemale, "1000 turkey places (female)");
            items.Add(PoultryDucks, "1000 duck places");
            items.Add(PoultryOstrich, "1 ostrich");
            items.Add(OtherLambYoung, "1 lamb, 6 to 9 months");
            items.Add(OtherLambOlder, "1 lamb, 9 months and over, to first lambing, first tupping or slaughter");
            items.Add(OtherSheepLight, "1 sheep, less than 60kg, after first lambing or tupping. For ewes this includes one or more suckled lambs up to 6 months");
            items.Add(OtherSheepHeavy, "1 sheep, over 60kg, after first lambing or tupping. For ewes this includes one or more suckled lambs up to 6 months");
            items.Add(OtherGoat, "1 goat");
            items.Add(OtherDeerBreeding, "1 deer, for breeding");
            items.Add(OtherDeer, "1 deer, other");
            items.Add(OtherHorse, "1 horse");
            return items;
        }

        /// <summary>
        /// Returns the same labels as ValuePairs through a switch; a code with no case, including
        /// NA and 0, returns "Unknown" rather than throwing.
        /// </summary>
        public static string ToString(int val)
		{        
			switch(val)
			{
				case CattleCalf: return "1 calf (all categories) up to 3 months";
				case CattleDairyYoung: return "1 dairy cow from 3 months and less than 13 months";
				case CattleDairyAdult: return "1 dairy cow from 13 months up to first calf";
				case CattleDairyHighMilk: return "1 dairy cow after first calf (over 9000 litres milk yield)";
				case CattleDairyMedMilk: return "1 dairy cow after first calf (6000 to 9000 litres milk yield)";
				case CattleDairyLowMilk: return "1 dairy cow after first calf (up to 6000 litres milk yield)";
				case CattleBeefYoung: return "1 beef cow or steer from 3 months and less than 13 months";
				case CattleBeefAdult: return "1 beef cow or steer from 13 months and less than 25 months";
				case CattleSlaughterOld: return "1 female or steer for slaughter 25 months and over";
                case CattleFemaleBreederLight: return "1 female for breeding 25 months and over weighing up to 500 kg";
                case CattleFemaleBreederHeavy: return "1 female for breeding 25 months and over weighing over 500 kg";
                case CattleNonBreedingBull: return "1 non-breeding bull 3 months and over";
                case CattleBreedingBullYoung: return "1 bull for breeding from 3 to 25 months";
                case CattleBreedingBullAdult: return "1 bull for breeding 25 months and over";
				case PigWeanerLight: return "1 weaner place, 7 to 13 kg";
				case PigWeanerMed: return "1 weaner place, 13 to 31 kg";
				case PigGrowerHeavyDry: return "1 grower place, 31 to 66 kg (dry fed)";
				case PigGrowerHeavyLiquid: return "1 grower place, 31 to 66 kg (dry liquid)";
				case PigFinisherDry: return "1 finisher place, 66 kg and over (dry fed)";
				case PigFinisherLiquid: return "1 finisher place, 66 kg and over (liquid fed)";
				case PigMaidenGilt: return "1 maiden gilt place, 66 kg and over";
				case PigSowSynthetic: return "1 sow place, 66 kg and over, with litter, up to 7 kg, fed on diet supplement with synthetic amino acids";
				case PigSowNonSynthetic: return "1 sow place, 66 kg and over, with litter, up to 7 kg, fed on diet without synthetic amino acids (low protein diet)";
				case PigBoarLight: return "1 breeding boar place from 66 kg to 150 kg";
				case PigBoarHeavy: return "1 breeding boar place, 150 kg and over";
				case PoultryRpLayerPullet: return "1000 replacement layer pullet places, up to 17 weeks";
				case PoultryHensCage: return "1000 laying hens in cage, 17 weeks and over";
				case PoultryHensFreeRange: return "1000 laying hen places, free range, 17 weeks and over";
				case PoultryBroiler: return "1000 broiler places";
				case PoultryRpBroilerBreeder: return "1000 replacement broiler breeder pullet places, up to 25 weeks";
				case PoultryBroilerBreeder: return "1000 broiler breeder places, 25 weeks and over";
				case PoultryTurkeyMale: return "1000 turkey places (male)";
				case PoultryTurkeyFemale: return "1000 turkey places (female)";
				case PoultryDucks: return "1000 duck places";
				case PoultryOstrich: return "1 ostrich";
				case OtherLambYoung: return "1 lamb, 6 to 9 months";
				case OtherLambOlder: return "1 lamb, 9 months and over, to first lambing, first tupping or slaughter";
				case OtherSheepLight: return "1 sheep, less than 60kg, after first lambing or tupping. For ewes this includes one or more suckled lambs up to 6 months";
				case OtherSheepHeavy: return "1 sheep, over 60kg, after first lambing or tupping. For ewes this includes one or more suckled lambs up to 6 months";
				case OtherGoat: return "1 goat";
				case OtherDeerBreeding: return "1 deer, for breeding";
				case OtherDeer: return "1 deer, other";
				case OtherHorse: return "1 horse";
			}
			return "Unknown";
		}

        #region Filtrations
        /// <summary>
        /// A band test rather than a case list: IsCattle(0) and IsCattle(500) are true even though
        /// no cattle constant has those values, while IsCattle(-1) is false.
        /// </summary>
        public static bool IsCattle(int val)
		{
			return (val >= 0) && (val < 1000);
		}

		public static bool IsPig(int val)
		{
			return (val >= 1000) && (val < 2000);
		}

        public static bool IsPoultry(int val)
		{
			return (val >= 2000) && (val < 3000);
		}
		
		public static bool IsOther(int val)
		{
			return (val >= 3000) && (val < 4000);
		}

		/// <summary>
		/// Text filter on a column named LivestockType; the inclusive upper bound 999 selects the
		/// same integers as IsCattle's strict &lt; 1000, and the other three filters follow the
		/// same pattern for their bands.
		/// </summary>
		public static string FilterCattle
		{
			get { return "LivestockType >= 0 AND LivestockType <= 999"; }
		}

        public static string FilterPig
        {
            get { return "LivestockType >= 1000 AND LivestockType <= 1999"; }
        }

        public static string FilterPoultry
        {
            get { return "LivestockType >= 2000 AND LivestockType <= 2999"; }
        }

        public static string FilterOther
        {
            get { return "LivestockType >= 3000 AND LivestockType <= 3999"; }
        }

		/// <summary>
		/// Lists the five dairy codes explicitly; calf, beef, bull, breeder and slaughter cattle
		/// codes return false, as does every non-cattle code.
		/// </summary>
		public static bool IsDairyCattle(int val)
		{
			switch(val)
			{
				case CattleDairyYoung:
				case CattleDairyAdult:
				case CattleDairyHighMilk:
				case CattleDairyMedMilk:
				case CattleDairyLowMilk:
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Only the caged (2002) and free-range (2003) hen codes count; pullets, broilers and
		/// breeders return false.
		/// </summary>
		public static bool IsLayingHen(int val)
		{
			switch(val)
			{
				case PoultryHensCage:
				case PoultryHensFreeRange:
					return true;
			}
			return false;
		}

		/// <summary>
		/// True for everything outside 1000 to 1999, including NA and codes in no band, so
		/// IsNotPig(-1) and IsNotPig(5000) are both true.
		/// </summary>
		public static bool IsNotPig(int val)
		{
			return (val < 1000) || (val > 1999);
		}
		
		/// <summary>
		/// Same shape as IsNotPig: true for any code outside 2000 to 2999, whether or not the code
		/// is livestock at all.
		/// </summary>
		public static bool IsNotPoultry(int val)
		{
			return (val < 2000) || (val > 2999);
		}

		/// <summary>
		/// Not the negation of IsDairyCattle: a code outside the cattle band returns false first,
		/// so only non-dairy cattle give true. For example, 1 (calf) gives true, 3 gives false and
		/// 1001 (a pig) gives false.
		/// </summary>
		public static bool IsNotDairyCattle(int val)
		{
			if(IsCattle(val) == false) return false;
			switch(val)
			{
				case CattleDairyYoung:
				case CattleDairyAdult:
				case CattleDairyHighMilk:
				case CattleDairyMedMilk:
				case CattleDairyLowMilk:
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Like IsNotDairyCattle, this stays within its own band: 2004 (broiler) gives true, 2002
		/// gives false, and a non-poultry code such as 1 gives false.
		/// </summary>
		public static bool IsNotLayingHen(int val)
		{
			if(IsPoultry(val) == false) return false;
			switch(val)
			{
				case PoultryHensCage:
				case PoultryHensFreeRange:
					return false;
			}
			return true;
		}

        #endregion
    }
}
