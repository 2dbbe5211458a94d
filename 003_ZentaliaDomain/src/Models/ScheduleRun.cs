/*
 * One run of a schedule, linked by ScheduleId, with its own Sql field, a status and its text, a
 * version string, and times that start at Consts.MIN_DATE.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class ScheduleRun
    {
        public int Id { get; set; }
        public int ScheduleId { get; set; }
        public DateTime TransDate { get; set; } = Consts.MIN_DATE;
        public DateTime StartTime { get; set; } = Consts.MIN_DATE;
        public DateTime EndTime { get; set; } = Consts.MIN_DATE;
        public ScheduleStatus Status { get; set; }
        public string StatusText { get; set; } = "";
        public string Version { get; set; } = "";
        public string Sql { get; set; } = "";
    }
}
