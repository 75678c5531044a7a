/*
 * Converts integer cattle status codes to and from text and classifies them. Male codes lie below
 * 100 and female codes from 101 up, and IsMale and IsFemale rely only on that split. FromString
 * accepts exact display texts only, while TryParse also takes case-insensitive short forms and
 * keyword fallbacks. The pair-list methods build value-text lists for male codes, female codes, or
 * all codes with a -1 placeholder.
 */
using System;
using System.Linq;

namespace ValraLin.Data.Cattle.Enums
{
    public class CyvirenCattleStatus
    {
        /// <summary>
        /// IsMale and IsFemale split on 100, so any new male code must stay below 100 and any new
        /// female code above it.
        /// </summary>
        public const Int32 BullBeef = 1;
        public const Int32 BullCalf = 2;
        public const Int32 Steer = 3;
        public const Int32 StockBull = 4;
        public const Int32 SteerCalf = 5;

        public const Int32 BullingHeifer = 101;
        public const Int32 Cow = 102;
        public const Int32 Heifer = 103;
        public const Int32 HeiferCalf = 104;
        public const Int32 InCalfHeifer = 105;

        /// <summary>
        /// Exact, case-sensitive match on the display text. Anything else gives -1, including "In
        /// Calf Heifer" without the hyphen and null, since a switch on a null string goes to
        /// default.
        /// </summary>
        public static Int32 FromString( String val )
        {
            switch ( val )
            {
                //************************
                // PROPER STRING VALUES
                //************************
                case "Bull Beef": return BullBeef;
                case "Bull Calf": return BullCalf;
                case "Steer": return Steer;
                case "Stock Bull": return StockBull;
                case "Steer Calf": return SteerCalf;

                case "Bulling Heifer": return BullingHeifer;
                case "Cow": return Cow;
                case "Heifer": return Heifer;
                case "Heifer Calf": return HeiferCalf;
                case "In-Calf Heifer": return InCalfHeifer;

                default: return -1;
            }
        }

