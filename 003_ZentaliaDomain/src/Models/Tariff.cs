/*
 * Models a company tariff for a customer class and a meter class over an effective date range,
 * with rate tiers, extra charges and minimum charges. GetAmount prices a consumption from
 * TariffDetails alone. TariffCalculation chooses whether it accumulates through the tiers or
 * applies one tier's rate to the whole quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class Tariff : ExtActiveBaseModel
    {
        public int CompanyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        [AuditData("ShowFromDate", 0)]
        public DateTime EffectiveFromDate { get; set; } = DateTime.Now;
        [AuditData("ShowToDate", 0)]
        public DateTime EffectiveToDate { get; set; } = DateTime.Now;
        public string Note { get; set; } = "";
        public int CurrencyId { get; set; }
        public TariffCalculation TariffCalculation { get; set; }
        public Currency Currency { get; set; }
        public Company Company { get; set; }
        public List<TariffDetail> TariffDetails { get; set; }
        public List<TariffExtraCharge> ExtraCharges { get; set; }
        public List<TariffMinimumCharge> TariffMinimumCharges { get; set; }
        public bool IsProrate { get; set; }
        public int CustomerClassId { get; set; }
        public CustomerClass CustomerClass { get; set; }
        public MeterClass MeterClass { get; set; }
        public decimal ReactiveRate { get; set; }

        public decimal GetAmount(decimal consumption)
        {
            // Determine consumption to be minus or not
            decimal intConsumption = consumption < 0 ? -1 : 1;
            // The sign is kept apart and the magnitude is floored, so -12.7 prices as 12 units
            // with a negative result. Flooring also lets whole-number tier bounds such as 10 and
            // 11 cover every value between them.
            consumption = Math.Floor(Math.Abs(consumption));

            // The null check runs before any pricing. An empty list is allowed and yields zero.
            if (this.TariffDetails == null)
            {
                throw new ArgumentNullException("TariffDetails");
            }

            decimal amount;
            if (this.TariffCalculation == TariffCalculation.AccumulativeTariff)
            {
                decimal restConsumption = consumption;
                decimal restAmount = restConsumption;
                decimal amountValue = 0;
                foreach (var i in TariffDetails.OrderBy(x => x.StartQty))
                {
                    // A tier's width counts both bounds, except for a tier that starts at zero, so
                    // 0-10 holds 10 units and 11-20 also holds 10. With rates 2, 3 and 5 for 0-10,
                    // 11-20 and 21-50, 25 units cost 10x2 + 10x3 + 5x5 = 75.
                    decimal qty = i.EndQty - i.StartQty + ((i.StartQty == 0) ? 0 : 1);
                    decimal qtyValue = 0;

                    if (qty >= restAmount)
                    {
                        qtyValue = restAmount;
                        restAmount = 0;
                    }
                    else
                    {
                        qtyValue = qty;
                        restAmount = restAmount - qtyValue;
                    }

                    amountValue = amountValue + (qtyValue * i.Rate);
                    if (restAmount == 0) break;
                }

                amount = intConsumption * amountValue;
            }
            else
            {
                // Takes the first tier, in list order, whose inclusive range holds the floored
                // consumption, and charges the whole quantity at that tier's rate. So 25 units in
                // a 21-50 tier at rate 5 give 125; no match gives zero.
                TariffDetail td = this.TariffDetails.FirstOrDefault(x => x.StartQty <= consumption && x.EndQty >= consumption);

                if (td != null)
                {
                    amount = intConsumption * consumption * td.Rate;
                }
                else
                {
                    amount = 0;
                }
            }

            return amount;
        }
    }
}
