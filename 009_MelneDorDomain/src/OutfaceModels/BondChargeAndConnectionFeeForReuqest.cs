/*
 * Groups the fee lines of one request: the request number goes under "rNo" and the
 * BondCharegeAndConnectionFee lines under "ls".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class BondChargeAndConnectionFeeForReuqest
    {
        [JsonProperty("rNo")]
        public string RequestNo { get; set; }
        [JsonProperty("ls")]
        public List<BondCharegeAndConnectionFee> Lines { get; set; }
    }
}
