/*
 * Pairs a condition id with the ids of the requests that condition lets through; the id list
 * starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The requests a condition allows.
    /// </summary>
    public class ConditionAllowRequests
    {

        public int ConditionId { get; set; }
        public List<long> AllowedRequestIds { get; set; } = new List<long>();
    }
}
