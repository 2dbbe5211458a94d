/*
 * Header row of a meter metric, keyed by a long Id and copied from a MeterMetric through
 * LongBaseListModel. It names the site, company, installation and customer, the billing cycle and
 * date, the meter serial and time-of-use code, and gives the read date, the StartTime to EndTime
 * window and the metric status.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class MeterMetricListModel : LongBaseListModel
    {
        public MeterMetricListModel() { }
        public MeterMetricListModel(MeterMetric model) : base(model) { }
        public string SiteCode { get; set; }
        public string Company { get; set; }
        public int InstallationId { get; set; }
        public string InstallationCode { get; set; }
        public string Installation { get; set; }
        public string CustomerName { get; set; }
        public string BillingCycle { get; set; }
        public DateTime BillingDate { get; set; }
        public string MeterSerial { get; set; }
        public string TimeOfUseCode { get; set; }
        public DateTime ReadDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public MetricStatus Status { get; set; }
        public string Note { get; set; }
    }
}