        /// <summary>
        /// Cow is the only female code not counted here.
        /// </summary>
        public static Boolean IsHeiferType(Int32 val)
        {
            switch (val)
            {
                case BullingHeifer:
                case Heifer:
                case HeiferCalf:
                case InCalfHeifer:
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Inverse of FromString for all ten codes; any other value, including -1, gives "Unknown".
        /// </summary>
        public static String ToString(Int32 val)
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
        /// Tries exact texts case-insensitively first, then the short forms "Bull", "B Calf", "H
        /// Calf" and "In Calf Heifer", and last substring keywords. The order matters: "Bull Beef"
        /// must be tested before the "bull" keyword, and "Heifer Calf" before "heifer". Returns
        /// false with status -1 when nothing matches; a null raw throws NullReferenceException.
        /// </summary>
        public static Boolean TryParse(String raw, out Int32 status)
        {
            status = -1;

            if ( raw.Equals("Bull Beef", StringComparison.OrdinalIgnoreCase) )
            {
                status = BullBeef;
            }
            else if (raw.Equals("Bull Calf", StringComparison.OrdinalIgnoreCase))
            {
                status = BullCalf;
            }
            else if (raw.Equals("Steer", StringComparison.OrdinalIgnoreCase))
            {
                status = Steer;
            }
            else if (raw.Equals("Steer Calf", StringComparison.OrdinalIgnoreCase))
            {
                status = SteerCalf;
            }
            else if (raw.Equals("Stock Bull", StringComparison.OrdinalIgnoreCase))
            {
                status = StockBull;
            }
            else if (raw.Equals("Bulling Heifer", StringComparison.OrdinalIgnoreCase))
            {
                status = BullingHeifer;
            }
            else if (raw.Equals("Cow", StringComparison.OrdinalIgnoreCase))
            {
                status = Cow;
            }
            else if (raw.Equals("Heifer", StringComparison.OrdinalIgnoreCase))
            {
                status = Heifer;
            }
            else if (raw.Equals("Heifer Calf", StringComparison.OrdinalIgnoreCase))
            {
                status = HeiferCalf;
            }
            else if (raw.Equals("In-Calf Heifer", StringComparison.OrdinalIgnoreCase))
            {
                status = InCalfHeifer;
            }
            else if (raw.Equals("Bull", StringComparison.OrdinalIgnoreCase))
            {
                status = StockBull;
            }
            else if ( raw.Equals("B Calf", StringComparison.OrdinalIgnoreCase) )
            {
                status = BullCalf;
            }
            else if (raw.Equals("H Calf", StringComparison.OrdinalIgnoreCase))
            {
                status = HeiferCalf;
            }
            else if ( raw.Equals("In Calf Heifer", StringComparison.OrdinalIgnoreCase) )
            {
                status = InCalfHeifer;
            }
            else if ( raw.ToLower().Contains("bull") && !raw.ToLower().Contains("heifer") )
            {
                // Text containing "bull" but not "heifer" becomes Bull Beef, so "Young Bull" gives
                // BullBeef, while "Bulling Heifer Group" skips this rule and later gives Heifer.
                status = BullBeef;
            }
            else if (raw.ToLower().Contains("cow"))
            {
                // Tested before "heifer", so text with both words, such as "Cow and Heifer", gives
                // Cow.
                status = Cow;
            }
            else if (raw.ToLower().Contains("heifer"))
            {
                status = Heifer;
            }
            else if (raw.ToLower().Contains("steer"))
            {
                // Reached only when none of bull, cow or heifer appears, e.g. "Steer yearling"
                // gives Steer.
                status = Steer;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Male codes only, with no -1 entry, unlike ValuePairs.
        /// </summary>
        public static DisplayPairList<Int32> MalePairs()
        {
            var res = new DisplayPairList<Int32>();

            res.Add(BullBeef, "Bull Beef");
            res.Add(BullCalf, "Bull Calf");
            res.Add(Steer, "Steer");
            res.Add(SteerCalf, "Steer Calf");
            res.Add(StockBull, "Stock Bull");

            return res;
        }

        public static DisplayPairList<Int32> FemalePairs()
        {
            var res = new DisplayPairList<Int32>();

            res.Add(BullingHeifer, "Bulling Heifer");
            res.Add(Cow, "Cow");
            res.Add(Heifer, "Heifer");
            res.Add(HeiferCalf, "Heifer Calf");
            res.Add(InCalfHeifer, "In-Calf Heifer");

            return res;
        }

        /// <summary>
        /// Starts with -1 shown as "-", the value FromString and TryParse give for unrecognised
        /// text, so an unset status has an entry.
        /// </summary>
        public static DisplayPairList<Int32> ValuePairs()
        {
            var res = new DisplayPairList<Int32>();

            res.Add(-1, "-");
            res.Add(BullBeef, "Bull Beef");
            res.Add(BullCalf, "Bull Calf");
            res.Add(Steer, "Steer");
            res.Add(SteerCalf, "Steer Calf");
            res.Add(StockBull, "Stock Bull");

            res.Add(BullingHeifer, "Bulling Heifer");
            res.Add(Cow, "Cow");
            res.Add(Heifer, "Heifer");
            res.Add(HeiferCalf, "Heifer Calf");
            res.Add(InCalfHeifer, "In-Calf Heifer");

            return res;
        }

        /// <summary>
        /// Only compares with 100, so -1 also counts as male; IsValid is the check for a real code.
        /// </summary>
        public static Boolean IsMale( Int32 status )
        {
            return status < 100;
        }

        /// <summary>
        /// 100 itself is neither male nor female.
        /// </summary>
        public static Boolean IsFemale( Int32 status )
        {
            return status > 100;
        }

        /// <summary>
        /// True only for the ten defined codes; -1 and every other value give false.
        /// </summary>
        public static Boolean IsValid( Int32 status )
        {
            switch ( status )
            {
                case BullBeef:
                case BullCalf:
                case Steer:
                case StockBull:
                case SteerCalf:
                case BullingHeifer:
                case Cow:
                case Heifer:
                case HeiferCalf:
                case InCalfHeifer:
                    return true;
                default:
                    return false;
            }
        }
    }
}
