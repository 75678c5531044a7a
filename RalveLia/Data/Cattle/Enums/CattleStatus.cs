/*
 * Encodes cattle status as ints split by sex, with male codes 1 to 5 and female codes 101 to 105,
 * so sex checks compare against 100 and validity is two range tests. It converts codes to and from
 * display text and builds pick lists. It also derives a status from date of birth, using month
 * thresholds and result statuses read from Globals.BusinessDetails.Cattle.DecodeStatus. Decode and
 * DecodeAt share one banding, and DecodeDateBecomes gives the date each band starts, so the three
 * must change together. UpdateCalfStatus reads the automatic calf update settings and passes each
 * enabled calf status to AnimalFactory.
 */
using System;

using ValraLin.Data;

using Business = RalveLia.Data.Business;
using Settings = RalveLia.Data.Settings;


namespace RalveLia.Data.Cattle.Enums
{

    /*********************
     * CATTLE STATUS ENUM
     *********************/

    public class CattleStatus
    {

        public const int BullBeef = 1;
        public const int BullCalf = 2;
        public const int Steer = 3;
        public const int StockBull = 4;
        /// <summary>The breeding bull, as the service screens and importers name it.</summary>
        public const int Bull = StockBull;
        /// <summary>The status given to a bull added with its semen.</summary>
        public const int ActiveMaleCattle = StockBull;
        public const int SteerCalf = 5;

        public const int BullingHeifer = 101;
        public const int Cow = 102;
        public const int Heifer = 103;
        public const int HeiferCalf = 104;
        public const int InCalfHeifer = 105;

        /// <summary>
        /// Exact, case-sensitive match on the same text ToString produces, so the two are inverse
        /// for every listed status. Any other string, including null or a different case, returns
        /// -1, the same key ValuePairs uses for its "-" entry.
        /// </summary>
        public static int FromString(string val)
        {
            switch (val)
            {
                case "Bull Beef": return BullBeef;
                case "Bull Calf": return BullCalf;
                case "Steer": return Steer;
                case "Steer Calf": return SteerCalf;
                case "Stock Bull": return StockBull;

                case "Bulling Heifer": return BullingHeifer;
                case "Cow": return Cow;
                case "Heifer": return Heifer;
                case "Heifer Calf": return HeiferCalf;
                case "In-Calf Heifer": return InCalfHeifer;

                default: return -1;
            }
        }

        /// <summary>
        /// Cow is not a heifer type, so only four of the five female codes return true. Male and
        /// unknown codes return false.
        /// </summary>
        public static bool IsHeiferType(int val)
        {
            switch (val)
            {
                case BullingHeifer:
                case Heifer:
                case HeiferCalf:
                case InCalfHeifer:
                    return true;
            }

            return false;
        }

        public static bool IsSteerType(int val)
        {
            switch (val)
            {
                default: return false;

                case Steer:
                case SteerCalf:
                    return true;
            }
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case BullBeef: return "Bull Beef";
                case BullCalf: return "Bull Calf";
                case Steer: return "Steer";
                case SteerCalf: return "Steer Calf";
                case StockBull: return "Stock Bull";

                case BullingHeifer: return "Bulling Heifer";
                case Cow: return "Cow";
                case Heifer: return "Heifer";
                case HeiferCalf: return "Heifer Calf";
                case InCalfHeifer: return "In-Calf Heifer";

                default: return "Unknown";
            }
        }

        /// <summary>
        /// The male list and the female list each hold only their five codes and have no blank
        /// entry. ValuePairs below combines both lists and puts -1 as "-" first for an unset
        /// choice.
        /// </summary>
        public static DisplayPairList<int> MalePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(BullBeef, "Bull Beef");
            pairs.Add(BullCalf, "Bull Calf");
            pairs.Add(Steer, "Steer");
            pairs.Add(SteerCalf, "Steer Calf");
            pairs.Add(StockBull, "Stock Bull");

