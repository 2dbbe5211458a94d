using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Runs an external action for a request with the given values.
    /// </summary>
    public class HandleExternalActionOutface
    {
        public int ExternalActionId { get; set; }
        public long RequestId { get; set; }
        public List<RequestData> RequestDatas { get; set; } = new List<RequestData>();
    }
}
