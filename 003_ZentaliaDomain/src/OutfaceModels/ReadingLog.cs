/*
 * Groups reading log entries by installation meter; each entry computes its day span and daily
 * average from its two dates, but only when it records an input reading.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReadingLogGroupModel
    {
        public string MeterCode { get; set; }
        public int InstallationMeterId { get; set; }
        public List<ReadingLogModel> ReadingLogs { get; set; }
    }

    public class ReadingLogModel : LongBaseModel
    {
        public int InstallationMeterId { get; set; }
        public string MeterCode { get; set; }
        public DateTime PreviousDate { get; set; }
        public DateTime CurrentDate { get; set; }
        public bool IsRenew { get; set; }
        public decimal Multiplier { get; set; }
        public string Previous { get; set; }
        public string Current { get; set; }
        public decimal Total { get; set; }
        public string Note { get; set; } = string.Empty;
        public string Tariff { get; set; } = string.Empty;
        public DateTime LogDate { get; set; }
        public ReadingLogType Type { get; set; }
        /// <summary>
        /// Inclusive day count for InputReading entries: dates 30 days apart give 31; other types
        /// return 0, and a CurrentDate before PreviousDate is not clamped.
        /// </summary>
        public int TotalDay()
        {
            return Type == ReadingLogType.InputReading ? (int)((CurrentDate - PreviousDate).TotalDays + 1) : default;
        }

        public decimal AverageByDay()
        {
            // Non-input entries always average to 0.
            if (Type != ReadingLogType.InputReading)
            {
                return 0;
            }
            var day = (int)(CurrentDate - PreviousDate).TotalDays + 1;
            // Negative spans clamp to 0, and a zero total or span returns 0 so no division by zero
            // occurs; e.g. Total 310 over 31 days gives 10.
            var totalDay = day < 0 ? 0 : day;
            return Total == 0 || totalDay == 0 ? 0 : Total / totalDay;
        }
    }
}
