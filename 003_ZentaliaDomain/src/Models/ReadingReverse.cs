/*
 * Records the reversal of readings for one installation and billing. A header holds the reference,
 * note, who reversed it and when. Each detail row covers one installation meter, with its class,
 * multiplier, digits, previous and current reads with dates, total and tariff code.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class ReadingReverse : LongBaseModel
    {
        #region Properties
        public int InstallationId { get; set; }
        public int BillingId { get; set; }
        public string RefNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string ReverseBy { get; set; } = string.Empty;
        /// <summary>
        /// ReverseDate starts at Consts.MIN_DATE until the reversal time is assigned.
        /// </summary>
        public DateTime ReverseDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Starts as an empty list, so code can add or loop over details without a null check
        /// unless something assigns null.
        /// </summary>
        public List<ReadingReverseDetail> Details { get; set; } = new List<ReadingReverseDetail>();
        #endregion Properties
    }

    public class ReadingReverseDetail : LongBaseModel
    {
        #region Properties
        public long ReadingReverseId { get; set; }
        public int InstallationMeterId { get; set; }
        public string MeterCode { get; set; } = string.Empty;
        public MeterClass MeterClass { get; set; }
        public decimal Multiplier { get; set; }
        public bool IsRenew { get; set; }
        public int ReadingDigit { get; set; }
        public int DecimalDigit { get; set; }
        public decimal Current { get; set; }
        public decimal Prevoius { get; set; }
        public DateTime PrevoiusDate { get; set; }
        public DateTime CurrentDate { get; set; }
        public decimal Total { get; set; }
        public string TariffCode { get; set; } = string.Empty;
        #endregion Properties
    }
}
