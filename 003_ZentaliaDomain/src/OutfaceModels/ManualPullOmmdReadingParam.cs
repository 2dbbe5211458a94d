/*
 * Request and result shapes for pulling meter readings by hand. The request names one
 * installation, its meters each with an optional start date, and one end date shared by all. Each
 * result reports one meter's serial, reading id, current value, renew flag, metric presence and a
 * message.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ManualPullOmmdReadingParam
    {
        public int InstallationId { get; set; }
        public List<ManualPullOmmdReadingDetail> InstallationMeters { get; set; }
        public DateTime EndUseDate { get; set; }
    }

    public class ManualPullOmmdReadingDetail
    {
        public int InstallationMeterId { get; set; }
        public DateTime? StartUseDate { get; set; }
    }

    public class ManualPullOmmdReadingResult
    {
        public int InstallationMeterId { get; set; }
        public string MeterSerial { get; set; }
        public long ReadingId { get; set; }
        public bool IsRenew { get; set; }
        public decimal CurrentRead { get; set; }
        public bool HaveMetric { get; set; }
        public string Message { get; set; }
    }
}
