namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>The application status codes (Enums.PedigreePlusApplicationStatus) under the names the cancel screen uses.</summary>
    public static class PedigreePlusStatus
    {
        public const int SUBMITTED = Enums.PedigreePlusApplicationStatus.Sent;
        public const int CANCELLED = Enums.PedigreePlusApplicationStatus.Cancelled;
    }
}
