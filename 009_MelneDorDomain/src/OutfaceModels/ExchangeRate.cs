using System;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class ExchangeRate : ActiveBaseModel
    {
         
        public Company Company { get; set; }

        
        public int CompanyId { get; set; }

         
        public Currency FromCurrency { get; set; }

        public int FromCurrencyId { get; set; }

         
        public Currency ToCurrency { get; set; }

        public int ToCurrencyId { get; set; }

        /// <summary>
        /// Rate date
        /// </summary>
        public DateTime RateDate { get; set; } = System.DateTime.Now;

        /// <summary>
        /// Conversion rate to display
        /// </summary>
        public decimal DisplayRate { get; set; }

        /// <summary>
        /// Calculates the actual rate from DisplayRate
        /// </summary>
        /// <returns>The actual conversion rate</returns>
        public decimal CalculateRate()
        {
            // Scales by 1,000,000 to match Rate; for example DisplayRate 4100 gives 4,100,000,000.
            decimal calRate = this.DisplayRate * 1000000;
            // specify to calculate the reverse rate
            if (this.ReverseCalculatation)
            {
                // The reverse case uses the reciprocal, so DisplayRate 4000 gives 250. A zero
                // DisplayRate here throws DivideByZeroException.
                calRate = ((decimal)1 / this.DisplayRate) * 1000000;
            }
            return calRate;
        }

        /// <summary>
        /// Calculates the conversion amount
        /// </summary>
        /// <param name="amount">The from amount to convert into new amount</param>
        /// <returns>The new amount converted</returns>
        public decimal Convert(decimal amount)
        {
            // This uses the stored Rate, not CalculateRate, so Rate must already hold the scaled
            // value.
            return Convert(amount, this.Rate);
        }

        /// <summary>
        /// Calculates the conversion amount
        /// </summary>
        /// <param name="amount">The from amount to convert into new amount</param>
        /// <param name="rate">The convertion rate</param>
        /// <returns>The new amount converted</returns>
        public static decimal Convert(decimal amount, decimal rate)
        {
            // Divides out the scale, so 100 at rate 250 gives 0.025. Because it multiplies first,
            // very large inputs can overflow decimal.
            return ((amount * rate) / 1000000);
        }

        /// <summary>
        /// When true, CalculateRate inverts DisplayRate before scaling.
        /// </summary>
        public bool ReverseCalculatation { get; set; }

        public virtual Currency Currency { get; set; }

        /// <summary>
        /// Conversion rate (Multiplied by 1,000,000)
        /// </summary>
        public decimal Rate { get; set; }
    }
}
