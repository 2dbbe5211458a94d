/*
 * Holds consumer inquiry keys: a single id, a code, or a list of ids that starts empty.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class InquiryConsumerBasicInfoModel
    {
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public List<int> ConsumerIds { get; set; } = new List<int>();
    }
}
