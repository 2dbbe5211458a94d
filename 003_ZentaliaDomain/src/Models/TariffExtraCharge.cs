/*
 * An additional charge on a tariff, tied to a parameter and its from-to range. It has a charge
 * type and either a plain value or a reference to another tariff through ValueTariffId and
 * ValueTariff, plus an account item, an item name and effective dates. It has the same shape as
 * FixedChargeDetail.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class TariffExtraCharge : ExtActiveBaseModel
    {
        public int TariffId { get; set; }
        public ParamTariff ParamTariff { get; set; }
        public decimal ParamFrom { get; set; }
        public decimal ParamTo { get; set; }
        public int AccountItemId { get; set; }
        public ChargeType ChargeType { get; set; }
        public int ValueTariffId { get; set; }
        public Tariff ValueTariff { get; set; }
        public decimal Value { get; set; }
        public DateTime EffectiveFromDate { get; set; } = DateTime.Now;
        public DateTime EffectiveToDate { get; set; } = DateTime.Now;
        public string ItemName { get; set; } = "";
        public string Note { get; set; } = "";
        public AccountItem AccountItem { get; set; }
    }
}
