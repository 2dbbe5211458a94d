using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks which of the conditions hold for the requests.
    /// </summary>
    public class CheckRequestMultiConditions
    {
        public List<long> RequestIds { get; set; } = new List<long>();
        public List<int> ConditionIds { get; set; } = new List<int>();
    }
}
