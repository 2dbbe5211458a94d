/*
 * Currency entity with audited fields and two kinds of rounding: Round snaps an amount to
 * multiples of Rounding, and TrimDecimal cuts it to DecimalDigit places. Round works on the
 * magnitude and puts the sign back afterwards, so negatives round the same way as positives.
 * RoundDown is Round in RoundDown mode, and the three rounding modes need a non-zero Rounding.
 */
using System;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Currency : ActiveBaseModel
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
            // The sign is split off so that Floor and Ceiling act on the absolute value. With
            // Rounding 0.05, -1.23 rounds down to -1.20, not -1.25.
            decimal multi = amount < 0 ? -1 : 1;
            amount = Math.Abs(amount);
            switch (mode)
            {
                default:
                case RoundingModes.None:
                    return amount * multi;
                case RoundingModes.RoundDown:
                    return Math.Floor(amount / Rounding) * Rounding * multi;
                case RoundingModes.RoundNearest:
                    // Rounds to the nearest step, with ties going away from zero. With Rounding
                    // 100, an amount of 250 gives 2.5, which rounds to 3, so the result is 300.
                    return Math.Round(amount / Rounding, MidpointRounding.AwayFromZero) * Rounding * multi;
                case RoundingModes.RoundUp:
                    return Math.Ceiling(amount / Rounding) * Rounding * multi;
            }
        }

        public override string ToString()
        {
            return Code;
        }

        public decimal TrimDecimal(decimal amount)
        {
            // Rounds to DecimalDigit places with ties going away from zero, so with 2 digits 1.005
            // becomes 1.01.
            return Math.Round(amount, DecimalDigit, MidpointRounding.AwayFromZero);
        }
    }
}
