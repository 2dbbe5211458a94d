/*
 * Links a service to a report source by id; the ReportSource object itself stays null until it is
 * filled.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A report a service offers.
    /// </summary>
    public class ReportSourceService : ActiveBaseModel
    {
        public int ServiceId { get; set; }
        public int ReportSourceId { get; set; }
        public ReportSource ReportSource { get; set; }
    }
}
