/*
 * Data record pairing a device serial and timestamp with a metric type and optional value.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class Metric : LongBaseModel
    {
        public string DeviceSerial { get; set; }
        public DateTime TimeStamp { get; set; }
        public string MetricType { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no value.
        /// </summary>
        public float? Accumulative { get; set; }
    }
}
