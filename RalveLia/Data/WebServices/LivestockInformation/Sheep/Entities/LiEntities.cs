using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities
{
    /// <summary>
    /// One error or warning reported by the service.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiError
    {
        public string Code { get; set; }

        public string Message { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiTag
    {
        public string TagNumber { get; set; }

        public string Rfid { get; set; }
    }

    /// <summary>
    /// A tag listed with its details; only the tag itself is read.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiTagDetail
    {
        public LiTag Tag { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiBatch : ILiBatch
    {
        public int AnimalTotal { get; set; }

        public string BatchNumber { get; set; }

        public string Description { get; set; }

        public string StockType { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiMovementGroup
    {
        public List<LiTag> Tags { get; set; }

        public List<LiTagDetail> TagsDetailed { get; set; }

        public List<LiBatch> Batches { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiDepartureDetail
    {
        public string DepartureHoldingType { get; set; }

        public int? AnimalTotal { get; set; }

        public DateTime? DepartureDateTime { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiDestinationDetail
    {
        public string DestinationHoldingType { get; set; }

        public int? TotalAnimalsReceived { get; set; }

        public DateTime? ArrivalDateTime { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiMovementDocument
    {
        public string DocumentType { get; set; }

        public string MovementDocumentRef { get; set; }

        public LiDepartureDetail DepartureDetail { get; set; }

        public LiDestinationDetail DestinationDetail { get; set; }
    }

    /// <summary>
    /// A movement (transfer) between two holdings, as sent and as read back.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiTransfer
    {
        public string UserHolding { get; set; }

        public string SourceHolding { get; set; }

        public string DestinationHolding { get; set; }

        public DateTime? TransferDate { get; set; }

        public int? AnimalCount { get; set; }

        public string TrackingId { get; set; }

        public string TransportHaulierName { get; set; }

        public string TransportVehicleRegistrationNo { get; set; }

        public LiMovementDocument MovementDocument { get; set; }

        public List<LiMovementGroup> MovementGroups { get; set; }

        /// <summary>
        /// The user submits a move on from the destination holding.
        /// </summary>
        [JsonIgnore]
        public bool IsMovementOn => UserHolding == DestinationHolding;
    }

    /// <summary>
    /// One transfer request with its outcome; the movement columns read through to Transfer.
    /// </summary>
    public class LiTransferResult : LiResponse
    {
        public LiTransfer Transfer { get; set; }

        [JsonIgnore]
        public DateTime? TransferDate => Transfer?.TransferDate;

        [JsonIgnore]
        public int? AnimalCount => Transfer?.AnimalCount;

        [JsonIgnore]
        public string SourceHolding => Transfer?.SourceHolding;

        [JsonIgnore]
        public string DestinationHolding => Transfer?.DestinationHolding;
    }

    /// <summary>
    /// A movement another holding has recorded that waits for this holding's review.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiReview
    {
        public long RequestId { get; set; }

        public string UserHolding { get; set; }

        public string SourceHolding { get; set; }

        public string DestinationHolding { get; set; }

        public int AnimalTotal { get; set; }

        public DateTime MovementDate { get; set; }

        public string TransportHaulierName { get; set; }

        public string TransportVehicleRegistrationNo { get; set; }

        public string DocumentType { get; set; }

        public string DocumentRef { get; set; }

        public List<LiTag> Tags { get; set; } = new List<LiTag>();

        public List<LiBatch> Batches { get; set; } = new List<LiBatch>();

        [JsonIgnore]
        public bool IsMovementOn => UserHolding == DestinationHolding;

        [JsonIgnore]
        public bool IsMovementOff => !IsMovementOn;

        /// <summary>
        /// Tags become individual tags and batches slaughter tags, with the batch number as the
        /// flock mark; the bundle keeps individual storage so the tags are saved.
        /// </summary>
        public TagBundle CreateTagBundle(string comments)
        {
            TagBundle bundle = new TagBundle() { Comments = comments };
            bundle.IndividualTags.AddRange((Tags ?? new List<LiTag>()).Select(item => new IndividualTag(item.TagNumber)));
            bundle.SlaughterTags.AddRange((Batches ?? new List<LiBatch>()).Select(item => new SlaughterTag() { Qty = item.AnimalTotal, FlockMark = item.BatchNumber }));
            return bundle;
        }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiConfirmationReview
    {
        public long RequestId { get; set; }

        public bool IsAccepted { get; set; }

        public int? AnimalTotal { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public List<LiTag> AcceptedTags { get; set; }

        public List<LiTag> RejectedTags { get; set; }

        public List<LiBatch> AcceptedBatches { get; set; }

        public List<LiBatch> RejectedBatches { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiConfirmation
    {
        public string Holding { get; set; }

        public string TrackingId { get; set; }

        public LiConfirmationReview ReviewMovement { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiUndo
    {
        public long RequestId { get; set; }
    }

    /// <summary>
    /// The raw outcome of one HTTP call; Exception is set only when the call itself failed.
    /// </summary>
    public class LiRequestResult
    {
        public HttpStatusCode StatusCode { get; set; }

        public string Content { get; set; }

        public string CorrelationId { get; set; }

        public Exception Exception { get; set; }

        public bool HasException => Exception != null;
    }
}
