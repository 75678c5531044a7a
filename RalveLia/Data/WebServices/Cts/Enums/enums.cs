/*
 * Defines integer constant sets for CTS receipts, results, message logs, messengers, application
 * methods, statuses, types and cross-check sections. Every class has a ValuePairs that builds a
 * DisplayPairList of value and label in declaration order. All except CtsMessageLogType also have
 * a static ToString that maps a value to its label and falls back to "Unknown". The same label
 * text is written in both methods, so a change must be made in each. The application factory
 * stores these ints and compares statuses numerically, so renumbering changes which rows its
 * queries return.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts.Enums
{
    #region CtsReceiptType
    /// <summary>
    /// The application factory's receipt query returns only Database rows, and it embeds this value
    /// (1) directly in its SQL text.
    /// </summary>
    public class CtsReceiptType
    {
        public const int Files = 0;
        public const int Database = 1;

        /// <summary>
        /// A static overload called as CtsReceiptType.ToString(value), taking the code as an
        /// argument unlike object.ToString.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Files:
                    return "Files";
                case Database:
                    return "Database";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(Files, "Files");
            values.Add(Database, "Database");
            return values;
        }
    }
    #endregion
    #region CtsResultType
    /// <summary>
    /// Success is 0, so a result value left at the int default reads as Success.
    /// </summary>
    public class CtsResultType
    {
        public const int Success = 0;
        public const int Invalid = 1;
        public const int Failed = 2;
        public const int Exception = 3;
        public const int Pending = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Success:
                    return "Success";
                case Invalid:
                    return "Invalid";
                case Failed:
                    return "Failed";
                case Exception:
                    return "Exception";
                case Pending:
                    return "Pending";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(Success, "Success");
            values.Add(Invalid, "Invalid");
            values.Add(Failed, "Failed");
            values.Add(Exception, "Exception");
            values.Add(Pending, "Pending");
            return values;
        }
    }
    #endregion

    #region CtsMessageLogType
    /// <summary>
    /// The codes are grouped by hundreds, 1xx for submission and 2xx for results, with requests
    /// ending in 1 and responses in 2.
    /// </summary>
    public class CtsMessageLogType
    {
        public const int SubmissionRequest = 101;
        public const int SubmissionResponse = 102;
        public const int ResultsRequest = 201;
        public const int ResultsResponse = 202;

        /// <summary>
        /// The only label source for this class, because it has no ToString counterpart.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var values = new DisplayPairList<int>();
            values.Add(SubmissionRequest, "Submission Request");
            values.Add(SubmissionResponse, "Submission Response");
            values.Add(ResultsRequest, "Results Request");
            values.Add(ResultsResponse, "Results Response");
            return values;
        }
    }
    #endregion

    #region CtsMessengerType
    public class CtsMessengerType
    {
        public const int Send = 0;
        public const int Result = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Send:
                    return "Send";
                case Result:
                    return "Result";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(Send, "Send");
            values.Add(Result, "Result");
            return values;
        }
    }
    #endregion

    #region CtsApplicationMethod
    /// <summary>
    /// None is 0, which is also the ApplicationMethod column default, so a row saved without a
    /// method reads as None.
    /// </summary>
    public class CtsApplicationMethod
    {
        public const int None = 0;
        public const int Ctws = 1;

        public const int CtsOnline = 2;

        public const int CtsSelfService = 3;

        public const int Paper = 4;

        public const int Sis = 5;

        public static string ToString(int val)
        {
            // The cases are not in constant order, but each value has its own case, so the order
            // does not change the result.
            switch (val)
            {
                case Ctws:
                    return "CTWS";
                case CtsOnline:
                    return "CTS Online";
                case CtsSelfService:
                    return "CTS Self-Service";
                case Paper:
                    return "Paper";
                case Sis:
                    return "Sis";
                case None:
                    return "None";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(None, "None");
            values.Add(Ctws, "CTWS");
            values.Add(CtsOnline, "CTS Online");
            values.Add(CtsSelfService, "CTS Self-Service");
            values.Add(Paper, "Paper");
            values.Add(Sis, "Sis");
            return values;
        }
    }
    #endregion

    #region CtsApplicationStatus
    /// <summary>
    /// The factory treats any status below 500 as active (Unsent, Pending, Sent), so Complete must
    /// stay at 500 with the active states below it. Its receipt query uses Status &gt; 0, which
    /// excludes only Unsent.
    /// </summary>
    public class CtsApplicationStatus
    {
        /// <summary>
        /// Matches the Status column default of 0, so an application created by CreateApplication
        /// starts as Unsent.
        /// </summary>
        public const int Unsent = 0;
        public const int Pending = 100;
        public const int Sent = 200;
        public const int Complete = 500;
        public const int Rejected = 501;
        public const int Cancelled = 602;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Unsent:
                    return "Unsent";
                case Pending:
                    return "Pending";
                case Sent:
                    return "Sent";
                case Complete:
                    return "Complete";
                case Rejected:
                    return "Rejected";
                case Cancelled:
                    return "Cancelled";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(Unsent, "Unsent");
            values.Add(Pending, "Pending");
            values.Add(Sent, "Sent");
            values.Add(Complete, "Complete");
            values.Add(Rejected, "Rejected");
            values.Add(Cancelled, "Cancelled");
            return values;
        }
    }
    #endregion
    #region CtsApplicationType
    /// <summary>
    /// These stored codes are separate from the event type numbers CreateApplication maps onto
    /// them. For example, event type 100 becomes Death (200), 130 becomes Passport (0) and any
    /// other value becomes Movement (100).
    /// </summary>
    public class CtsApplicationType
    {
        public const int Passport = 0;
        public const int Movement = 100;
        public const int Death = 200;
        /// <summary>The same types under the names of the receipts printed for them.</summary>
        public const int PassportApplication = Passport, MovementNotification = Movement, DeathNotification = Death;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Passport:
                    return "Passport";
                case Movement:
                    return "Movement";
                case Death:
                    return "Death";
                default:
                    return "Unknown";
            }
        }
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(Passport, "Passport");
            values.Add(Movement, "Movement");
            values.Add(Death, "Death");
            return values;
        }
    }
    #endregion

    #region CtsCrossCheckSection
    /// <summary>
    /// Starts at 1, so 0 is no section and ToString returns "Unknown" for it.
    /// </summary>
    public class CtsCrossCheckSection
    {
        public const int OnRalveLia = 1;
        public const int OnCts = 2;
        public const int Differences = 3;
        public const int Eartags = 4;
        public const int Parentage = 5;
        public const int QueriedAnimals = 6;
        public const int QueriedMovements = 7;

        public static string ToString(int val)
        {
            switch (val)
            {
                case OnRalveLia:
                    return "On RalveLia";
                case OnCts:
                    return "On CTS";
                case Differences:
                    return "Core Differences";
                case Eartags:
                    return "Eartag Formats";
                case Parentage:
                    return "Parentage";
                case QueriedAnimals:
                    return "Queried Animals";
                case QueriedMovements:
                    return "Queried Movements";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Added in declaration order, which is the order the sections appear in the list.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> values = new DisplayPairList<int>();
            values.Add(OnRalveLia, "On RalveLia");
            values.Add(OnCts, "On CTS");
            values.Add(Differences, "Core Differences");
            values.Add(Eartags, "Eartag Formats");
            values.Add(Parentage, "Parentage");
            values.Add(QueriedAnimals, "Queried Animals");
            values.Add(QueriedMovements, "Queried Movements");
            return values;
        }
    }
    #endregion
}
