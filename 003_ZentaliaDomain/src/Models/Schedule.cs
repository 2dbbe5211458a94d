/*
 * Schedule definition with its SQL text; LastRunId, LastRunDate and LastTransDate hold the latest
 * run, with both dates starting at Consts.MIN_DATE.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class Schedule
    {
        public int Id { get; set; }
        public int LastRunId { get; set; }
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string Note { get; set; } = "";
        public DateTime CreateDate { get; set; } = Consts.MIN_DATE;
        public string Sql { get; set; } = "";

        public DateTime LastTransDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastRunDate { get; set; } = Consts.MIN_DATE;
    }
}
