using System;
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
    }
}
