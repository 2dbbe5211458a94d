/*
 * A flat row with display text for action, station, status and priority.
 */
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
        /// <summary>
        /// RequestId and ParallelActionId together name the request and which of its parallel
        /// actions the row is about.
        /// </summary>
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public int ServiceId { get; set; }
        public int BranchId { get; set; }
        public int ParallelActionId { get; set; }

        public ParallelActionRequestListModelType ActionType { get; set; }
        public string ParallelAction { get; set; }
        public string Station { get; set; }
        public string ServiceStatus { get; set; }
        public string Priority { get; set; }
        /// <summary>
        /// The priority colour arrives as hex text and is passed on unchanged.
        /// </summary>
        public string PriorityColorHex { get; set; }
        public DateTime LastStatusTranitionDate { get; set; }
        public RequestStatusTransitionLogType LogType { get; set; }
    }
}
