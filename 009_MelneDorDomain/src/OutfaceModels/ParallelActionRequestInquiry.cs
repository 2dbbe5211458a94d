using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The requests whose pending parallel actions are asked for.
    /// </summary>
    public class ParallelActionRequestInquiry
    {
        public List<long> RequestIds { get; set; } = new List<long>();

        public List<int> StatusTransitionIds { get; set; } = new List<int>();
    }
}
