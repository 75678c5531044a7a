using RalveLia.Data.WebServices.Cts.Enums;

namespace RalveLia.Data.WebServices.Cts
{
    /// <summary>
    /// The application statuses (CtsApplicationStatus) as the Ctws screen counts them: a sent
    /// application awaits its receipt (NonReceipt). LateUnsent and LateNonReceipt are never stored;
    /// they name the legend entries of unsent and unreceived passports that are past their deadline.
    /// </summary>
    public static class CtsStatus
    {
        public const int Unsent = CtsApplicationStatus.Unsent;
        public const int Pending = CtsApplicationStatus.Pending;
        public const int NonReceipt = CtsApplicationStatus.Sent;
        public const int Complete = CtsApplicationStatus.Complete;
        public const int Cancelled = CtsApplicationStatus.Cancelled;

        public const int LateUnsent = -1;
        public const int LateNonReceipt = -2;
    }
}
