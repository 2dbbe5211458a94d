using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ExternalQueueConfigOutface
    {
        public string QueueName { get; set; }
        public string ExchangeKey { get; set; }
        public string ExchangeType { get; set; }
        public string BindingKey { get; set; }
        public bool Persistence { get; set; }
    }

    public class QueueMesssage
    {
        /// <summary>
        /// This key is used for MQ Message Correlation.
        /// Use FeatureEntryPointKey or Ommd-Outface-{GiudId}, if you don't have specific entry point key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// This message includes job details parameters that are required for a specific feature and one or more services to executing the features
        /// </summary>
        public string Message { get; set; }
    }

    public class OmmdDeviceDetailQueuePayload
    {
        public string MeterRegisterCode { get; set; }
        public string TimeOfUseRegisterCode { get; set; }
        public string Units { get; set; }
        public string FlowDirection { get; set; }
        public string ApportionPolicy { get; set; }
        public string Phase { get; set; }

        /// <summary>
        /// This field will pass between multiple service
        /// Needs to take note on decimal.MaxValue
        /// </summary>
        public decimal LastRead { get; set; }
    }

    public class OmmdSpecialDayQueuePayload
    {
        /// <summary>
        /// Name starts empty; Details has no initializer and stays null until assigned.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; }
        public string ExtRef { get; set; }
        public List<OmmdSpecialDayDetailQueuePayload> Details { get; set; }
    }

    public class OmmdManualBillingCalcParam
    {
        public string SerialNumber { get; set; } = string.Empty;
        public string TimeOfUseCode { get; set; } = string.Empty;
        /// <summary>
        /// StartDate and EndDate default to DateTime.MinValue when the caller does not set them.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class OmmdBillingMetricDto
    {
        public string RegisterDisplayCode { get; set; } = string.Empty;
        public string Phase { get; set; } = string.Empty;
        public string ApportionPolicy { get; set; } = string.Empty;
        public string FlowDirection { get; set; } = string.Empty;
        public string Units { get; set; } = string.Empty;
        public int PriorityOrder { get; set; }
        /// <summary>
        /// Float, unlike the decimal readings elsewhere, so it holds about seven significant
        /// digits; 12345678.9 stored as float becomes 12345679.
        /// </summary>
        public float AccumulativeValue { get; set; }
    }
}
