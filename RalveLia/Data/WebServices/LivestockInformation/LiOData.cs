/*
 * Generic shapes for OData JSON replies, mapping the context entry and the value entry to
 * properties; the list form also carries the link to the next page of results.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace RalveLia.Data.WebServices.LivestockInformation
{
    public class LiOData<T>
    {
        [JsonProperty("odata.context")]
        public string Metadata { get; set; }

        [JsonProperty("value")]
        public T Value { get; set; }
    }

    public class LiODataList<T>
    {
        [JsonProperty("odata.context")]
        public string Metadata { get; set; }

        [JsonProperty("value")]
        public List<T> List { get; set; }

        /// <summary>
        /// Stays null when the reply has no next link.
        /// </summary>
        [JsonProperty("@odata.nextLink")]
        public string NextBatch { get; set; }
    }

}
