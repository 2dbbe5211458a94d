/*
 * A named setup for adding requests in a batch to one service; Name starts empty, and
 * BatchRequestAddingType sets its kind.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class BatchRequestAdding : CopyAbleSetupBaseActiveModel
    {
        public int ServiceId { get; set; }
        public string Name { get; set; } = string.Empty;
        public BatchRequestAddingType BatchRequestAddingType { get; set; }
    }
}
