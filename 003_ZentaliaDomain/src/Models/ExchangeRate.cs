/*
 * Exchange rate between two currencies for a company. Rate is kept multiplied by 1,000,000:
 * CalculateRate derives that scaled value from DisplayRate, and Convert divides by 1,000,000
 * again.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class ExchangeRate: ActiveBaseModel
    {
        [AuditData(null, 2)]
        public DateTime RateDate { get; set; } = DateTime.Now;

        [AuditData(null, 1)]
        public Company Company { get; set; }
        public int CompanyId { get; set; }

        [AuditData(null, 3)]
        public Currency FromCurrency { get; set; }
        public int FromCurrencyId { get; set; }

        [AuditData(null, 4)]
        public Currency ToCurrency { get; set; }
        public int ToCurrencyId { get; set; }

        [AuditData("ExchangeRate", 5)]
        public decimal DisplayRate { get; set; }

        [AuditData(null, 6)]
        public bool ReverseCalculatation { get; set; }

        public virtual Currency Currency { get; set; }
        public decimal Rate { get; set; }

        public decimal CalculateRate()
        {
            // DisplayRate 4100 gives 4,100,000,000. With ReverseCalculatation set, DisplayRate
            // 4000 gives 1/4000 × 1,000,000 = 250. The result is returned, not stored in Rate.
            var r = DisplayRate * 1000000m;
            if (ReverseCalculatation) {
                r = (1.0M / DisplayRate) * 1000000m;
            }
            return r;
        }

        /// <summary>
        /// Uses the stored Rate, not DisplayRate: an amount of 10 at Rate 250 gives 10 × 250 /
        /// 1,000,000 = 0.0025.
        /// </summary>
        public decimal Convert(decimal amount)
        {
            return Convert(amount, Rate);
        }

        public static decimal Convert(decimal amount, decimal rate)
        {
            return amount * rate / 1000000;
        }
    }
}
