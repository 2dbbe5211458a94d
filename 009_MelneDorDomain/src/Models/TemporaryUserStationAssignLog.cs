using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A user placed at a station for a while.
    /// </summary>
    public class TemporaryUserStationAssignLog : BaseModel
    {
        public DateTime FromDate { get; set; } = DateTime.Now;
        public DateTime ToDate { get; set; } = DateTime.Now;
        public string Note { get; set; } = string.Empty;
        public List<TemporaryUserStationAssignDetail> Details { get; set; } = new List<TemporaryUserStationAssignDetail>();
    }

    /// <summary>
    /// One user of an assignment and the station he is placed at.
    /// </summary>
    public class TemporaryUserStationAssignDetail
    {
        public int UserId { get; set; }
        public string User { get; set; } = string.Empty;
        public int StationId { get; set; }
        public string Station { get; set; } = string.Empty;
    }
}
