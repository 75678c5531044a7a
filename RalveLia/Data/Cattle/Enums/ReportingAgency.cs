/*
 * Defines three reporting-agency codes, with None at 0, each with a label, plus a picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class ReportingAgency
    {
        public const int None = 0;
        public const int Cts = 1;
        public const int ScotMoves = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Cts:
                    return "BCMS CTS";
                case ScotMoves:
                    return "ScotMoves";
                // Any other code reads as Unknown. This is distinct from None, which is 0 and
                // displays as None.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(None, "None");
            list.Add(Cts, "BCMS CTS");
            list.Add(ScotMoves, "ScotMoves");
            return list;
        }
    }
}
