using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// When a user is on or off at a station.
    /// </summary>
    public class UserStationStatusSchedule : ActiveBaseModel
    {
        public int UserId { get; set; }
        public int StationId { get; set; }
        public DateTime FromDate { get; set; } = DateTime.Now;
        public DateTime ToDate { get; set; } = DateTime.Now;
        public string Note { get; set; } = string.Empty;
    }
}
