/*
 * One line of a fixed charge: a parameter with a from-to range, a charge type, either a plain
 * value or a reference to another tariff, an account item, and its own effective date range.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class FixedChargeDetail : ExtActiveBaseModel
    {
        public int FixedChargeId { get; set; }
        public ParamTariff ParamTariff { get; set; }
        public decimal ParamFrom { get; set; }
        public decimal ParamTo { get; set; }
        public int AccountItemId { get; set; }
        public ChargeType ChargeType { get; set; }
        public int ValueTariffId { get; set; }
        public Tariff ValueTariff { get; set; }
        public string PrintingName { get; set; }
        public decimal Value { get; set; }
        public DateTime EffectiveFromDate { get; set; } = DateTime.Now;
        public DateTime EffectiveToDate { get; set; } = DateTime.Now;
        public AccountItem AccountItem { get; set; }

        /// <summary>
        /// Falls back to an empty string when PrintingName is null.
        /// </summary>
        public override string ToString()
        {
            return PrintingName ?? string.Empty;
        }
    }
}
