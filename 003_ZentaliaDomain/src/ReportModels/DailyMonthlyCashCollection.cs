/*
 * Holds one dated collection row for a counter and currency, with integer Receipt and Misc
 * figures, their amounts, and a TotalAmount that is stored here but not computed.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class DailyMonthlyCashCollection : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public int CounterId { get; set; }
        public int Counter { get; set; }
        public int CurrencyId { get; set; }
        public int Receipt { get; set; }
        public decimal ReciptAmount { get; set; }
        public int Misc { get; set; }
        public decimal MiscAmount { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
