using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The parallel actions still pending on the requests asked about.
    /// </summary>
    public class ParallelActionRequestsOutface
    {
        public List<ParallelActionRequestModel> ParallelActionRequests { get; set; } = new List<ParallelActionRequestModel>();

        public List<ParallelTransitionAction> ParallelActions { get; set; } = new List<ParallelTransitionAction>();
    }
}
