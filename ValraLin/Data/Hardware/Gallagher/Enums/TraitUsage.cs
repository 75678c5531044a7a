/*
 * Maps trait usage codes to and from the strings "lifeData" and "sessionData", and supplies
 * display labels.
 */
namespace ValraLin.Data.Hardware.Gallagher.Enums
{
    public class TraitUsage
    {
        public const int Life = 1;
        public const int Session = 2;       

        /// <summary>
        /// Only the exact, case-sensitive string "lifeData" gives Life. Every other value,
        /// including null, gives Session.
        /// </summary>
        public static int FromString(string val)
        {
            if(val == "lifeData")
            {
                return Life;
            }

            return Session;
        }

        /// <summary>
        /// Every code other than Life, including unknown ones, is written as "sessionData".
        /// FromString(ToString(x)) therefore turns any non-Life code into Session.
        /// </summary>
        public static string ToString(int val)
        {
            if(val == Life)
            {
                return "lifeData";
            } 
            else
            {
                return "sessionData";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Life, "Life");
            // In the picker list, Session is shown with the label "Trait".
            list.Add(Session, "Trait");

            return list;
        }
    }
}
