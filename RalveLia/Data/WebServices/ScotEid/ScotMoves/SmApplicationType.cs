using ValraLin.Data;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    /// <summary>
    /// Stored ApplicationType values of ScotMoves applications, as the reporters write them: 0 a
    /// birth (passport), 1 a calf born dead, 100 a movement, 200 a death, 300 a move within the
    /// business, 1000 and 1001 trades. The other names are the same values as some screens call them.
    /// </summary>
    public class SmApplicationType
    {
        public const int Birth = 0;
        public const int Passport = Birth;
        public const int BirthNotification = Birth;

        public const int NotifyDeath = 1;
        public const int BirthDeathNotification = NotifyDeath;
        public const int BirthDeath = NotifyDeath;

        public const int Movement = 100;
        public const int Import = Movement;
        public const int ResultMovement = Movement;

        public const int Death = 200;
        public const int DeathNotification = Death;

        public const int WithinBusiness = 300;
        public const int NotificationOnly = WithinBusiness;
        public const int WithinBusinessReplacement = WithinBusiness;

        public const int TradeRequest = 1000;
        public const int TradeCattle = TradeRequest;

        public const int TradeGathering = 1001;
        public const int Contingencies = TradeGathering;

        public static bool IsTrade(int val)
        {
            return val == TradeRequest || val == TradeGathering;
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case Birth: return "Birth";
                case NotifyDeath: return "Birth (Died)";
                case Movement: return "Movement";
                case Death: return "Death";
                case WithinBusiness: return "Within Business";
                case TradeRequest: return "Trade Request";
                case TradeGathering: return "Trade Gathering";

                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            foreach (var val in new[] { Birth, NotifyDeath, Movement, Death, WithinBusiness, TradeRequest, TradeGathering })
                valuePairs.Add(val, ToString(val));

            return valuePairs;
        }
    }

    /// <summary>
    /// Stored ApplicationStatus values: the screens list 0 to 99 as not yet sent (0 unsent, 50 marked
    /// sent by hand with no answer known); from 100 the application has gone, and 102 is a send the
    /// service refused. Received and above are no longer active.
    /// </summary>
    public class SmApplicationStatus
    {
        public const int Unsent = 0;
        public const int Pending = Unsent;
        public const int Incomplete = Unsent;
        public const int ToSend = Unsent;
        public const int Ready = Unsent;
        public const int NotSent = Unsent;
        public const int NotSentToScotMoves = Unsent;
        public const int None = Unsent;

        public const int Unknown = 50;
        public const int Sent = 100;
        public const int Rejected = 102;
        public const int Failed = Rejected;
        public const int WebServiceError = Rejected;
        public const int Received = 200;
        public const int PassportReturned = Received;
        public const int Complete = 500;
        public const int Completed = Complete;
        public const int ImmediateMovement = 501;
        public const int Cancelled = 602;
        public const int Removed = 603;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Unsent: return "Unsent";
                case Unknown: return "Unknown";
                case Sent: return "Sent";
                case Rejected: return "Rejected";
                case Received: return "Received";
                case Complete: return "Complete";
                case ImmediateMovement: return "Immediate Movement";
                case Cancelled: return "Cancelled";
                case Removed: return "Removed";

                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            foreach (var val in new[] { Unsent, Unknown, Sent, Rejected, Received, Complete, ImmediateMovement, Cancelled, Removed })
                valuePairs.Add(val, ToString(val));

            return valuePairs;
        }
    }
}
