/*
 * Holds meter metric data. MeterMetric is one meter's read for a time window, with its time-of-use
 * code, status and raw payload. MeterMetricDetail rows add per-register values with units and
 * priorities, and MeterMetricLog entries record status changes over time. Both detail rows and log
 * entries carry a MeterMetricId.
 */
using System;

using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class MeterMetric : LongBaseModel
    {
        #region Properties
        public int CompanyId { get; set; }
        public string SiteCode { get; set; } = string.Empty;
        public int InstallationId { get; set; }
        public long BillingId { get; set; }
        public int MeterId { get; set; }
        public string MeterSerial { get; set; } = string.Empty;
        /// <summary>
        /// These three strings have no initializer and stay null until set, unlike SiteCode and
        /// MeterSerial, which start as "".
        /// </summary>
        public string TimeOfUseCode { get; set; }
        public DateTime ReadDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public MetricStatus Status { get; set; }
        public string Note { get; set; }
        public string Payload { get; set; }
        #endregion Properties
    }

    public class MeterMetricDetail : LongBaseModel
    {
        #region Properties
        public long MeterMetricId { get; set; }
        public string MeterRegister { get; set; }
        public string TimeOfUseRegisterCode { get; set; }
        /// <summary>
        /// Accumulative is a float, holding about seven significant digits, while the other models
        /// here hold readings as decimal.
        /// </summary>
        public float Accumulative { get; set; }
        public string Unit { get; set; }
        public int PriorityOrder { get; set; }
        public long ReadingId { get; set; }
        public string Note { get; set; }
        #endregion Properties
    }

    public class MeterMetricLog : LongBaseModel
    {
        #region Properties
        public long MeterMetricId { get; set; }
        public DateTime LogDate { get; set; }
        public MetricStatus MetricStatus { get; set; }
        public MetricLogStatus LogStatus { get; set; }
        public string Note { get; set; }
        #endregion Properties
    }
}
