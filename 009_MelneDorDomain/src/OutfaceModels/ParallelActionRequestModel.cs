using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// One pending parallel action of a request, under the root request it belongs to.
    /// </summary>
    public class ParallelActionRequestModel
    {
        public long RequestId { get; set; }
        public long RootRequestId { get; set; }
        public int ParallelActionId { get; set; }
        public string ParallelAction { get; set; }
        public string Station { get; set; }
        public string ServiceStatus { get; set; }
        public DateTime LastTransitionDateTime { get; set; }

        public RequestStatusTransitionLogType LastTransitionLogType { get; set; }
    }
}
