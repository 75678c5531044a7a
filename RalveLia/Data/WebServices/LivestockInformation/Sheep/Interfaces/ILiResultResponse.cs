namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces
{
    using System;
    using System.Collections.Generic;
    using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
    using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;

    /// <summary>
    /// ILiResultResponse member - the interface for the general outcome of any request to the LI web service
    /// </summary>
    public interface ILiResultResponse
    {
        /// <summary>
        /// Result Response - 0 = success, else error
        /// </summary>
        int Result { get; set; }

        /// <summary>
        /// Wrapped C# exception if it exists
        /// </summary>
        Exception Exception { get; set; }

        /// <summary>
        /// Web service error
        /// </summary>
        LiError Error { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// Number of errors reported, read-only; derived rather than set.
        /// </summary>
        int ErrorCount { get; }

        /// <summary>
        /// Background worker request ID
        /// </summary>
        long RequestId { get; set; }

        /// <summary>
        /// Background worker request status
        /// </summary>
        LiRequestStatus RequestStatus { get; set; }

        /// <summary>
        /// OUR request date
        /// </summary>
        DateTime? RequestDate { get; set; }

        /// <summary>
        /// LIS final data
        /// </summary>
        DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Get set records have been undone on full 
        /// </summary>
        bool IsFullUndone { get; set; }

        /// <summary>
        /// Whether this business is permitted to undo birth notifications
        /// Get set records can be undone (server)
        /// </summary>
        bool UndoSupported { get; set; }

        /// <summary>
        /// Account UserName
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Are request and response content lost due to more than 90 days old being purged
        /// </summary>
        bool IsContentPurged { get; set; }

        /// <summary>
        /// List of errors
        /// </summary>
        List<LiError> Errors { get; set; }

        /// <summary>
        /// List of warnings
        /// </summary>
        List<LiError> Warnings { get; set; }
    }
}
