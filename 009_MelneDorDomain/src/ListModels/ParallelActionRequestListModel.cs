using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A request with a parallel action, as request lists show it.
    /// </summary>
    public class ParallelActionRequestListModel
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public int ServiceId { get; set; }
        public int BranchId { get; set; }
        public int ParallelActionId { get; set; }
    }
}
