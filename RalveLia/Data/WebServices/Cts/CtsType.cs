using RalveLia.Data.WebServices.Cts.Enums;

namespace RalveLia.Data.WebServices.Cts
{
    /// <summary>
    /// The application types (CtsApplicationType) and the message log types (CtsMessageLogType)
    /// of CTS under the names the Ctws screen and the movement messengers use.
    /// </summary>
    public static class CtsType
    {
        public const int Passport = CtsApplicationType.Passport;
        public const int Movement = CtsApplicationType.Movement;
        public const int Death = CtsApplicationType.Death;

        public const int RegisterMovementRequestSent = CtsMessageLogType.SubmissionRequest;
        public const int RegisterMovementResultsReceived = CtsMessageLogType.SubmissionResponse;
        public const int GetMovementsRequestSent = CtsMessageLogType.ResultsRequest;
        public const int GetMovementsResultsReceived = CtsMessageLogType.ResultsResponse;
    }
}
