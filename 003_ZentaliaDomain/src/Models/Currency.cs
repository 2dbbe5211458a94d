/*
 * Currency data with rounding helpers. Round brings an amount to a multiple of Rounding in the
 * chosen mode, and RoundDown is Round with RoundingModes.RoundDown. TrimDecimal instead rounds to
 * DecimalDigit decimal places.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class Currency: ActiveBaseModel
    {
        [AuditData(null, 1)]
        public string Code { get; set; } = "";

        [AuditData(null, 2)]
        public string Name { get; set; } = "";

        [AuditData(null, 3)]
        public string Symbol { get; set; } = "";

        [AuditData(null, 4)]
        public decimal Rounding { get; set; }

        [AuditData(null, 5)]
        public int DecimalDigit { get; set; }

        [AuditData(null, 6)]
        public string Format { get; set; } = "";

        [AuditData(null, 7)]
        public string MappingCode { get; set; } = "";

        [AuditData(null, 8)]
        public string Note { get; set; } = "";

        public decimal RoundDown(decimal amount)
        {
           return Round(amount, RoundingModes.RoundDown);
        }

        public decimal Round(decimal amount, RoundingModes mode = RoundingModes.RoundNearest)
        {
            // Rounding works on the absolute value and then puts the sign back, so down moves
            // toward zero and up moves away from it. With Rounding 100, -250 becomes -200 down,
            // -300 up, and -300 nearest, because 2.5 goes away from zero to 3.
            decimal sign = (amount < 0) ? -1 : 1;
            amount = Math.Abs(amount);
            switch (mode)
            {
                // None, and any mode not listed, returns the amount unchanged.
                case RoundingModes.None:
                    break;
                case RoundingModes.RoundDown:
                    return Math.Floor(amount / Rounding) * Rounding * sign;
                case RoundingModes.RoundNearest:
                    return Math.Round(amount / Rounding, MidpointRounding.AwayFromZero) * Rounding * sign;
                case RoundingModes.RoundUp:
                    return Math.Ceiling(amount / Rounding) * Rounding * sign;
                default:
                    break;
            }

            return amount * sign;
        }

        public override string ToString() => Code;

        /// <summary>
        /// With DecimalDigit 2, 1.005 becomes 1.01, because midpoints round away from zero.
        /// </summary>
        public decimal TrimDecimal(decimal amount)
        {
            return Math.Round(amount, DecimalDigit, MidpointRounding.AwayFromZero);
        }
    }
}
