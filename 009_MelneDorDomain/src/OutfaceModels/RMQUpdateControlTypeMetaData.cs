/*
 * A message payload listing updates, each naming a control type, a request data id, a new value as
 * a string and its static control type.
 */
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class RMQUpdateControlTypeMetaDataOutface
    {
        public List<UpdateControlTypeMetaData> UpdateControlTypeMetaDatas { get; set; }
    }

    public class UpdateControlTypeMetaData
    {
        public int ControlTypeId { get; set; }
        public long RequestDataId { get; set; }
        public string Value { get; set; }

        public StaticControlType StaticControlType { get; set; }
    }
}
