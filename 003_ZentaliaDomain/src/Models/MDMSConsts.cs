/*
 * Holds fixed values for meter-data handling: metric-status groups, a log key, a device type and
 * queue names. It also holds schedule on/off words with the billing statuses counted as enabled,
 * apportion policy codes, flow directions and the total phase code. Tables turn raw metric units
 * into a factor and a billing unit.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class MDMSConsts
    {
        /// <summary>
        /// Processing appears both here and in ForceRetryMetricStatus. Pending and Failed appear
        /// only in AllowCancelMetricStatus.
        /// </summary>
        public static readonly MetricStatus[] IngoreRunMetricStatus = [MetricStatus.Processing, MetricStatus.Success, MetricStatus.Cancelled];
        public static readonly MetricStatus[] AllowCancelMetricStatus = [MetricStatus.Pending, MetricStatus.Failed];
        public static readonly MetricStatus[] ForceRetryMetricStatus = [MetricStatus.Processing];
        public const string LOGKEY = "MDMS";
        public const string DEVICE_TYPE = "SmartMeter";
        public const string INQUERY_DEVICE_QUEUE_NAME = "MdmsInqueryDevice";
        public const string METER_METRIC_READING_QUEUE_NAME = "MeterMetricReading";
        public const string DEVICE_QUEUE_NAME = "MdmsDevice";
        public const string SITE_QUEUE_NAME = "MdmsSite";
        public const string SPECIAL_DAY_QUEUE_NAME = "MdmsSpecialDay";

        /// <summary>
        /// The nested structs act only as name groups for constants and hold no instance data.
        /// </summary>
        public struct ScheduleStatus
        {
            public const string Enabled = "Enabled";
            public const string Disabled = "Disabled";
            public static readonly BillingStatus[] EnabledBillingStatuses = [BillingStatus.Started, BillingStatus.Editing];
        }

        public struct ApportionPolicies
        {
            public const string INSTANT = "INST";
            public const string AVERAGE = "AVG";
            public const string SUM = "SUM";
            public const string MAX = "MAX";
            public const string MIN = "MIN";
        }

        public struct FlowDirs
        {
            public const string RECEIVED = "RECEIVED";
            public const string DELIVERED = "DELIVERED";
            public const string NONE = "NONE";
        }

        public struct Phase
        {
            public const string TOTAL = "TOTAL";
        }

        /// <summary>
        /// Both tables share the keys WH and VARH, so a raw unit finds its factor 1000 here and its
        /// billing unit, kWh or kVar, in the next table. Keys are case-sensitive.
        /// </summary>
        public static readonly Dictionary<string, decimal> MetricConvationToBillings = new Dictionary<string, decimal>
        {
            { "WH", 1000},
            { "VARH", 1000}
        };

        public static readonly Dictionary<string, string> MetricConvationToBillingUnits = new Dictionary<string, string>
        {
            { "WH", "kWh"},
            { "VARH", "kVar"}
        };

        /// <summary>
        /// Uses the ConsumptionUnit constants, so the text matches the values in
        /// MetricConvationToBillingUnits.
        /// </summary>
        public static readonly Dictionary<MeterClass, string> MeterClassToBillingUnits = new Dictionary<MeterClass, string>
        {
            { MeterClass.kWh, ConsumptionUnit.kWh},
            { MeterClass.kVar, ConsumptionUnit.kVar}
        };
    }
}

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Units that consumption is billed in, as MDMSConsts.MeterClassToBillingUnits reads them.
    /// </summary>
    public static class ConsumptionUnit
    {
        public const string kWh = "kWh";
        public const string kVar = "kVar";
    }
}
