/*
 * Carries an edited reading for one installation meter: previous and current dates and values,
 * renew flag, multiplier, reading digits, total, and who read it and when.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReadingUpdateModel
    {
        public int InstallationMeterId { get; set; }
        public DateTime PreviousDate { get; set; }
        public DateTime CurrentDate { get; set; }
        public decimal Previous { get; set; }
        public decimal Current { get; set; }
        public bool IsRenew { get; set; }
        public decimal Multiplier { get; set; }
        public int ReadingDigit { get; set; }
        public decimal Total { get; set; }
        public string ReadBy { get; set; }
        public DateTime ReadDate { get; set; }
    }
}
