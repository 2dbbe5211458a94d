/*
 * Row model for a meter fitted to an installation, copied from an InstallationMeter through
 * BaseListModel. It gives meter and register codes, tariff, the last reading and its date, digit
 * settings, status, position and billing flag.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InstallationMeterListModel : BaseListModel
    {
        /// <summary>
        /// Multiplier starts at 1 rather than 0, and both use dates start at Consts.MIN_DATE. All
        /// these defaults are set before the base copy runs.
        /// </summary>
        public decimal Multiplier { get; set; } = 1;
        public string Note { get; set; } = "";
        public DateTime StartUseDate { get; set; } = Consts.MIN_DATE;
        public DateTime EndUseDate { get; set; } = Consts.MIN_DATE;
        public InstallationMeterListModel() : base() { }
        public InstallationMeterListModel(InstallationMeter installationMeter) : base(installationMeter) { }
        public string Installation { get; set; }
        public string MeterCode { get; set; }
        public string MeterSerial { get; set; }
        public string RegisterCode { get; set; }
        public string Tariff { get; set; }
        public decimal Read { get; set; }
        public MeterClass MeterClass { get; set; }
        public DateTime LastReadDate { get; set; }
        public decimal LastReading { get; set; }
        public int DecimalDigit { get; set; }
        public int ReadingDigit { get; set; }
        public string TimeOfUseRegisterCode { get; set; }
        public InstallationMeterStatus InstallationMeterStatus { get; set; }
        public int Position { get; set; }
        public MeterBillingFlag BillingFlag { get; set; }
    }
}
