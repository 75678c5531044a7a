/*
 * Int codes for why a status value was changed, with labels from ToString and ValuePairs. Codes
 * 0–7 form a contiguous run and Event stands apart at 1000. ToString's switch tests
 * ScotMovesCrossCheck before CtsCrossCheck, but case order has no effect, and ValuePairs adds the
 * codes in numeric order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class StatusAlterationReason
    {
        /// <summary>
        /// ManualEdit is 0, so an unset int reads as "Manual Edit".
        /// </summary>
        public const int ManualEdit = 0;
        public const int GivenBirth = 1;
        public const int CalfMatured = 2;
        public const int CtsCrossCheck = 3;
        public const int ScotMovesCrossCheck = 4;
        public const int PositiveService = 5;
        public const int ManualAdd = 6;
        ///<summary>
        /// if data is imported into the system after the target date, this logs that
        ///  such an adjustment to what is expected to be a dated distribution has taken place
        ///
        /// </summary>
        public const int ImportAdjustment = 7;
        /// <summary>
        /// Event is 1000, leaving 8–999 unused. A reason numbered there needs a case in ToString
        /// and an entry in ValuePairs, or it shows as "Unknown" and is missing from the list.
        /// </summary>
        public const int Event = 1000;

        public static string ToString(int val)
        {
            switch (val)
            {
                case ManualEdit:
                    return "Manual Edit";
                case GivenBirth:
                    return "Given Birth";
                case CalfMatured:
                    return "Calf Matured";
                case ScotMovesCrossCheck:
                    return "ScotMoves Cross Check";
                case CtsCrossCheck:
                    return "CTS Cross Check";
                case PositiveService:
                    return "Positive Service";
                case ManualAdd:
                    return "Manual Addition";
                 case ImportAdjustment:
                    return "Import Adjustment";
               case Event:
                    return "Event";

            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {

            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(ManualEdit, "Manual Edit");
            list.Add(GivenBirth, "Given Birth");
            list.Add(CalfMatured, "Calf Matured");
            list.Add(CtsCrossCheck, "CTS Cross Check");
            list.Add(ScotMovesCrossCheck, "ScotMoves Cross Check");
            list.Add(PositiveService, "Positive Service");
            list.Add(ManualAdd, "Manual Addition");
            list.Add(ImportAdjustment, "Import Adjustment");
            list.Add(Event, "Event");
          

            return list;
        }


    }
}
