/*
 * Grass management codes 0 to 3, with a single-value text lookup and a pick-list builder that can
 * leave out None.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Grass management type
    /// </summary>
    public class GrassManagement
    {
        public const int None = 0;
        public const int Cut = 1;
        public const int Grazed = 2;
        public const int CutGrazed = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Cut:
                    return "Cut";
                case Grazed:
                    return "Grazed";
                // CutGrazed (3) is matched as one whole value here. It is not split into Cut and
                // Grazed.
                case CutGrazed:
                    return "Cut & Grazed";
            }

            // Values outside 0 to 3 return "Unknown".
            return "Unknown";
        }

        /// <summary>
        /// includeNone decides whether None (0) is offered. Without it the list holds only Cut,
        /// Grazed and Cut &amp; Grazed, so a pick list built from it cannot return 0.
        /// </summary>
        public static ValraLin.Data.DisplayPairList<int> ValuePairs(bool includeNone)
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            if (includeNone)
            {
                result.Add(None, "None");
            }
            result.Add(Cut, "Cut");
            result.Add(Grazed, "Grazed");
            result.Add(CutGrazed, "Cut & Grazed");

            return result;
        }
    }
}
