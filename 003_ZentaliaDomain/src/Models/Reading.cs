using System;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// One meter register's reading for a billing: the previous and current values with their
    /// dates. Total is stored as sent; GetTotal works it out from the values.
    /// </summary>
    public class Reading : LongBaseModel
    {
        public Reading() { }

        public Reading(Reading reading)
        {
            Copier.CopyTo(reading, this);
        }

        public Reading(ReadingReport.ReadingReportItem reading)
        {
            Copier.CopyTo(reading, this);
        }

        public int InstallationId { get; set; }
        public int InstallationMeterId { get; set; }
        public string MeterCode { get; set; }
        public MeterClass MeterClass { get; set; }
        public InstallationMeterStatus InstallationMeterStatus { get; set; }
        public DateTime PreviousDate { get; set; } = Consts.MIN_DATE;
        public DateTime CurrentDate { get; set; } = Consts.MIN_DATE;
        public decimal Previous { get; set; }
        public decimal Current { get; set; }
        public decimal Multiplier { get; set; } = 1;
        public decimal Total { get; set; }
        public int ReadingDigit { get; set; }
        public int DecimalDigit { get; set; }
        public bool IsRead { get; set; }
        /// <summary>
        /// The meter rolled over (or was replaced) since the previous reading, so Current is
        /// below Previous.
        /// </summary>
        public bool IsRenew { get; set; }

        /// <summary>
        /// Consumption times the multiplier; a renewed meter counts up to its last value with
        /// ReadingDigit digits and on from zero.
        /// </summary>
        public decimal GetTotal()
        {
            var usage = IsRenew ? (decimal)Math.Pow(10, ReadingDigit) - Previous + Current : Current - Previous;
            return usage * Multiplier;
        }

        /// <summary>
        /// Number format for entering a value: ReadingDigit leading zeros when padded, and
        /// DecimalDigit decimals.
        /// </summary>
        public static string GetEditingFormat(int readingDigit, int decimalDigit, bool padded = true)
        {
            var whole = padded && readingDigit > 0 ? new string('0', readingDigit) : "0";
            return decimalDigit > 0 ? whole + "." + new string('0', decimalDigit) : whole;
        }

        public static string GetPrintingFormat(int readingDigit, int decimalDigit)
        {
            return GetEditingFormat(readingDigit, decimalDigit);
        }

        public static string GetTotalFormat()
        {
            return "#,##0.####";
        }
    }

    public class ReadingHistory : LongBaseModel
    {
        public int InstallationId { get; set; }
        public int InstallationMeterId { get; set; }
        public DateTime PreviousDate { get; set; } = Consts.MIN_DATE;
        public DateTime CurrentDate { get; set; } = Consts.MIN_DATE;
        public decimal Previous { get; set; }
        public decimal Current { get; set; }
        public decimal Multiplier { get; set; } = 1;
        public decimal Total { get; set; }
    }

    public class ReadingInstallationHistory : LongBaseModel
    {
        public int InstallationId { get; set; }
        public MeterClass MeterClass { get; set; }
        public DateTime ReadDate { get; set; } = Consts.MIN_DATE;
        public decimal Total { get; set; }
    }

    public class ReadingStatistic
    {
        public int InstallationId { get; set; }
        public decimal Estimated { get; set; }
    }
}
