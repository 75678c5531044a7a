using ValraLin.Data;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums
{
    /// <summary>
    /// Status of a confirmation receipt as stored.
    /// </summary>
    public enum LiStatus
    {
        PendingConfirmation = 100
    }

    /// <summary>
    /// Application status codes: below 500 the application is still active (unsent, sending or
    /// waiting on an undo); from 500 it is finished.
    /// </summary>
    public class LiApplicationStatus
    {
        public const int NotSent = 0;
        public const int Sending = 100;
        public const int PendingUndo = 101;
        public const int Complete = 500;
        public const int CompleteWithWarnings = 501;
        public const int CompleteWithErrors = 502;
        public const int Failed = 601;
        public const int Cancelled = 602;
        public const int Undone = 700;

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(NotSent, "Not Sent");
            list.Add(Sending, "Pending");
            list.Add(PendingUndo, "Undo Pending");
            list.Add(Complete, "Complete");
            list.Add(CompleteWithWarnings, "Complete with Warnings");
            list.Add(CompleteWithErrors, "Complete with Errors");
            list.Add(Failed, "Failed");
            list.Add(Cancelled, "Cancelled");
            list.Add(Undone, "Undone");
            return list;
        }
    }

    /// <summary>
    /// Application types: 1 off, 2 on, 3 the whole movement; 1001 and 1002 are moves on to and
    /// off from a collection centre.
    /// </summary>
    public class LiApplicationType
    {
        public const int Off = 1;
        public const int On = 2;
        public const int Whole = 3;
        public const int CollectionOn = 1001;
        public const int CollectionOff = 1002;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Off:
                    return "Movement Off";
                case On:
                    return "Movement On";
                case Whole:
                    return "Whole Movement";
                case CollectionOn:
                    return "Collection On";
                case CollectionOff:
                    return "Collection Off";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            foreach (int val in new[] { Off, On, Whole, CollectionOn, CollectionOff })
            {
                list.Add(val, ToString(val));
            }
            return list;
        }

        public static DisplayPairList<int> ShortValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(Off, "Off");
            list.Add(On, "On");
            list.Add(Whole, "Whole");
            list.Add(CollectionOn, "CC On");
            list.Add(CollectionOff, "CC Off");
            return list;
        }
    }

    /// <summary>
    /// Confirmation receipt status codes, the same scheme as LiApplicationStatus.
    /// </summary>
    public class LiConfirmationStatus
    {
        public const int Pending = 100;
        public const int Complete = 500;
        public const int CompleteWithWarnings = 501;
        public const int CompleteWithErrors = 502;
        public const int Failed = 601;
        public const int Cancelled = 602;
    }

    /// <summary>
    /// 1 confirms the movement only; 2 also records it as an event here.
    /// </summary>
    public class LiConfirmationType
    {
        public const int ConfirmOnly = 1;
        public const int ConfirmAndRecord = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case ConfirmOnly:
                    return "Confirm Only";
                case ConfirmAndRecord:
                    return "Confirm and Record";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(ConfirmOnly, ToString(ConfirmOnly));
            list.Add(ConfirmAndRecord, ToString(ConfirmAndRecord));
            return list;
        }
    }
}
