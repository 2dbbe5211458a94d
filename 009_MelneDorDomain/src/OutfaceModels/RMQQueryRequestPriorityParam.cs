using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The request ids whose priority a batch update queues for recalculation.
    /// </summary>
    public class RMQQueryRequestPriorityParam
    {
        public List<long> RequestIds { get; set; } = new List<long>();
    }
}
