/*
 * List row for a fixed charge. It holds the charge value, a parameter range ParamFrom–ParamTo read
 * against ParamTariff, display strings for currency, account item and company, and an effective
 * date window. The entity constructor relies on BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Models;
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.ListModels
{
    public class FixedChargeListModel : BaseListModel
    {
        /// <summary>
        /// Empty string by default, set before the base constructor's copy.
        /// </summary>
        public new string Note { set; get; } = "";

        public FixedChargeListModel() : base()
        {

        }

        public FixedChargeListModel(FixedCharge fixedCharge) : base(fixedCharge)
        {

        }

        public string Code { set; get; }
        public string Name { set; get; }
        public decimal Value { set; get; }
        public ParamTariff ParamTariff { set; get; }
        public decimal ParamFrom { set; get; }
        public decimal ParamTo { set; get; }
        public string Currency { set; get; }
        public string AccountItem { set; get; }
        public string Company { set; get; }
        /// <summary>
        /// Both effective dates are non-nullable and read as DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime EffectiveFromDate { get; set; }
        public DateTime EffectiveToDate { get; set; }

    }
}
