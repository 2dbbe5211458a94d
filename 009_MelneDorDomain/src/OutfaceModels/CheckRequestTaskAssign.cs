using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks whether the requests are assigned to the user at the station for a transition.
    /// </summary>
    public class CheckRequestTaskAssign
    {
        public int UserId { get; set; }
        public int StationId { get; set; }
        public int StatusTransitionId { get; set; }
        public List<long> RequestIds { get; set; } = new List<long>();
        public bool ThrowException { get; set; }
    }
}
