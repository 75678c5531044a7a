using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses
{
    /// <summary>
    /// General outcome of a request. Result and Exception are set here, never read from the
    /// service; a rejected request carries its reason under "error".
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiResponse : ILiResultResponse
    {
        [JsonIgnore]
        public int Result { get; set; }

        [JsonIgnore]
        public Exception Exception { get; set; }

        public LiError Error { get; set; }

        /// <summary>
        /// The exception's message, else the service error (translated), else the first listed
        /// error.
        /// </summary>
        [JsonIgnore]
        public string ErrorMessage
        {
            get
            {
                if (Exception != null) return Exception.Message;
                if (Error != null) return LiErrorTranslator.Translate(Error);
                LiError first = Errors?.FirstOrDefault();
                return first == null ? string.Empty : LiErrorTranslator.Translate(first);
            }
        }

        [JsonIgnore]
        public int ErrorCount => (Error != null ? 1 : 0) + (Errors?.Count ?? 0);

        public long RequestId { get; set; }

        public LiRequestStatus RequestStatus { get; set; }

        public DateTime? RequestDate { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public bool IsFullUndone { get; set; }

        public bool UndoSupported { get; set; }

        public string UserName { get; set; }

        public bool IsContentPurged { get; set; }

        public List<LiError> Errors { get; set; }

        public List<LiError> Warnings { get; set; }
    }

    /// <summary>
    /// One page of reviews; NextBatch is the next page's link, null on the last page.
    /// </summary>
    public class LiGetReviewsResponse : LiResponse
    {
        [JsonProperty("value")]
        public List<LiReview> Reviews { get; set; }

        [JsonProperty("@odata.nextLink")]
        public string NextBatch { get; set; }
    }

    public class LiGetTransferListResponse : LiResponse
    {
        [JsonProperty("value")]
        public List<LiTransferResult> Transfers { get; set; }
    }

    public class LiGetTransferResponse : LiTransferResult
    {
    }

    public class LiPostTransferResponse : LiTransferResult
    {
    }

    public class LiGetConfirmationResponse : LiResponse
    {
        public LiConfirmation Confirmation { get; set; }
    }

    public class LiPostConfirmationResponse : LiResponse
    {
        public LiConfirmation Confirmation { get; set; }
    }

    public class LiGetUndoResponse : LiResponse
    {
        public LiUndo Undo { get; set; }
    }

    public class LiPostUndoResponse : LiResponse
    {
        public LiUndo Undo { get; set; }
    }
}
