/*
 * Defines numeric codes for the kinds of sheep messages exchanged with the livestock service, and
 * pairs each code with a display label. The thousands digit groups a request kind. For transfer,
 * confirmation and undo, the last digit marks send (1), response (2) or lookup response (3), while
 * approved movements has only a response, coded 3001.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.LivestockInformation.Enums
{
    public class LiMessageType
    {
        public class Sheep
        {
            public const int TransferRequestSend = 1001;
            public const int TransferRequestReceive = 1002;
            public const int TransferRequestIdReceive = 1003;

            public const int ConfirmationRequestSend = 2001;
            public const int ConfirmationRequestReceive = 2002;
            public const int ConfirmationRequestIdReceive = 2003;

            public const int ApprovedMovementsReceive = 3001;

            public const int UndoRequestSend = 4001;
            public const int UndoRequestReceive = 4002;
            public const int UndoRequestIdReceive = 4003;

            /// <summary>
            /// Builds a new list on each call, so a caller can change its copy without affecting
            /// others. All ten codes appear in the order they are declared above.
            /// </summary>
            public static DisplayPairList<int> ValuePairs()
            {
                var list = new DisplayPairList<int>();

                list.Add(TransferRequestSend, "Movement Send");
                list.Add(TransferRequestReceive, "Movement Response");
                list.Add(TransferRequestIdReceive, "Movement Lookup Response");

                list.Add(ConfirmationRequestSend, "Confirmation Send");
                list.Add(ConfirmationRequestReceive, "Confirmation Response");
                list.Add(ConfirmationRequestIdReceive, "Confirmation Lookup Response");

                list.Add(ApprovedMovementsReceive, "Approved Movements Response");

                list.Add(UndoRequestSend, "Undo Send");
                list.Add(UndoRequestReceive, "Undo Response");
                list.Add(UndoRequestIdReceive, "Undo Lookup Response");

                return list;
            }
        }
    }
}
