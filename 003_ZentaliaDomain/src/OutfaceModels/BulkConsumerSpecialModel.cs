/*
 * Plain carrier for one consumer row in a bulk operation: id, code, name, a type string, reference
 * number and note.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class BulkConsumerSpecialModel
    {
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
    }
}