            return pairs;
        }

        public static DisplayPairList<int> FemalePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(BullingHeifer, "Bulling Heifer");
            pairs.Add(Cow, "Cow");
            pairs.Add(Heifer, "Heifer");
            pairs.Add(HeiferCalf, "Heifer Calf");
            pairs.Add(InCalfHeifer, "In-Calf Heifer");

            return pairs;
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(-1, "-");
            pairs.Add(BullBeef, "Bull Beef");
            pairs.Add(BullCalf, "Bull Calf");
            pairs.Add(Steer, "Steer");
            pairs.Add(SteerCalf, "Steer Calf");
            pairs.Add(StockBull, "Stock Bull");
            pairs.Add(BullingHeifer, "Bulling Heifer");
            pairs.Add(Cow, "Cow");
            pairs.Add(Heifer, "Heifer");
            pairs.Add(HeiferCalf, "Heifer Calf");
            pairs.Add(InCalfHeifer, "In-Calf Heifer");

            return pairs;
        }


        /// <summary>
        /// Decides by range rather than by listing codes: anything below 100 counts as male and
        /// anything above 100 as female, so exactly 100 is neither. Neither method checks that the
        /// code is a defined status; IsValid does that.
        /// </summary>
        public static bool IsMale(int status)
        {
            return status < 100;
        }

        public static bool IsFemale(int status)
        {
            return status > 100;
        }

        /// <summary>
        /// Relies on each sex's codes being contiguous, 1 to 5 and 101 to 105. For example, 4
        /// passes the first test and 103 the second, while 0, 6, 100 and -1 fail both. A new status
        /// outside these bounds needs the bounds moved too.
        /// </summary>
        public static bool IsValid(int status)
        {
            if (status >= BullBeef && status <= SteerCalf) { return true; }
            if (status >= BullingHeifer && status <= InCalfHeifer) { return true; }

            return false;
        }


        /// <summary>
        /// Returns at once when cattle are turned off in settings. Otherwise it runs the bull,
        /// heifer and steer calf updates in that order, each only if its flag is set. Each call
        /// passes the calf status, the configured target status and the configured age.
        /// </summary>
        public static void UpdateCalfStatus()
        {
            if (!Settings.Cattle.Enabled) { return; }

            // An exception from reading the settings or from any update ends the method. The later
            // updates in the sequence are skipped and nothing reaches the caller.
            try
            {
                Business.BusinessSettings.CattleSettings.AutomaticCalfUpdateSettings settings = Globals.BusinessDetails.Cattle.AutomaticCalfUpdate;

                if (settings.UpdateBull)
                {
                    AnimalFactory.UpdateCalfStatus(BullCalf, settings.BullTo, settings.BullAge);
                }

                if (settings.UpdateHeifer)
                {
                    AnimalFactory.UpdateCalfStatus(HeiferCalf, settings.HeiferTo, settings.HeiferAge);
                }

                if (settings.UpdateSteer)
                {
                    AnimalFactory.UpdateCalfStatus(SteerCalf, settings.SteerTo, settings.SteerAge);
                }
            }
            catch { }
        }

        /// <summary>
        /// Bands an animal by its age today. A blank birth date returns the configured default for
        /// the sex. Otherwise the animal has the calves status until dob plus the adult months, the
        /// adults status until dob plus the old months, and the old status after that. The tests
        /// are strict: with 12 adult months, on the exact day dob plus 12 months the animal is
        /// already in the adult band. If the old months are not above the adult months, the adult
        /// band is never returned.
        /// </summary>
        public static int Decode(DateTime dob, bool isMale)
        {
            if (isMale)
            {
                if (dob == Constants.BLANK_DATE) { return Globals.BusinessDetails.Cattle.DecodeStatus.DefaultMale; }

                if (DateTime.Today < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.MaleAdultMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.MaleCalves;
                }

                if (DateTime.Today < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.MaleOldMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.MaleAdults;
                }

                return Globals.BusinessDetails.Cattle.DecodeStatus.MaleOld;
            }
            else
            {
                if (dob == Constants.BLANK_DATE) { return Globals.BusinessDetails.Cattle.DecodeStatus.DefaultFemale; }

                if (DateTime.Today < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.FemaleAdultMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.FemaleCalves;
                }

                if (DateTime.Today < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.FemaleOldMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.FemaleAdults;
                }

                return Globals.BusinessDetails.Cattle.DecodeStatus.FemaleOld;
            }
        }

        /// <summary>
        /// Uses the same banding as Decode but measures at target instead of today, so the status
        /// can be worked out for any date, past or future. Keep both methods in step.
        /// </summary>
        public static int DecodeAt(DateTime target, DateTime dob, bool isMale)
        {
            if (isMale)
            {
                if (dob == Constants.BLANK_DATE) { return Globals.BusinessDetails.Cattle.DecodeStatus.DefaultMale; }

                if (target < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.MaleAdultMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.MaleCalves;
                }

                if (target < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.MaleOldMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.MaleAdults;
                }

                return Globals.BusinessDetails.Cattle.DecodeStatus.MaleOld;
            }
            else
            {
                if (dob == Constants.BLANK_DATE) { return Globals.BusinessDetails.Cattle.DecodeStatus.DefaultFemale; }

                if (target < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.FemaleAdultMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.FemaleCalves;
                }

                if (target < dob.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.FemaleOldMonths))
                {
                    return Globals.BusinessDetails.Cattle.DecodeStatus.FemaleAdults;
                }

                return Globals.BusinessDetails.Cattle.DecodeStatus.FemaleOld;
            }
        }

        /// <summary>
        /// Returns the day the animal enters targetStatus, using the same month offsets as
        /// DecodeAt. The target is compared with the configured adult and old statuses, male first
        /// and then female, and the first match wins. A calves status, an unconfigured status or a
        /// blank birth date gives BLANK_DATE. For example, with MaleAdultMonths 6, asking for
        /// MaleAdults returns dob six months on.
        /// </summary>
        public static DateTime DecodeDateBecomes(int targetStatus, DateTime dateOfBirth)
        {
            if (dateOfBirth == Constants.BLANK_DATE) { return Constants.BLANK_DATE; }

            if (targetStatus == Globals.BusinessDetails.Cattle.DecodeStatus.MaleAdults)
            {
                return dateOfBirth.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.MaleAdultMonths);
            }

            if (targetStatus == Globals.BusinessDetails.Cattle.DecodeStatus.MaleOld)
            {
                return dateOfBirth.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.MaleOldMonths);
            }

            if (targetStatus == Globals.BusinessDetails.Cattle.DecodeStatus.FemaleAdults)
            {
                return dateOfBirth.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.FemaleAdultMonths);
            }

            if (targetStatus == Globals.BusinessDetails.Cattle.DecodeStatus.FemaleOld)
            {
                return dateOfBirth.AddMonths(Globals.BusinessDetails.Cattle.DecodeStatus.FemaleOldMonths);
            }

            return Constants.BLANK_DATE;
        }

    }
}
