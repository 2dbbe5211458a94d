/*
 * Looks up readings by a list of meter serials; each result gives meter, register, installation
 * and customer details with the last value, its date and digit settings.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReadingInquiryModel
    {
        public List<string> MeterSerial { get; set; } = new List<string>();
    }

    public class ReadingInquiryResultModel
    {
        public string MeterCode { get; set; }
        public string MeterSerial { get; set; }
        public string RegisterCode { get; set; }
        public string InstallationNo { get; set; }
        public string CustomerName { get; set; }
        public decimal LastRead { get; set; }
        /// <summary>
        /// Until set, ReadingId stays 0 and LastReadDate stays at Consts.MIN_DATE.
        /// </summary>
        public long ReadingId { get; set; } = 0;
        public DateTime LastReadDate { get; set; } = Consts.MIN_DATE;
        public int DecimalDigit { get; set; }
        public int ReadingDigit { get; set; }
        public int BillingId { get; set; }
    }
}
