using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep.Requests
{
    /// <summary>
    /// Body of a movement (transfer) post.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiPostMovementRequest
    {
        public LiTransfer Content { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiPostConfirmationRequest
    {
        public LiConfirmation Content { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class LiPostUndoRequest
    {
        public LiUndo Content { get; set; }
    }
}
