using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks for the warning messages of a transition, of one Type, for the requests.
    /// </summary>
    public class StatusTransitionGetWarningMessageTemplate
    {
        public int StatusTransitionId { get; set; }
        public StatusTransitionWarningSetupType Type { get; set; }
        public List<long> RequestIds { get; set; } = new List<long>();
    }
}
