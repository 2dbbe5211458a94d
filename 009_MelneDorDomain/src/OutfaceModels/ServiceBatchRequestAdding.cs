using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A batch-adding template of a service, as offered to add requests from.
    /// </summary>
    public class ServiceBatchRequestAdding
    {
        public int Id { get; set; }
        public int ServiceId { get; set; }
        public string Name { get; set; } = string.Empty;
        public BatchRequestAddingType BatchRequestAddingType { get; set; }
    }
}
