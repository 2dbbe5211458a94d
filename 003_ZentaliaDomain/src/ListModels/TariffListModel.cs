/*
 * List row for a tariff. It holds customer class, currency, base rate and account, minimum-charge
 * settings, the TariffCalculation enum, company and an effective date window. The entity
 * constructor relies on BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Models;
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.ListModels
{
    public class TariffListModel : BaseListModel
    {
        public new string Note { set; get; } = "";

        public TariffListModel() : base()
        {

        }

        public TariffListModel(Tariff Tariff) : base(Tariff)
        {

        }

        public string CustomerClass { set; get; }
        public string Code { set; get; }
        public string Name { set; get; }
        public string Currency { set; get; }
        public decimal BaseRate { set; get; }
        public string BaseAccount { set; get; }
        /// <summary>
        /// The MinimumCharge flag sits beside MinimumChargeQty and MinimumChargeValue. This row
        /// does not tie them to each other.
        /// </summary>
        public bool MinimumCharge { set; get; }
        public decimal MinimumChargeQty { set; get; }
        public decimal MinimumChargeValue { set; get; }
        public TariffCalculation TariffCalculation { set; get; }
        public string Company { set; get; }
        /// <summary>
        /// Non-nullable, so both dates read as DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime EffectiveFromDate { get; set; }
        public DateTime EffectiveToDate { set; get; }
    }
}
