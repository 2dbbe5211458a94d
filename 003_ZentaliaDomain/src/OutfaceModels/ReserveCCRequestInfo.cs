/*
 * Reference to a customer-care request: its number, id and root id, under the same short keys as
 * PendingActivateInstallationCCDatas.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReserveCCRequestInfo
    {
        [JsonProperty("rno")]
        public String RequestNo { get; set;}
        [JsonProperty("rId")]
        public Int64 RequestId { get; set; }
        [JsonProperty("rootId")]
        public Int64 RootRequestId { get; set;}
    }
}
