using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A report offered at a station.
    /// </summary>
    public class UserReportStationListModel : BaseListModel
    {
        public int ReportSourceId { get; set; }
        public ReportSource ReportSource { get; set; }
        public int StationId { get; set; }
        public string Station { get; set; }

        /// <summary>
        /// The stations the user may run this report for (one menu entry per report).
        /// </summary>
        public List<int> StationIds { get; set; } = new List<int>();
    }
}
