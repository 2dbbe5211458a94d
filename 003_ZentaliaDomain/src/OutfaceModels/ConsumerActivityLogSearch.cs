/*
 * Search filter for a consumer's activity log by consumer code and a D1 to D2 date pair, and the
 * log entry it returns. The entry's ChangeJson text expands on demand into a list of per-field old
 * and new values.
 */
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerActivityLogSearch: BasicSearchModel
    {
        public string ConsumerCode { get; set; }
        public DateTime D1 { get; set; }
        public DateTime D2 { get; set; }
    }
    public class DigitalBillConsumerActivityLog
    {
        public string UserName { get; set; }
        public string ChangeJson { get; set; }
        public string ActivityName { get; set; }
        public DateTime ActivityDate { get; set; }
        /// <summary>
        /// Ignored in JSON, so serializing an entry emits only ChangeJson. Each get parses
        /// ChangeJson again and returns a fresh list, so edits to the returned list are not kept.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<DigitalBillConsumerActivityLogDetail> ActivityLogDetails
        {
            get
            {
                // A null or empty ChangeJson yields an empty list without calling the
                // deserializer.
                if (string.IsNullOrEmpty(ChangeJson))
                {
                    return new List<DigitalBillConsumerActivityLogDetail>();
                }
                else
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<List<DigitalBillConsumerActivityLogDetail>>(ChangeJson);
            }
        }
    }

    /// <summary>
    /// Read from ChangeJson under the single-letter keys i, o, n and d. OldValue and NewValue are
    /// typed object, so a number, a string or a nested object all fit.
    /// </summary>
    public class DigitalBillConsumerActivityLogDetail
    {
        [Newtonsoft.Json.JsonProperty("i")]
        public int Index { get; set; }
        [Newtonsoft.Json.JsonProperty("o")]
        public object OldValue { get; set; }
        [Newtonsoft.Json.JsonProperty("n")]
        public object NewValue { get; set; }
        [Newtonsoft.Json.JsonProperty("d")]
        public string DisplayText { get; set; }
    }
}
