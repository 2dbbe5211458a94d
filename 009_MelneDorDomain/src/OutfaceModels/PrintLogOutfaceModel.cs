using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A print log row as the print log report lists it.
    /// </summary>
    public class PrintLogOutfaceModel
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public int BranchId { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public DateTime LogDate { get; set; }
        public string PrintNumber { get; set; }
    }
}
