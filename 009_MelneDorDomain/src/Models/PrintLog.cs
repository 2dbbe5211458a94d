/*
 * Records one print of a report for a request, with its report source, branch, print number and
 * note.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// One printing of a request's report.
    /// </summary>
    public class PrintLog : LongActiveBaseModel
    {
        public long RequestId { get; set; }
        public Request Request { get; set; }
        public int ReportSourceId { get; set; }
        /// <summary>
        /// LogDate takes the local time when the object is built; a deserialized value replaces it.
        /// </summary>
        public DateTime LogDate { get; set; } = DateTime.Now;
        public int PrintNumber { get; set; }
        public string Note { get; set; } = string.Empty;

        public int BranchId { get; set; }
    }
}
