namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums
{
    using System.ComponentModel;

    /// <summary>
    /// LiRequestStatus enumeration 
    /// </summary>
    public enum LiRequestStatus
    {
        /// <summary>
        /// Unknown status
        /// </summary>
        [Description("Unknown")]
        NotAvailable = 1,

        /// <summary>
        /// Awaiting processing
        /// </summary>
        [Description("Waiting")]
        Pending = 2,

        /// <summary>
        /// Currently being processed
        /// </summary>
        [Description("Processing")]
        Processing = 3,

        /// <summary>
        /// Completed no errors
        /// </summary>
        [Description("Complete")]
        Success = 4,

        /// <summary>
        /// Completed server errors 
        /// </summary>
        [Description("Failed")]
        Fail = 5,

        /// <summary>
        /// Failed outright - no upload has been committed, including internal errors
        /// </summary>
        [Description("Not Queued")]
        QueueFail = 6,

        /// <summary>
        /// Failed critically
        /// </summary>
        [Description("Not Completed")]
        CompletedError = 7,

        /// <summary>
        /// Server rejected
        /// </summary>
        [Description("Server Rejected")]
        Rejected = 8,

        /// <summary>
        /// Cancelled by user
        /// </summary>
        [Description("User Cancelled")]
        Cancelled = 9,

        /// <summary>
        /// completed with problem(s)
        /// </summary>
        [Description("Complete with problem(s)")]
        CompletedWarning = 10

    }
}
